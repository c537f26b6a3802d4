/*
 * An empty component that keeps no state and handles no messages.
 */
using UnityEngine;

public class SM2TextureLoader : MonoBehaviour {
}
