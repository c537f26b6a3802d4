using UnityEngine;

/// <summary>
/// A hidden object of the hidden-object game.
/// </summary>
public class ItemBehaviour : MonoBehaviour {

    public int id;
}
