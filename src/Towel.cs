using UnityEngine;

/// <summary>
/// Towel prop for step 2. It is dragged from the panda hand onto the head.
/// </summary>
public class Towel : MonoBehaviour {

    public HandAnimationBehaviour pandaHand = null;

    private bool isOnPandaHand = false;

    private Drag dragger;

    // Use this for initialization
    void Start() {        
    }

    // Update is called once per frame
    void Update() {        
    }



    private void OnTouch(UnityInputDetectorTouch touch) {
    }



    public void PlacedOnHead() {        
    }



    /// <summary>
    /// tweenTo is the destination position for the tween.
    /// </summary>
    public void TweenToCorrectPosition(Vector3 tweenTo) {
    }



    public void MoveAway() {
    }
}
