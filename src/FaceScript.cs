using System.Collections.Generic;
using Kids.util;
using UnityEngine;

/// <summary>
/// Bump-cream game. It starts in GameFaceState.init.
/// </summary>
public class FaceScript : MonoBehaviour {
    #region private string


    /// <summary>
    /// Pointer tolerance of 0.05 world units.
    /// </summary>
    private const float maxDistance = 0.05f;
    #endregion



    /// <summary>
    /// Depth at which the pointer is placed: z = -0.24.
    /// </summary>
    private const float mousePosZ = -0.24f;



    private const float distance = 0.15f;



    private GameFaceState state = GameFaceState.init;



    private List<GameObject> bumpCreamPrefabs;

    /// <summary>
    /// Fixed threshold of 7.
    /// </summary>
    private const int bumpDisappearCount = 7;

    private BumpCreatorScript bumpCreator;

    private bool bfirstClick;

    private GameObject creamSet;

    private GameObject bumpCream;

    private bool bmouseDown;



    private GameObject hand;



    private GameObject ointment;

    private AnimalSounds animalSounds;

    private BumpCreatorScript bumpCreatorScript;

    private float preTimeOfAnimWrong;

    private float preTimeOfAnimDefault;

    /// <summary>
    /// Frame thresholds of 2 and 5 counts.
    /// </summary>
    private const int bumpSetCurFrameOneCount = 2;

    private const int bumpSetCurFrameTwoCount = 5;

    private Transform[] transformsOfChildren;

    private BoxCollider[] boxColliders;

    private bool bonClickOnSmallCollider;

    private float preSmearingSound = 0f;

    private float smearingSoundIntervalTime;

    private GameObject destroyedBump;

    private bool banimationRight = false;

    private bool banimationWrong = false;

    /// <summary>
    /// Lengths for the right and wrong animations: 1.445 and 1.
    /// </summary>
    private float animationRightTime = 1.445f;

    private float animationWrongTime = 1;

    /// <summary>
    /// States in play order, from init to over.
    /// </summary>
    public enum GameFaceState{
        init,
        getCream,
        play,
        cured,
        over
    }



    // Use this for initialization

    private void Start() {
    }



    

    private void Update() {
    }



    private void ShowBook() {
    }



    public void OnTouch(UnityInputDetectorTouch t) {
    }



    private void MyMouseDown() {
    }



    private void MyMouseDrag() {

    }



    private void BumpCreamCreate() {

    }



    private void MyMouseUp() {
    }



    private void TraverseBumps() {
    }

}
