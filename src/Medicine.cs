/*
 * Handles the potion bottle in the last medicine step. It starts on the helper hand with dragging
 * off. The first touch takes it off the hand, opens the cap and enables Drag. Each release asks
 * Minigame12Step3 to check the placement. Once the step calls DropMedicineToMouth, the bottle
 * tweens to the mouth, tilts to 90 degrees, pours for 1.5 seconds, tilts back and reports
 * StepComplited.
 */
using UnityEngine;

public class Medicine : MonoBehaviour {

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
        isOnPandaHand = true;
        step = (Minigame12Step3)FindObjectOfType(typeof(Minigame12Step3));
        dragger = GetComponent<Drag>();
        dragger.enabled = false;
        top = transform.Find("top").gameObject;
    }
    // Update is called once per frame
    void Update() {       
    }



    public void Open() {
        top.SetActive(false);
    }



    private void OnTouch(UnityInputDetectorTouch touch) {
        if (isOnPandaHand) {
            isOnPandaHand = false;
            transform.parent = null;
            pandaHand.Hide();
            Open();
            dragger.enabled = true;
        }
    }

    private void OnTouchReleaseAnywhere(UnityInputDetectorTouch touch) {        
        // Releases during the pour are ignored, and none are sent while the bottle is still in the
        // hand, because Drag starts disabled.
        if (dragger.enabled && !isDroppingMedicine) {
            step.StartGiveMedicine();
        }
    }



    public void DropMedicineToMouth(Vector3 tweenToDiff) {
        // With Drag off, the tween alone moves the bottle.
        isDroppingMedicine = true;
        dragger.enabled = false;
        TweenToCorrectPosition(tweenToDiff);
    }



    private void TweenToCorrectPosition(Vector3 tweenToDiff) {
        // tweenToDiff is an offset added to the current position. Step3 passes the mouth marker
        // minus the bottle position, so the bottle ends on the marker.
        iTween.MoveTo(gameObject, iTween.Hash("position", transform.position + tweenToDiff, "time", 0.5f, "oncomplete", "FinishedTween"));
    }



    private void FinishedTween() {        
        RotatePotionForward(true);
    }

    

    private void RotatePotionForward(bool forward) {
        isTurned = forward;
        iTween.RotateTo(gameObject, iTween.Hash("z", forward ? 90 : 0, "time", 0.5f, "oncomplete", "RotationFinished"));
    }



    private void RotationFinished() {
        // isTurned tells the two rotation callbacks apart: after tilting forward the pour starts,
        // and after tilting back the step completes.
        if (isTurned) {
            step.PlayDropPotionAnimation();
            Invoke("MedicineComplited", 1.5f);
        } else {
            isComplited = true;
            step.StepComplited();
        }

        
    }

    

    private void MedicineComplited() {
        step.StopPlayDropPotionAnimation();
        RotatePotionForward(false);
    }



    public void MoveAway() {
        gameObject.SetActive(false);
    }
}
