using UnityEngine;

/// <summary>
/// Thermometer prop for step 1. It is handed over through the panda hand and can be dragged.
/// </summary>
public class Thermometer : MonoBehaviour {

    public HandAnimationBehaviour pandaHand = null;

    private bool isOnPandaHand = false;

    private Minigame12Step1 step;

    private Drag dragger;

    private AudioSource burstSound;
    

    // Use this for initialization
    void Start(){        
    }

    // Update is called once per frame
    void Update() {        
    }

    private void OnTouch(UnityInputDetectorTouch touch) {
    }

    private void ShowTargetMarker() {
    }



    /// <summary>
    /// Turns dragging on or off from outside this class.
    /// </summary>
    public void EnableDragging(bool enable) {
    }



    public void PlayThermometerAnimation() {
    }

    private void PlayAnimation() {
    }



    public void MoveAway() {
    }



}
