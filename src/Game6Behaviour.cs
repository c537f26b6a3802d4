/*
 * Runs the bone-setting game. Once XRayScript reports done, it plays the x-ray animation, shows
 * the panel child when the animation stops, and then plays a curious sound every 3 seconds.
 * GamePanelBehaviour sets the state to Done when every bone is placed. DoneUpdate then emits
 * stars, plays a happy sound and shows the book after 2 seconds.
 */
using UnityEngine;

public class Game6Behaviour : MonoBehaviour {

    public enum MiniGame6State{
        Start,
        animation,
        Playing,
        Done,
        /// <summary>
        /// Book is the resting state; Update has no branch for it.
        /// </summary>
        Book
    };



    public MiniGame6State gameState = MiniGame6State.Start;

    private XRayScript xray;

    private ParticleEmitter emitter;

    public int fixedBoneID = 0;

    private AnimalSounds animalSound;

    public float preCuriousTime = 0;

    private float curiousIntervalTime = 3f;



    private void Awake() {
        xray = (XRayScript)FindObjectOfType(typeof(XRayScript));
        // Fetching in Awake means these references exist before any Start runs.
        emitter = GameObject.Find("stars").GetComponent<ParticleEmitter>();
        animalSound = (AnimalSounds)FindObjectOfType(typeof(AnimalSounds));
    }



    // Use this for initialization

    void Start() {
        gameState = MiniGame6State.Start;
    }



    // Update is called once per frame

    void Update() {
        if (gameState == MiniGame6State.Start && xray.done) {
            xray.GetComponent<PackedSprite>().PlayAnim("xray");
            gameState = MiniGame6State.animation;
        } else if (gameState == MiniGame6State.animation && !xray.GetComponent<PackedSprite>().IsAnimating()) {
            xray.transform.Find("panel").gameObject.SetActive(true);
            gameState = MiniGame6State.Playing;
        } else if (gameState == MiniGame6State.Playing) {
            PlayingUpdate();
        } else if (gameState == MiniGame6State.Done) {
            DoneUpdate();
        }
    }

    private void PlayingUpdate() {        
        if (Time.time - preCuriousTime > curiousIntervalTime) {
            animalSound.PlayCurious();
            preCuriousTime = Time.time;
        }
    }



    private void DoneUpdate() {
        // Runs once, because switching to Book stops DoneUpdate on the next frame.
        emitter.Emit();
        animalSound.PlayHappy();
        gameState = MiniGame6State.Book;
        Invoke("showBook", 2);
    }

    private void showBook() {
        Kids.util.Book.Show();
    }

}
