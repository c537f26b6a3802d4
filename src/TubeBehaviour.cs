/*
 * Declares the eye-drop tube's data: an eyedrop prefab, the left and right eye objects with their
 * box colliders, the current drop, a drop flag and a reset flag for each eye, the time of the
 * previous drop, a raycast hit, and links to Game10Behaviour, the animal sounds and an audio
 * source.
 */
using UnityEngine;





public class TubeBehaviour : MonoBehaviour {

    private bool bmouseDown;

    public GameObject eyedropPrefab;

    private GameObject eyeLeft;

    private GameObject eyeRight;

    private BoxCollider eyeLeftBoxCollider;

    private BoxCollider eyeRightBoxCollider;

    private GameObject eyedrop;

    private bool inited = false;

    private bool hideOnClick = true;

    private AnimalSounds animalSounds;

    private Game10Behaviour game10Behaviour;

    private AudioSource audioSource;

    private bool eyeLeftFlag;

    private bool eyeRightFlag;

    private bool eyeLeftResetFlag;

    private bool eyeRightResetFlag;

    private float eyedropPreTime = 0;

    private RaycastHit rh;

    private GameObject tube;







    // Use this for initialization

    void Start() {

    }



    // Update is called once per frame

    void Update() {

    }



    private void MyMouseDown() {

    }



    private void ClickTube(GameObject eye, BoxCollider eyeBoxCollider) {

    }



    /// <summary>
    /// HoldTube takes the eye's flags by ref, so one method can update whichever eye's pair of
    /// flags is passed in.
    /// </summary>
    private void HoldTube(GameObject eye, BoxCollider eyeBoxCollider, ref bool eyeFlag, ref bool eyeResetFlag, Ray r, RaycastHit rh) {

    }



    private void MyMouseDrag() {

    }



    private void MyMouseUp() {

    }

    private void AnimationRecovery() {

    }

    private void showBook() {

    }
}
