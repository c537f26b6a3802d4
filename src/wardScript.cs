using UnityEngine;

public class wardScript : MonoBehaviour {
}
