using UnityEngine;

/// <summary>
/// Stethoscope. outOfHand is public for other scripts to check.
/// </summary>
public class SteBehaviourScript : MonoBehaviour {

    private bool isShow;

    public bool outOfHand;

    private Transform oldParent;

    private HandAnimationBehaviour h;



    // Use this for initialization

    void Start() {

    }



    private void OnTouch(UnityInputDetectorTouch t) {
    }



    // Update is called once per frame

    void Update() {
      
    }

}
