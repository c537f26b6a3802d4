using UnityEngine;






/// <summary>
/// Hand used in the hidden-object game, with a range of 3.
/// </summary>
public class HandBehaviour : MonoBehaviour {

    private const float range = 3;



    private Game5Behaviour gameScript;

    private ItemBehaviour currentItem;

    

    private bool gameStart = false;



    /// <summary>
    /// Starts at -1, outside the non-negative id range.
    /// </summary>
    private int key = -1;

    private bool mouseDown = false;

    private HandAnimationBehaviour hand;

    private bool itemInHand = false;

    private bool gameEnded = false;



    // Use this for initialization

    void Start() {

    }



    private void TryToReset() {

    }



    private void Reset() {

    }



    // Update is called once per frame

    void Update() {

    }

    private void OnTouch(UnityInputDetectorTouch t) {
    }

    private void OnTouchRelease(UnityInputDetectorTouch t) {
        
    }

    private void ShowBook() {
    }
}
