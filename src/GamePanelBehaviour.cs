using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Tracks the list of bones that still need fixing.
/// </summary>
public class GamePanelBehaviour : MonoBehaviour {

    private List<GameBoneBehaviour> bonesNeedToBeFixed;

    private bool ended;

    // Use this for initialization

    void Start() {        
    }

    // Update is called once per frame

    void Update() {
    }
}
