/*
 * Hands the stethoscope to the player. It starts held by the helper hand. The first touch restores
 * its original parent, hides the hand and sets outOfHand, which Game4Behaviour waits for. After
 * that, the stethoscope follows the pointer while the mouse button is held.
 */
using UnityEngine;

public class SteBehaviourScript : MonoBehaviour {

    private bool isShow;

    public bool outOfHand;

    private Transform oldParent;

    private HandAnimationBehaviour hand;



    // Use this for initialization

    void Start() {
        hand = (HandAnimationBehaviour)FindObjectOfType(typeof(HandAnimationBehaviour));
        oldParent = transform.parent;
        hand.Show(gameObject);
        isShow = true;

    }



    private void OnTouch(UnityInputDetectorTouch t) {
        // Only the first touch detaches it; later touches change nothing.
        if (!outOfHand) {
            outOfHand = true;
            transform.parent = oldParent;
            hand.Hide();
        }
    }



    // Update is called once per frame

    void Update() {
        if (outOfHand && Input.GetMouseButton(0)) {
            Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            transform.position = new Vector3(p.x, p.y, transform.position.z);
        }
      
    }

}
