using UnityEngine;

/// <summary>
/// Stores an integer index for a curve object.
/// </summary>
public class CurveIndex : MonoBehaviour {

    public int curveIndex;



    // Use this for initialization

    void Start() {

    }



    // Update is called once per frame

    void Update() {

    }

}
