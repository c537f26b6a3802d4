/*
 * Declares the bug game's controller: a public Game8State that starts at xray and moves through
 * miniGame and done to booksequence, with links to the x-ray, the animal and its sounds.
 */
using Kids.util;
using UnityEngine;

public class Game8Behaviour : MonoBehaviour {

    private XRayScript xray;

    public Game8State state = Game8State.xray;

    public enum Game8State {
        xray,
        miniGame,
        done,
        booksequence
    }

    private GameObject animal;

    private AnimalSounds animalSounds;

    // Use this for initialization

    void Start() {       
    }



    // Update is called once per frame

    void Update() {        
    }

    private void EndMiniGame8() {
    }

    private void showBook() {
    }
}
