using UnityEngine;

public class XRayScript : MonoBehaviour {
}
