using UnityEngine;

/// <summary>
/// Runs in edit mode as well as play mode, so its Update also fires in the editor.
/// </summary>
[ExecuteInEditMode]
public class SM2SpriteGradient : MonoBehaviour {

    private bool needUpdate;

    // Use this for initialization
    void Start(){        
    }

    // Update is called once per frame
    void Update() {        
    }
}
