/*
 * Declares the eye-drop game's controller data: a public Game10State that runs from closed eyes
 * through taking the medicine and curing to shining, the chosen animal, the eye axis and eyeball
 * objects, the animal sounds, a 7-second curious-sound interval with a public time of the last
 * one, and the eyeball rotation values.
 */
using System.Collections;
using UnityEngine;



public class Game10Behaviour : MonoBehaviour {

    public enum Game10State {

        EyeClose,

        ReadyToGetMedicine,

        Curing,

        Shine

    }



    ArrayList animalFaces;

    public Game10State state = Game10State.EyeClose;

    public MiniGameAnimal miniGameAnimal;



    private GameObject eyeAxisLeft, eyeAxisRight, eyeballLeft, eyeballRight, animal;

    private AnimalSounds animalSounds;



    public float precuriousTime = 0f;

    private float curiousIntervalTime = 7f;


    private float angle;

    private bool isRotate = false;

    private int count;

    private float eyeballLeftRotation = 0f, eyeballRightRotation = 0f;



    private void Awake() {
    }



    // Use this for initialization

    private void Start() {

    }



    public void playRecoveredAnimation() {
    }





    // Update is called once per frame

    private void Update() {

    }

    private void EyeCuringUpdate() {

    }



    private void EyeBallMove(GameObject eyeball, float lx, float ly, float rx, float ry) {

    }

}
