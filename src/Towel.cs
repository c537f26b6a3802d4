/*
 * Handles the towel in the second fever step. It starts on the helper hand with Drag off, and the
 * first touch detaches it, hides the hand and enables dragging. Minigame12Step2 then locks it with
 * PlacedOnHead, tweens it over 0.5 seconds to the head marker and finally deactivates it.
 */
using UnityEngine;

public class Towel : MonoBehaviour {

    public HandAnimationBehaviour pandaHand = null;

    private bool isOnPandaHand = false;

    private Drag dragger;

    // Use this for initialization
    void Start() {        
        isOnPandaHand = true;
        dragger = GetComponent<Drag>();
        dragger.enabled = false;
    }

    // Update is called once per frame
    void Update() {        
    }



    private void OnTouch(UnityInputDetectorTouch touch) {
        // Only the first touch detaches the towel; later touches change nothing.
        if (isOnPandaHand) {
            isOnPandaHand = false;
            transform.parent = null;
            pandaHand.Hide();
            dragger.enabled = true;
        }
    }



    public void PlacedOnHead() {        
        dragger.enabled = false;
    }



    public void TweenToCorrectPosition(Vector3 tweenTo) {
        iTween.MoveTo(gameObject, iTween.Hash("position", tweenTo, "time", 0.5f));
    }



    public void MoveAway() {
        gameObject.SetActive(false);
    }
}
