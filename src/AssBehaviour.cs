using UnityEngine;

/// <summary>
/// Injection target component. It keeps a reference to a splash object and a shake state; isShaking
/// starts false, so no shaking happens until something sets it.
/// </summary>
public class AssBehaviour : MonoBehaviour {
    private GameObject syringe;
    public GameObject splash;
    private bool isShaking = false;
    private int shakingCount;
    private float widthOfShaking;
    // Use this for initialization
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    }
    
    private void MoveOnce() {
    }

    private void OnMoveDone() {
    }

    private void OnAnimationDone()
    {
    }
}
