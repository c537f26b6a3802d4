using UnityEngine;



/// <summary>
/// Bacteria game controller. The lowercase start() is a separate public method from Unity's Start.
/// </summary>
public class Game2Behaviour : MonoBehaviour {
    private Camera camera;

    private bool bexecuted = false;

    private GameObject stars;

    private GameObject background;

    private PackedSprite[] starsPS;

    private ScopeScript scope;



    // Use this for initialization

    void Start() {
    }

    public void start() {
    }



    /// <summary>
    /// One flag shows or hides the renderers together.
    /// </summary>
    private void ToggleRenderers(bool on) {
    }



    // Update is called once per frame

    void Update() {
    }



    private void endGame() {
    }

    private void showBook() {
    }
}
