using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Heart-curve curing part. speed is 2 and the upward offset is 0.1.
/// </summary>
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

    

    /// <summary>
    /// Clips assigned in the inspector.
    /// </summary>
    public AudioClip normalHeartbeatClip, abnormalHeartbeatClip, heartbeatWarningClip;

    

    private int countForIllIndex;

    

    private bool countFlag;

    

    private int tempIndex;

    

    /// <summary>
    /// Interval of 7.3 between irregular beats; the previous-beat time starts at zero.
    /// </summary>
    private float irregularBeatIntervalTime = 7.3f;

    

    private float preIrregularBeatTime = 0f;





    // Use this for initialization

    void Start() {

    }



    private void StartUp() {

    }



    private void OnTouchReleaseAnywhere(UnityInputDetectorTouch t) {

    }





    private void OnTouch(UnityInputDetectorTouch t) {

    }



    // Update is called once per frame

    void Update() {

    }

}
