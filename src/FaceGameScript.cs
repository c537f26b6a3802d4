/*
 * Runs the ear-light search before the bacteria game. The hand first presents this object. The
 * first touch detaches it, hides the hand, asks FaceImageScript for the ear marker and finds the
 * marker's clone. While the touch is held, the light follows the pointer. Keeping it within 0.3
 * units of the marker for 1.5 seconds ends this stage and calls Game2Behaviour.start().
 */
using UnityEngine;

public class FaceGameScript : MonoBehaviour {

    private Camera camera;

    private HandAnimationBehaviour hand;

    private GameObject scope;

    private bool dragging = false;

    private GameObject marker;

    private float targetTime;

    private bool ended = false;

    private bool alreadyGetFlashLight = false;





    // Use this for initialization

    void Start() {
        camera = Camera.main;
        hand = (HandAnimationBehaviour)FindObjectOfType(typeof(HandAnimationBehaviour));
        scope = gameObject;
        hand.Show(scope);

    }



    // Update is called once per frame

    void Update() {
        if (!dragging) {
            return;
        }
        Vector3 p = camera.ScreenToWorldPoint(Input.mousePosition);
        scope.transform.position = new Vector3(p.x, p.y, scope.transform.position.z);
        // targetTime 0 means no hold is in progress. Moving away or releasing resets it, so the
        // 1.5 seconds must be continuous: entering range at t = 4 sets 5.5 as the end time.
        if (Vector3.Distance(scope.transform.position, marker.transform.position) >= 0.3f) {
            targetTime = 0;
        } else if (targetTime == 0) {
            targetTime = Time.time + 1.5f;
        } else if (Time.time >= targetTime) {
            endFaceGame();
        }

    }



    private void OnTouch(UnityInputDetectorTouch touch) {
        if (!alreadyGetFlashLight) {
            alreadyGetFlashLight = true;
            scope.transform.parent = null;
            hand.Hide();
            ((FaceImageScript)FindObjectOfType(typeof(FaceImageScript))).showMarker();
            // The marker is found by the "(Clone)" name that Instantiate gives the earGlow prefab,
            // so showMarker must create it just before this line.
            marker = GameObject.Find("earGlow(Clone)");
        }
        // Once the stage has ended, touches no longer start dragging.
        dragging = !ended;
    }



    private void OnTouchReleaseAnywhere(UnityInputDetectorTouch touch) {
        dragging = false;
        targetTime = 0;
    }



    private void endFaceGame() {
        // Keeps the stage end from running twice.
        if (ended) {
            return;
        }
        ended = true;
        dragging = false;
        Destroy(marker);
        scope.SetActive(false);
        ((Game2Behaviour)FindObjectOfType(typeof(Game2Behaviour))).start();
    }

    

    

}
