using UnityEngine;

/// <summary>
/// Component attached to a cream blob instance.
/// </summary>
public class BumpCreamScript : MonoBehaviour {


    // Use this for initialization

    void Start() {
    }



    // Update is called once per frame

    void Update() {



    }

}
