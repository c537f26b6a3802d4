using UnityEngine;

public class BuildingScrollBehaviour : MonoBehaviour {
}
