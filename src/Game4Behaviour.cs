/*
 * Runs the check-up game as a per-frame state machine. starting waits for the stethoscope to leave
 * the hand. checking plays each organ's sound when the stethoscope comes within 0.4 units of it
 * and records which organs were heard, then moves to haertIssue after all three. That state plays
 * the irregular beat once, swaps the stethoscope for the heart machine and moves to curing, where
 * CuringBehaviour later sets gameDone. gameDone emits stars, plays a happy sound and shows the
 * book after 2 seconds.
 */
using UnityEngine;

public class Game4Behaviour : MonoBehaviour {



    /// <summary>
    /// showBook is the resting state; Update has no case for it, so nothing runs after the end.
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



    public AudioClip heartClip, lungClip, stomachClip, irregularHeartClip;

    

    private bool heartTouchedLeaved, lungTouchedLeaved, stomachTouchedLeaved;

    

    private int currentOrgan;

    

    private AnimalSounds animalSounds;

    public float preCuriousTime = 0f;

    public float curiousIntervalTime = 5f;





    /// <summary>
    /// Holds the organ found in the previous frame (−1 for none), so a sound starts only on
    /// entering an organ and not every frame.
    /// </summary>
    private int lastOrganIndex;



    // Use this for initialization

    void Start() {
        heart = transform.Find("heart");
        lung = transform.Find("lung");
        stomach = transform.Find("stomach");
        stethoscope = GameObject.Find("stethoscope");
        ste = stethoscope.GetComponent<SteBehaviourScript>();
        heartMachine = GameObject.Find("heartMachine");
        heartMachine.SetActive(false);
        animalSounds = GetComponent<AnimalSounds>();
        plane = new Plane(Vector3.forward, heart.position);
        lastOrganIndex = -1;
    }



    // Update is called once per frame

    void Update() {
        switch (state) {
            case Game4State.starting: StartUpdate(); break;
            case Game4State.checking: CheckUpdate(); break;
            case Game4State.haertIssue: HeartIssueUpdate(); break;
            case Game4State.curing: CuringUpdate(); break;
            case Game4State.gameDone: GameDoneUpdate(); break;
        }
    }



    private void StartUpdate() {
        if (ste.outOfHand) {
            state = Game4State.checking;
        }

    }



    private void PlayLoopSound() {
        // currentOrgan indexes heart, lung and stomach in that order, matching the organs array in
        // CheckUpdate, and must be 0–2 here.
        GetComponent<AudioSource>().PlayOneShot(new[] { heartClip, lungClip, stomachClip }[currentOrgan]);
    }



    private void CheckUpdate() {
        if (Time.time - preCuriousTime > curiousIntervalTime) {
            animalSounds.PlayCurious();
            preCuriousTime = Time.time;
        }
        Transform[] organs = { heart, lung, stomach };
        currentOrgan = -1;
        for (int i = 0; i < organs.Length; i++) {
            // The distance ignores z. If two organs are in range, the later one in the array wins.
            if (Vector2.Distance(stethoscope.transform.position, organs[i].position) < 0.4f) {
                currentOrgan = i;
            }
        }
        if (currentOrgan >= 0 && currentOrgan != lastOrganIndex) {
            PlayLoopSound();
        }
        lastOrganIndex = currentOrgan;
        // The touched flags only ever turn on, so the organs can be heard in any order and over
        // separate visits.
        heartTouched |= currentOrgan == 0;
        lungTouched |= currentOrgan == 1;
        stomachTouched |= currentOrgan == 2;
        if (heartTouched && lungTouched && stomachTouched) {
            state = Game4State.haertIssue;
        }
    }



    private void OnTouch(UnityInputDetectorTouch t) {
    }



    /// <summary>
    /// Runs for a single frame because it changes state at the end, so the clip and the object swap
    /// happen once.
    /// </summary>
    private void HeartIssueUpdate() {
        GetComponent<AudioSource>().PlayOneShot(irregularHeartClip);
        stethoscope.SetActive(false);
        heartMachine.SetActive(true);
        state = Game4State.curing;
    }



    private void CuringUpdate() {
        if (Time.time - preCuriousTime > curiousIntervalTime) {
            animalSounds.PlayCurious();
            preCuriousTime = Time.time;
        }
    }



    /// <summary>
    /// Also runs for one frame, since the switch to showBook leaves Update with no matching case.
    /// </summary>
    private void GameDoneUpdate() {
        GameObject.Find("stars").GetComponent<ParticleEmitter>().Emit();
        animalSounds.PlayHappy();
        state = Game4State.showBook;
        Invoke("ShowBook", 2);
    }

    private void ShowBook() {        
        Kids.util.Book.Show();
    }
}
