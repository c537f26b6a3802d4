/*
 * Declares the eye-drop game's eye state: references to the eye and tube objects and to
 * Game10Behaviour, mouse and drag flags, three PackedSprite references for the closed, curing and
 * shining looks, a frame counter, a public eyedropCount, a timestamp and a range of 0.3.
 */
using UnityEngine;

public class EyeBehaviour : MonoBehaviour {

    private const float range = 0.3f;

    public GameObject eye;

    public GameObject tube;

    private Game10Behaviour gameScript;

    private bool bdragEyeMouseDown, bmoveMouseDown;

    private bool bmoveable;

    private bool bplay;

    private bool bcureUpdate, bShiningUpdate;

    private PackedSprite eyeClosedPS;

    private PackedSprite eyeCuringPS;

    private PackedSprite eyeShiningPS;

    private int curFrame;

    public int eyedropCount;

    private bool flag;

    private float preTime;



    // Use this for initialization

    void Start() {

    }



    // Update is called once per frame

    void Update() {

    }





    private void DragEyeUpdate() {

    }

    private void GetMedicineUpdate() {

    }

    private void CureUpdate() {

    }

    private void ShiningUpdate() {

    }

}
