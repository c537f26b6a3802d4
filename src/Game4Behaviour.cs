using UnityEngine;

/// <summary>
/// Stethoscope game. It starts in Game4State.starting.
/// </summary>
public class Game4Behaviour : MonoBehaviour {



    /// <summary>
    /// States in play order, from starting to showBook.
    /// </summary>
    public enum Game4State {

        starting,

        checking,

        haertIssue,

        curing,

        gameDone,

        showBook

    }



    public Game4State state = Game4State.starting;

    

    private Transform heart, stomach, lung;

    

    private bool heartTouched, stomachTouched, lungTouched;

    

    private GameObject stethoscope, heartMachine;

    

    private SteBehaviourScript ste;

    

    public MiniGameAnimal animal;

    

    private Plane plane;



    /// <summary>
    /// Clips assigned in the inspector.
    /// </summary>
    public AudioClip heartClip, lungClip, stomachClip, irregularHeartClip;

    

    private bool heartTouchedLeaved, lungTouchedLeaved, stomachTouchedLeaved;

    

    private int currentOrgan;

    

    private AnimalSounds animalSounds;

    /// <summary>
    /// Public timing values: a 5-unit interval, with the previous time starting at zero.
    /// </summary>
    public float preCuriousTime = 0f;

    public float curiousIntervalTime = 5f;





    private int lastOrganIndex;



    // Use this for initialization

    void Start() {
    }



    // Update is called once per frame

    void Update() {
    }



    private void StartUpdate() {

    }



    private void PlayLoopSound() {
    }



    private void CheckUpdate() {
    }



    private void OnTouch(UnityInputDetectorTouch t) {
    }



    private void HeartIssueUpdate() {
    }



    private void CuringUpdate() {
    }



    private void GameDoneUpdate() {
    }

    private void ShowBook() {        
    }
}
