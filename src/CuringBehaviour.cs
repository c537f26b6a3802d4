/*
 * Runs the heart-curve cure in the heartbeat game. Child curves carrying a CurveIndex scroll left
 * at 2 units per second and wrap around. Each time a curve crosses x = 0 it plays a normal or an
 * abnormal beat, depending on whether its index is still marked ill. A touch while an ill curve is
 * within half a unit of that point lowers the curve to the healthy height and unmarks it. When no
 * ill index remains, it sets Game4Behaviour's state to gameDone; until then a warning beat sounds
 * every 7.3 seconds.
 */
using System.Collections.Generic;
using UnityEngine;

public class CuringBehaviour : MonoBehaviour {

    private const float speed = 2;

    

    private const float upOffset = 0.1f;

    

    private List<GameObject> allCurve;

    

    private int totalCurveCount;

    

    private List<int> illCurveIndex;

    

    private float unitWidth, judgePoint;

    

    private float properYValueForNormalCurve;

    

    private Game4Behaviour gameScript;

    

    private GameObject cureObject;

    

    private int currentIndex, currentListIndex;

    

    private bool readyNow;

    

    private AnimalSounds animalSounds;

    

    private Game4Behaviour game4Behaviour;

    

    public AudioClip normalHeartbeatClip, abnormalHeartbeatClip, heartbeatWarningClip;

    

    private int countForIllIndex;

    

    private bool countFlag;

    

    private int tempIndex;

    

    private float irregularBeatIntervalTime = 7.3f;

    

    private float preIrregularBeatTime = 0f;





    // Use this for initialization

    void Start() {
        StartUp();

    }



    private void StartUp() {
        allCurve = new List<GameObject>();
        foreach (CurveIndex c in GetComponentsInChildren<CurveIndex>()) {
            allCurve.Add(c.gameObject);
        }
        totalCurveCount = allCurve.Count;
        unitWidth = 1;
        judgePoint = 0;
        // The first curve's starting height is taken as the healthy height that cured curves
        // return to.
        properYValueForNormalCurve = allCurve[0].transform.localPosition.y;
        // Marks index 1 and the last index as ill and lifts those curves by upOffset. The same
        // numbers serve here as list positions and are matched later against
        // CurveIndex.curveIndex, so each curve's curveIndex must equal its position among the
        // children.
        illCurveIndex = new List<int> { 1, totalCurveCount - 1 };
        foreach (int i in illCurveIndex) {
            allCurve[i].transform.localPosition += new Vector3(0, upOffset);
        }
        game4Behaviour = gameScript = (Game4Behaviour)FindObjectOfType(typeof(Game4Behaviour));
        animalSounds = (AnimalSounds)FindObjectOfType(typeof(AnimalSounds));
        readyNow = true;

    }



    private void OnTouchReleaseAnywhere(UnityInputDetectorTouch t) {

    }





    private void OnTouch(UnityInputDetectorTouch t) {
        foreach (GameObject curve in allCurve) {
            Vector3 p = curve.transform.localPosition;
            // Only ill curves inside the window judgePoint ± unitWidth/2 (−0.5 to 0.5) are cured;
            // a touch at any other time changes nothing.
            if (illCurveIndex.Contains(curve.GetComponent<CurveIndex>().curveIndex) && Mathf.Abs(p.x - judgePoint) < unitWidth / 2) {
                illCurveIndex.Remove(curve.GetComponent<CurveIndex>().curveIndex);
                curve.transform.localPosition = new Vector3(p.x, properYValueForNormalCurve, p.z);
                cureObject = curve;
            }
        }

    }



    // Update is called once per frame

    void Update() {
        if (!readyNow) {
            return;
        }
        foreach (GameObject curve in allCurve) {
            Vector3 p = curve.transform.localPosition;
            float x = p.x - speed * Time.deltaTime;
            // The beat sounds once, in the frame the curve moves from right of judgePoint to on or
            // left of it.
            if (p.x > judgePoint && x <= judgePoint) {
                bool ill = illCurveIndex.Contains(curve.GetComponent<CurveIndex>().curveIndex);
                GetComponent<AudioSource>().PlayOneShot(ill ? abnormalHeartbeatClip : normalHeartbeatClip);
            }
            // Wrap-around example with 5 curves: a curve moving past x = −2.5 jumps forward by 5
            // units to 2.5, so the row loops.
            if (x < -totalCurveCount * unitWidth / 2) {
                x += totalCurveCount * unitWidth;
            }
            curve.transform.localPosition = new Vector3(x, p.y, p.z);
        }
        if (illCurveIndex.Count == 0) {
            // Setting readyNow to false stops scrolling and all later checks, so gameDone is set
            // only once.
            readyNow = false;
            game4Behaviour.state = Game4Behaviour.Game4State.gameDone;
        } else if (Time.time - preIrregularBeatTime > irregularBeatIntervalTime) {
            GetComponent<AudioSource>().PlayOneShot(heartbeatWarningClip);
            preIrregularBeatTime = Time.time;
        }

    }

}
