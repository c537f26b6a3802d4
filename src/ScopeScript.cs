/*
 * Lets the player drag the scope in the bacteria game. While its renderer is on, a mouse press
 * moves it to the pointer and holding the button keeps it following, at its own z.
 */
using UnityEngine;


public class ScopeScript : MonoBehaviour {

    private Game2Behaviour game;



    private bool bmouseDown;



    // Use this for initialization

    void Start() {
        game = (Game2Behaviour)FindObjectOfType(typeof(Game2Behaviour));

    }



    // Update is called once per frame

    void Update() {
        // While the renderer is off, presses are ignored and bmouseDown is not set.
        if (!GetComponent<Renderer>().enabled) {
            return;
        }
        if (Input.GetMouseButtonDown(0)) {
            MyMouseDown();
        } else if (Input.GetMouseButtonUp(0)) {
            MyMouseUp();
        } else if (bmouseDown && Input.GetMouseButton(0)) {
            MyMouseDrag();
        }

    }



    private void MyMouseDown() {
        bmouseDown = true;
        MyMouseDrag();

    }



    private void MyMouseDrag() {
        Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        transform.position = new Vector3(p.x, p.y, transform.position.z);

    }



    private void MyMouseUp() {
        bmouseDown = false;

    }



}
