// Stand-in of the touch detector plug-in: one per scene; it raycasts the pointer from Camera.main and
// tells the object hit (and its parents) of the touch and of its release.
using UnityEngine;

public class UnityInputDetectorTouch {
    public Vector3 position;
    public GameObject gameObject;
}

public class UnityInputDetector : MonoBehaviour {
    UnityInputDetectorTouch touch;

    void Update() {
        bool over = Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit);
        if (Input.GetMouseButtonDown(0) && over) {
            touch = new UnityInputDetectorTouch { position = Input.mousePosition, gameObject = hit.collider.gameObject };
            touch.gameObject.SendMessageUpwards("OnTouch", touch);
        } else if (Input.GetMouseButtonUp(0) && touch != null && touch.gameObject) {
            UnityInputDetectorTouch t = touch;
            touch = null;
            t.gameObject.SendMessageUpwards("OnTouchReleaseAnywhere", t);
            if (over && hit.collider.gameObject == t.gameObject) t.gameObject.SendMessageUpwards("OnTouchRelease", t);
        }
    }
}
