using UnityEngine;

/// <summary>
/// The x-ray plate: dragged (Drag) over the animal, done once it is released over it.
/// </summary>
public class XRayScript : MonoBehaviour {

    public bool done;

    private void OnTouchReleaseAnywhere(UnityInputDetectorTouch touch) {
        Vector3 animal = GameObject.Find("animal").transform.position;
        if (!done && Vector2.Distance(transform.position, animal) < 1) {
            done = true;
            GetComponent<Drag>().enabled = false;
            transform.position = new Vector3(animal.x, animal.y, transform.position.z);
        }
    }
}
