using UnityEngine;

/// <summary>
/// X-ray bone game. It starts in MiniGame6State.Start.
/// </summary>
public class Game6Behaviour : MonoBehaviour {

    public enum MiniGame6State{
        Start,
        animation,
        Playing,
        Done,
        Book
    };



    public MiniGame6State gameState = MiniGame6State.Start;

    private XRayScript xray;

    private ParticleEmitter emitter;

    /// <summary>
    /// Public bone counter, starting at zero.
    /// </summary>
    public int fixedBoneID = 0;

    private AnimalSounds animalSound;

    public float preCuriousTime = 0;

    /// <summary>
    /// Interval of 3; the previous time starts at zero.
    /// </summary>
    private float curiousIntervalTime = 3f;



    private void Awake() {
    }



    // Use this for initialization

    void Start() {
    }



    // Update is called once per frame

    void Update() {
    }

    private void PlayingUpdate() {        
    }



    private void DoneUpdate() {
    }

    private void showBook() {
    }

}
