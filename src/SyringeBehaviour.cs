using UnityEngine;

/// <summary>
/// Runs the injection mini-game as a walk through Game1State. It starts with the syringe in the
/// player's hand.
/// </summary>
public class SyringeBehaviour : MonoBehaviour {

    /// <summary>
    /// Steps are declared in play order: syringe, then band, then done and reward. Reordering
    /// changes each member's int value.
    /// </summary>
    public enum Game1State {
        syringeInHand,
        syingeMove,
        syingeIn,
        bandInHand,
        bandMove,
        gameDone,
        reward
    }
    /// <summary>
    /// Tolerance distance of 0.2 world units.
    /// </summary>
    private const float range = 0.2f;

    /// <summary>
    /// Speed cap of 5 for pushing the syringe.
    /// </summary>
    private const float injectionSpeedLimit = 5;

    /// <summary>
    /// Public, so the inspector can start the game at a later step for testing.
    /// </summary>
    public Game1State state = Game1State.syringeInHand;

    private bool mouseDown = false;

    private GameObject liquid;

    private GameObject button;

    private GameObject container;

    private GameObject band;

    private float lastDistance;

    private Plane detectPlane;

    private bool buttonHold = false;

    private float levelYScaleStepPerPixel;

    PackedSprite ps;

    float distanceSinceLastSplash;

    private GameObject miniGame1;

    private AnimalSounds animalSounds;

    private Transform oldParent;

    private bool buttonPushed = false;

    

    private bool pushingStarted = false;
    private float preCuriousSoundTime, curiousIntervalTime;
    private float preCuriousTime1, curiousIntervalTime1;
    
    private float preHurtTime;

    private float hurtIntervalTime;

    /// <summary>
    /// Starts at -1 rather than zero, so a wait of zero seconds stays distinct from "not set".
    /// </summary>
    private float waitForParticleTimeInSecond = -1.0f; 
    // Use this for initialization

    void Start() {

    }

    private void ShowHand() {
    }

    private void InHandUpdate() {
    }

    private void MoveUpdate() {

    }

    private void PushingUpdate() {

    }

    private void DoneUpdate() {

    }
   

    private void BandInHandUpdate() {

    }

    private void BandMoveUpdate() {

    }

    // Update is called once per frame

    void Update() {

    }



    private void OnTouch(UnityInputDetectorTouch touch) {

    }

    private void OnTouchReleaseAnywhere(UnityInputDetectorTouch t) {

    }

    private void OnTouchRelease(UnityInputDetectorTouch touch) {

    }


}
