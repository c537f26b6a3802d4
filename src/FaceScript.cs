/*
 * Runs the bump-cream game. The hand first presents the ointment, and the first touch takes it
 * (getCream). After the release, the play state lets each click near a bump add cream to it. A
 * bump needs 7 dabs before it is removed from BumpCreatorScript's list and destroyed, with a right
 * reaction from the head, while a click away from every bump plays the wrong reaction. When the
 * list is empty the state goes to cured and then over, the animal sounds happy, and the sticker
 * book opens after a delay.
 */
using System.Collections.Generic;
using Kids.util;
using UnityEngine;

public class FaceScript : MonoBehaviour {


    private const float maxDistance = 0.05f;



    private const float mousePosZ = -0.24f;



    private const float distance = 0.15f;



    private GameFaceState state = GameFaceState.init;



    private List<GameObject> bumpCreamPrefabs;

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

    private float animationRightTime = 1.445f;

    private float animationWrongTime = 1;

    /// <summary>
    /// init waits for the first touch on the ointment, getCream lets the ointment follow the
    /// pointer until release, and play lets clicks cream bumps. cured lasts a single frame, and
    /// Update turns it into over.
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
        bumpCreator = bumpCreatorScript = (BumpCreatorScript)FindObjectOfType(typeof(BumpCreatorScript));
        bumpCreamPrefabs = new List<GameObject> { bumpCreator.bumpCreamPrefab1, bumpCreator.bumpCreamPrefab2, bumpCreator.bumpCreamPrefab3 };
        hand = GameObject.Find("hand");
        ointment = gameObject;
        animalSounds = (AnimalSounds)FindObjectOfType(typeof(AnimalSounds));
        smearingSoundIntervalTime = 0.5f;
        hand.GetComponent<HandAnimationBehaviour>().Show(ointment);
    }



    

    private void Update() {
        // Mouse input is read directly, and each frame runs at most one branch: press, then
        // release, then held drag.
        if (state == GameFaceState.getCream || state == GameFaceState.play) {
            if (Input.GetMouseButtonDown(0)) {
                MyMouseDown();
            } else if (Input.GetMouseButtonUp(0)) {
                MyMouseUp();
            } else if (bmouseDown) {
                MyMouseDrag();
            }
        }
        // These flags throttle the head reactions: banimationWrong blocks another wrong reaction
        // for 1 second after one is played, and banimationRight is cleared 1.445 seconds after a
        // right reaction.
        if (banimationRight && Time.time - preTimeOfAnimDefault > animationRightTime) {
            banimationRight = false;
        }
        if (banimationWrong && Time.time - preTimeOfAnimWrong > animationWrongTime) {
            banimationWrong = false;
        }
        if (state == GameFaceState.cured) {
            state = GameFaceState.over;
            animalSounds.PlayHappy();
            // The book waits animationRightTime plus 1 second (2.445 s) after the happy sound.
            Invoke("ShowBook", animationRightTime + 1);
        }
    }



    private void ShowBook() {
        Book.Show();
    }



    public void OnTouch(UnityInputDetectorTouch t) {
        // Only the first touch counts. It detaches the ointment from the hand and sets bmouseDown,
        // so the ointment follows the pointer at once, even before a mouse press is read.
        if (state == GameFaceState.init) {
            ointment.transform.parent = null;
            hand.GetComponent<HandAnimationBehaviour>().Hide();
            state = GameFaceState.getCream;
            bmouseDown = true;
        }
    }



    private void MyMouseDown() {
        bmouseDown = true;
        // Moving first means the bump check below uses the pointer's current spot; in getCream a
        // press only moves the ointment.
        MyMouseDrag();
        if (state != GameFaceState.play) {
            return;
        }
        destroyedBump = null;
        // Vector2.Distance ignores z, so the ointment's depth of −0.24 does not matter. If several
        // bumps are within 0.15, the last one in the list wins.
        foreach (GameObject bump in bumpCreator.bumpList) {
            if (Vector2.Distance(bump.transform.position, ointment.transform.position) < distance) {
                destroyedBump = bump;
            }
        }
        if (destroyedBump != null) {
            BumpCreamCreate();
        } else if (!banimationWrong) {
            ((AnimationScript)FindObjectOfType(typeof(AnimationScript))).AnimationWrong();
            banimationWrong = true;
            preTimeOfAnimWrong = Time.time;
        }
    }



    private void MyMouseDrag() {
        Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        ointment.transform.position = new Vector3(p.x, p.y, mousePosZ);

    }



    private void BumpCreamCreate() {
        BumpScript bump = destroyedBump.GetComponent<BumpScript>();
        bump.creamCount++;
        // Picks the cream stage: count 1 uses prefab 0, counts 2–4 use prefab 1, and 5 and up use
        // prefab 2. For example, the third dab gives count 3, which is not below 2 but is below 5,
        // so index 1. Each dab's cream is parented to the bump and goes away with it.
        int frame = bump.creamCount < bumpSetCurFrameOneCount ? 0 : bump.creamCount < bumpSetCurFrameTwoCount ? 1 : 2;
        bumpCream = (GameObject)Instantiate(bumpCreamPrefabs[frame], destroyedBump.transform.position, Quaternion.identity);
        bumpCream.transform.parent = destroyedBump.transform;
        // The smear sound plays at most once every 0.5 seconds.
        if (Time.time - preSmearingSound > smearingSoundIntervalTime) {
            GetComponent<SmearingScript>().PlaySmearingSound();
            preSmearingSound = Time.time;
        }
        // On the seventh dab the bump leaves the list before it is destroyed, so later loops skip
        // it and TraverseBumps can see an empty list.
        if (bump.creamCount >= bumpDisappearCount) {
            bumpCreator.bumpList.Remove(destroyedBump);
            Destroy(destroyedBump);
            ((AnimationScript)FindObjectOfType(typeof(AnimationScript))).AnimationRight();
            banimationRight = true;
            preTimeOfAnimDefault = Time.time;
            TraverseBumps();
        }

    }



    private void MyMouseUp() {
        bmouseDown = false;
        // The release after taking the ointment is what switches to play, so the grabbing touch
        // never counts as a dab.
        if (state == GameFaceState.getCream) {
            state = GameFaceState.play;
        }
    }



    private void TraverseBumps() {
        if (bumpCreator.bumpList.Count == 0) {
            state = GameFaceState.cured;
        }
    }

}
