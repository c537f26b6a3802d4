using UnityEngine;

/// <summary>
/// Flashlight or scope part of the bacteria game. dragging, ended and alreadyGetFlashLight all
/// start false.
/// </summary>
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

    }



    // Update is called once per frame

    void Update() {

    }



    private void OnTouch(UnityInputDetectorTouch touch) {
    }



    private void OnTouchReleaseAnywhere(UnityInputDetectorTouch touch) {
    }



    private void endFaceGame() {
    }

    

    

}
