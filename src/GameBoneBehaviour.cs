/*
 * Makes one bone piece draggable and rotatable. A touch selects it unless it is already placed,
 * and it then follows the pointer. On release, a short tap turns it 90 degrees. It locks onto the
 * sibling named after it plus "Target" when its angle is 0 and it is within 0.3 units, and each
 * lock raises Game6Behaviour.fixedBoneID.
 */
using UnityEngine;

public class GameBoneBehaviour : MonoBehaviour {
    private bool selected;

    public bool placed = false;

    private float currentAngle = 0;

    private Transform target;

    public bool fixOnStart = false;

    private Game6Behaviour game6Behaviour;

    // Use this for initialization

    void Start() {        
        game6Behaviour = (Game6Behaviour)FindObjectOfType(typeof(Game6Behaviour));
        target = transform.parent.Find(name + "Target");
        currentAngle = transform.eulerAngles.z;
        if (fixOnStart) {
            placed = true;
            transform.position = target.position;
        }
    }



    // Update is called once per frame

    void Update() {        
        if (selected) {
            Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            transform.position = new Vector3(p.x, p.y, transform.position.z);
        }
    }

    private void OnTouch(UnityInputDetectorTouch t) {
        selected = !placed;
    }

    private void OnTouchReleaseAnywhere(UnityInputDetectorTouch touch) {
        if (!selected) {
            return;
        }
        selected = false;
        // A release within 0.05 of the touch's position counts as a tap and turns the bone a
        // quarter: 0, 90, 180, 270, then back to 0.
        if (Vector2.Distance(touch.position, Input.mousePosition) < 0.05f) {
            currentAngle = (currentAngle + 90) % 360;
            transform.eulerAngles = new Vector3(0, 0, currentAngle);
        }
        // Only the upright angle can lock, so a turned bone must be rotated back to 0 first.
        if (currentAngle == 0 && Vector2.Distance(transform.position, target.position) < 0.3f) {
            placed = true;
            transform.position = target.position;
            game6Behaviour.fixedBoneID++;
        }
    }
}
