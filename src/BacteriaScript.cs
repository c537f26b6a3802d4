using UnityEngine;



/// <summary>
/// One bacterium. distance (0.5) is its trigger distance.
/// </summary>
public class BacteriaScript : MonoBehaviour {
    private const float distance = 0.5f;

    public AudioClip dieClip, scareClip, presentClip;

    private GameObject scope;

    private GameObject background;

    private int bacteriaCount;

    private GameObject soundSet;

    private bool active;

    private Game2Behaviour game;

    /// <summary>
    /// Starts exposed (true), with the expose timer at zero.
    /// </summary>
    private bool bexpose = true;

    private float preExposeTime = 0.0f;

    private bool bexplode;

    private int count;



    private float nextSoundTime;



    // Use this for initialization

    void Start() {
    }



    private void setNextSoundTime() {
    }



    // Update is called once per frame

    void Update() {
    }



    public void MakePresentSound() {
    }
}
