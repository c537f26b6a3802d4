using UnityEngine;

/// <summary>
/// Medicine bottle used in step 3 of the fever game. It is dragged onto the panda hand and tipped
/// toward the mouth.
/// </summary>
public class Medicine : MonoBehaviour {

    /// <summary>
    /// Set in the inspector; null until assigned.
    /// </summary>
    public HandAnimationBehaviour pandaHand = null;

    private bool isOnPandaHand = false;

    private Minigame12Step3 step;

    private Drag dragger;

    private bool isDroppingMedicine = false;

    private bool isTurned = false;

    private GameObject top;

    private bool isComplited = false;



    // Use this for initialization
    void Start() {        
    }
    // Update is called once per frame
    void Update() {       
    }



    public void Open() {
    }



    private void OnTouch(UnityInputDetectorTouch touch) {
    }

    private void OnTouchReleaseAnywhere(UnityInputDetectorTouch touch) {        
    }



    /// <summary>
    /// tweenToDiff is an offset vector that is passed on to the positioning tween.
    /// </summary>
    public void DropMedicineToMouth(Vector3 tweenToDiff) {
    }



    private void TweenToCorrectPosition(Vector3 tweenToDiff) {
    }



    private void FinishedTween() {        
    }

    

    private void RotatePotionForward(bool forward) {
    }



    private void RotationFinished() {

        
    }

    

    private void MedicineComplited() {
    }



    public void MoveAway() {
    }
}
