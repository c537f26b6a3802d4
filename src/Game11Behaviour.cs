/*
 * Declares the tooth-cleaning game's data: a private Game11State that goes from start through
 * taking the floss and cleaning to taking the brush, brushing and end, the object names for the
 * floss, tooth brush and tooth pick, lists of tooth colliders, bugs, foams and sparks, the flags
 * for what has been shown, and the audio clips for bacteria bursts and presence.
 */
using System.Collections.Generic;
using UnityEngine;




public class Game11Behaviour : MonoBehaviour {
    private const string flossName = "floss";

    private const string brushName = "toothBrush";

    private const string toothPickName = "toothPick";

    public MiniGameAnimal animal;



    public GameObject mouth;

    private GameObject hand;

    private Game11State state;

    /// <summary>
    /// percentage is static, so every instance shares one value and it keeps its value across scene
    /// loads while the app runs.
    /// </summary>
    private static float percentage = 0;

    private List<BoxCollider> allPos;

    private List<GameObject> bugs;
    private List<GameObject> foams;

    private List<GameObject> allSparks;



    private bool brushEnough;

    private bool flossShown;

    private GameObject floss;

    private bool brushShown;

    private bool stickerBookShown;

    private GameObject brush;

    private GameObject toothPick;

    private Quaternion toothpickOriginal;

    private Bounds bubbleBounds;



    private GameObject brushDetector;

    private SM2TextureLoader loader;



    private AnimalSounds animalSounds;

    private float preBugsPresentSoundTime = 0f;

    private float bugsPresentSountIntervalTime;

    public AudioClip bacteriaBurstClip1, bacteriaBurstClip2, bacteriaBurstClip3, bacteriaPresentClip;

    private AudioClip[] burstClips;

    private Transform detectPoint;

    private bool isCallStartPresentSound = false;


    /// <summary>
    /// The states are listed in the order the floss part comes before the brushing part, and end
    /// follows brushing.
    /// </summary>
    private enum Game11State {

        start,

        getTheFloss,

        cleaning,

        getToothBrush,

        brushing,

        end

    }

    // Use this for initialization

    void Start() {

    }

    // Update is called once per frame

    void Update() {

    }

    private void EndUpdate() {
    }



    private void ShowBook() {

    }

    

    private void GenerateSparks() {

    }





    /// <summary>

    /// Start the star emission now

    /// </summary>

    private void StartStarNow() {

    }

    
    private void OnTouch(UnityInputDetectorTouch t) {
    }

    private void GetToothBrushUpdate() {

    }

    private void GetFlossUpdate() {

    }

    private void BrushUpdate() {

    }

    private void CleanUpdate() {

    }



    public void StartClean() {

    }


    private void BugsMakeSound() {

    }

    private void MakePresentSound() {

    }

    private void StartPresentSound() {

    }

}
