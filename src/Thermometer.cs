/*
 * Handles the thermometer in the first fever step. It starts on the helper hand with dragging off.
 * The first touch detaches it, hides the hand, enables Drag and shows the mouth marker through
 * Minigame12Step1. Once the thermometer is placed, PlayThermometerAnimation plays the measure
 * animation, and a second later the mercury rises by 10 degrees and a sound plays. MoveAway
 * deactivates it.
 */
using UnityEngine;

public class Thermometer : MonoBehaviour {

    public HandAnimationBehaviour pandaHand = null;

    private bool isOnPandaHand = false;

    private Minigame12Step1 step;

    private Drag dragger;

    private AudioSource burstSound;
    

    // Use this for initialization
    void Start(){        
        isOnPandaHand = true;
        step = (Minigame12Step1)FindObjectOfType(typeof(Minigame12Step1));
        dragger = GetComponent<Drag>();
        burstSound = GetComponent<AudioSource>();
        // EnableDragging is also how Minigame12Step1 locks the thermometer after placement.
        EnableDragging(false);
    }

    // Update is called once per frame
    void Update() {        
    }

    private void OnTouch(UnityInputDetectorTouch touch) {
        // Later touches are ignored.
        if (isOnPandaHand) {
            isOnPandaHand = false;
            transform.parent = null;
            pandaHand.Hide();
            EnableDragging(true);
            ShowTargetMarker();
        }
    }

    private void ShowTargetMarker() {
        step.ShowThermometerTargetMarker(true);
    }



    public void EnableDragging(bool enable) {
        dragger.enabled = enable;
    }



    public void PlayThermometerAnimation() {
        GetComponent<PackedSprite>().PlayAnim("measure");
        Invoke("PlayAnimation", 1);
    }

    private void PlayAnimation() {
        transform.Find("mercury").GetComponent<ThermometerBehaviour>().SetDegree(10);
        burstSound.Play();
    }



    public void MoveAway() {
        gameObject.SetActive(false);
    }



}
