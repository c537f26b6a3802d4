using UnityEngine;

/// <summary>
/// The panda doctor's hand that brings the player a tool.
/// </summary>
public class HandAnimationBehaviour : MonoBehaviour {

    /// <summary>
    /// The tool becomes the hand's child, held at the hand, and the hand comes in.
    /// </summary>
    public void Show(GameObject tool) {
        tool.transform.parent = transform;
        tool.transform.localPosition = Vector3.zero;
        GetComponent<PackedSprite>().PlayAnim("in");
    }

    public void Hide() {
        GetComponent<PackedSprite>().PlayAnim("out");
    }
}
