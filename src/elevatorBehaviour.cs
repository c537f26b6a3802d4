/*
 * An empty component; Scenes puts it on the elevator sprite.
 */
using UnityEngine;

public class elevatorBehaviour : MonoBehaviour {
}
