using UnityEngine;


/// <summary>
/// Flower the player moves. movingUnit is 2.
/// </summary>
public class FlowerBehaviour : MonoBehaviour {

    private const float movingUnit = 2;

    private float moveForceMultiplier;

    private bool isEditor;

    private Game8Behaviour gameScript;

    // Use this for initialization

    void Start() {
    }

    public void smile(){       
    }

    /// <summary>
    /// Runs on the physics step rather than once per frame.
    /// </summary>
    void FixedUpdate() {        
    }

    // Update is called once per frame

    void Update() {        
    }

    private void moveFlowerToMouse() {
    }

    // Tilt movement - move flower petals by tilting device.
    private void MoveFlowerByTilt() {
    }

    /// <summary>

    /// Moves by taps in the editor. - PC editor 上移动花瓣

    /// </summary>

    private void MoveFlowerInEditor() {
    }

}
