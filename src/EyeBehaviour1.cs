using UnityEngine;

/// <summary>
/// Holds only a public eye-drop count, settable from the inspector.
/// </summary>
public class EyeBehaviour1 : MonoBehaviour {

    public int eyedropsCount;

    // Use this for initialization

    void Start() {

    }



    // Update is called once per frame

    void Update() {

    }
}
