/*
 * Spawns the five bacteria prefabs at random spots inside this object's box collider, slightly in
 * front of it, and parents them to this object. It keeps the public count equal to the number of
 * bacteria that still exist, and Game2Behaviour reads count to detect the end of the game.
 */
using UnityEngine;


using System.Collections.Generic;



public class CreateBacteriaScript : MonoBehaviour {

    public GameObject bacteria1;

    public GameObject bacteria2;

    public GameObject bacteria3;

    public GameObject bacteria4;

    public GameObject bacteria5;

    private List<GameObject> bacterias;

    private int beginningBacteriaNumber;

    public int count;



    // Use this for initialization

    void Start() {
        bacterias = new List<GameObject>();
        Bounds area = GetComponent<BoxCollider>().bounds;
        foreach (GameObject prefab in new[] { bacteria1, bacteria2, bacteria3, bacteria4, bacteria5 }) {
            Vector3 p = new Vector3(Random.Range(area.min.x, area.max.x), Random.Range(area.min.y, area.max.y), transform.position.z - 0.1f);
            GameObject bacteria = (GameObject)Instantiate(prefab, p, Quaternion.identity);
            bacteria.transform.parent = transform;
            bacterias.Add(bacteria);
        }
        beginningBacteriaNumber = count = bacterias.Count;



    }



    // Update is called once per frame

    void Update() {
        // Destroyed Unity objects compare equal to null, so this drops bacteria that destroyed
        // themselves, and count falls with them.
        bacterias.RemoveAll(b => b == null);
        count = bacterias.Count;



    }

}
