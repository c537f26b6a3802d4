using UnityEngine;


/// <summary>
/// Scope dragged by the player. Its mouse-down state starts false.
/// </summary>
public class ScopeScript : MonoBehaviour {

    private Game2Behaviour game;



    private bool bmouseDown;



    // Use this for initialization

    void Start() {

    }



    // Update is called once per frame

    void Update() {

    }



    private void MyMouseDown() {

    }



    private void MyMouseDrag() {

    }



    private void MyMouseUp() {

    }



}
