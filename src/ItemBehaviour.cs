using UnityEngine;

public class ItemBehaviour : MonoBehaviour {
}
