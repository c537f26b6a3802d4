using UnityEngine;

public class sitScript : MonoBehaviour {
}
