/*
 * Holds one object reference, animal, and no behaviour; Scenes leaves it unset.
 */
using UnityEngine;

public class sitScript : MonoBehaviour {

    public GameObject animal;
}
