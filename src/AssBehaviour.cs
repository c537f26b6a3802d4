/*
 * Shakes the injection target sideways while the syringe is in it. Update watches the state of the
 * SyringeBehaviour on the object named "syringe", shows the splash renderer and starts a chain of
 * 0.1-second iTween moves. Each finished move starts the next one until the state leaves syingeIn,
 * and the splash is hidden half a second after that.
 */
using UnityEngine;

public class AssBehaviour : MonoBehaviour {
    private GameObject syringe;
    public GameObject splash;
    private bool isShaking = false;
    private int shakingCount;
    private float widthOfShaking;
    // Use this for initialization
    void Start() {
        syringe = GameObject.Find("syringe");
        widthOfShaking = 0.05f;
    }

    // Update is called once per frame
    void Update() {
        if (!isShaking && syringe.GetComponent<SyringeBehaviour>().state == SyringeBehaviour.Game1State.syingeIn) {
            isShaking = true;
            splash.GetComponent<Renderer>().enabled = true;
            MoveOnce();
        }
    }
    
    private void MoveOnce() {
        shakingCount++;
        // Odd counts move left and even counts move right by the same width, so each pair of moves
        // returns to the start: count 1 moves by -0.05 and count 2 by +0.05.
        iTween.MoveBy(gameObject, iTween.Hash("x", shakingCount % 2 == 0 ? widthOfShaking : -widthOfShaking, "time", 0.1f, "oncomplete", "OnMoveDone"));
    }

    private void OnMoveDone() {
        if (syringe.GetComponent<SyringeBehaviour>().state == SyringeBehaviour.Game1State.syingeIn) {
            MoveOnce();
        } else {
            isShaking = false;
            Invoke("OnAnimationDone", 0.5f);
        }
    }

    private void OnAnimationDone()
    {
        splash.GetComponent<Renderer>().enabled = false;
    }
}
