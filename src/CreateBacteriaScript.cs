using UnityEngine;


using System.Collections.Generic;



/// <summary>
/// Spawner holding five bacteria prefabs assigned in the inspector.
/// </summary>
public class CreateBacteriaScript : MonoBehaviour {

    public GameObject bacteria1;

    public GameObject bacteria2;

    public GameObject bacteria3;

    public GameObject bacteria4;

    public GameObject bacteria5;

    private List<GameObject> bacterias;

    private int beginningBacteriaNumber;

    /// <summary>
    /// Public count, readable by other scripts.
    /// </summary>
    public int count;



    // Use this for initialization

    void Start() {



    }



    // Update is called once per frame

    void Update() {



    }

}
