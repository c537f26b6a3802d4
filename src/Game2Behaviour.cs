/*
 * Controls the bacteria-hunt game. At Start it hides every renderer under the background object.
 * start(), which FaceGameScript calls when the ear search ends, shows them again and arms the end
 * check. Once the count of the CreateBacteriaScript on the background reaches zero, it plays the
 * stars animation on each star sprite and opens the book 2 seconds later.
 */
using UnityEngine;



public class Game2Behaviour : MonoBehaviour {
    private Camera camera;

    private bool bexecuted = false;

    private GameObject stars;

    private GameObject background;

    private PackedSprite[] starsPS;

    private ScopeScript scope;



    // Use this for initialization

    void Start() {
        camera = Camera.main;
        background = GameObject.Find("background");
        stars = GameObject.Find("stars");
        starsPS = stars.GetComponentsInChildren<PackedSprite>();
        scope = (ScopeScript)FindObjectOfType(typeof(ScopeScript));
        ToggleRenderers(false);
    }

    public void start() {
        bexecuted = true;
        ToggleRenderers(true);
    }



    private void ToggleRenderers(bool on) {
        foreach (Renderer r in background.GetComponentsInChildren<Renderer>()) {
            r.enabled = on;
        }
    }



    // Update is called once per frame

    void Update() {
        if (bexecuted && background.GetComponent<CreateBacteriaScript>().count == 0) {
            // Clearing bexecuted first keeps endGame from firing again on later frames.
            bexecuted = false;
            endGame();
        }
    }



    private void endGame() {
        foreach (PackedSprite star in starsPS) {
            star.PlayAnim("stars");
        }
        Invoke("showBook", 2);
    }

    private void showBook() {
        Kids.util.Book.Show();
    }
}
