/*
 * Watches the bones under this panel that are not fixed on start. Once each of them is placed, it
 * sets Game6Behaviour's state to Done, and the ended flag makes that happen once.
 */
using System.Collections.Generic;
using UnityEngine;

public class GamePanelBehaviour : MonoBehaviour {

    private List<GameBoneBehaviour> bonesNeedToBeFixed;

    private bool ended;

    // Use this for initialization

    void Start() {        
        bonesNeedToBeFixed = new List<GameBoneBehaviour>();
        foreach (GameBoneBehaviour bone in GetComponentsInChildren<GameBoneBehaviour>()) {
            if (!bone.fixOnStart) {
                bonesNeedToBeFixed.Add(bone);
            }
        }
    }

    // Update is called once per frame

    void Update() {
        // With no bones to place the list is empty, Exists returns false, and the game ends on the
        // first frame.
        if (ended || bonesNeedToBeFixed.Exists(bone => !bone.placed)) {
            return;
        }
        ended = true;
        ((Game6Behaviour)FindObjectOfType(typeof(Game6Behaviour))).gameState = Game6Behaviour.MiniGame6State.Done;
    }
}
