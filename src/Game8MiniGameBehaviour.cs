/*
 * Declares the bug mini game's sound timing and links: an 8-second curious-sound interval and a
 * bug laugh interval, each with a public time of the last sound, the animal sounds, the array of
 * BugBehaviour bugs, the stars object and counters.
 */
using UnityEngine;


public class Game8MiniGameBehaviour : MonoBehaviour {

    private int count;

    private GameObject stars;

    private Game8Behaviour game8Script;

    public float preCuriousTime = 0f;

    private float curiousIntervalTime = 8f;

    public float preBugLaughTime = 0f;

    private float bugLaughIntervalTime;

    private AnimalSounds animalSounds;



    private BugBehaviour[] bugs;

    private bool startingBugsSoundDone = false;

    private int i;

    // Use this for initialization

    void Start() {        
    }

    // Update is called once per frame
    void Update() {
    }


    private void BugsMakeStartingSound() {
    }
    
    private void BugsMakeSound() {
    }

    private void MakePresentSound() {        
    }

}
