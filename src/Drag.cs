using UnityEngine;

/// <summary>
/// While enabled, a touched object follows the pointer until it is released.
/// </summary>
public class Drag : MonoBehaviour {

    public bool dragging;

    void Update() {
        if (dragging) {
            Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            transform.position = new Vector3(p.x, p.y, transform.position.z);
        }
    }

    private void OnTouch(UnityInputDetectorTouch touch) {
        dragging = enabled;
    }

    private void OnTouchReleaseAnywhere(UnityInputDetectorTouch touch) {
        dragging = false;
    }
}
