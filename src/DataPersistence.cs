using UnityEngine;

public class DataPersistence : MonoBehaviour {
}
