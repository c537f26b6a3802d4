using UnityEngine;

/// <summary>
/// Component for shared settings of the bacteria game.
/// </summary>
public class Game2GlobalScript : MonoBehaviour {



    // Use this for initialization

    void Start() {

    }



    // Update is called once per frame

    void Update() {

    }

}
