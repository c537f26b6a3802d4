using UnityEngine;

/// <summary>
/// One bone piece. fixOnStart is set in the inspector.
/// </summary>
public class GameBoneBehaviour : MonoBehaviour {
    private bool selected;

    public bool placed = false;

    private float currentAngle = 0;

    private Transform tp;

    public bool fixOnStart = false;

    private Game6Behaviour game6Behaviour;

    // Use this for initialization

    void Start() {        
    }



    // Update is called once per frame

    void Update() {        
    }

    private void OnTouch(UnityInputDetectorTouch t) {
    }

    private void OnTouchReleaseAnywhere(UnityInputDetectorTouch touch) {
    }
}
