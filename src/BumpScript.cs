using UnityEngine;

/// <summary>
/// Bump component. creamCount is public so other scripts can read or change it.
/// </summary>
public class BumpScript : MonoBehaviour {

    public int creamCount;



    // Use this for initialization

    void Start() {

    }



    // Update is called once per frame

    void Update() {

    }

}
