using UnityEngine;

public class Drag : MonoBehaviour {
}
