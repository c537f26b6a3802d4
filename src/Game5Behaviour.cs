/*
 * Holds the pick-up game's items keyed by id, built in Awake from the inspector array.
 * numberOfObject counts the items left, RemoveItem destroys an item and decrements the count, and
 * itemReady turns on in Start.
 */
using UnityEngine;




using System.Collections.Generic;



public class Game5Behaviour : MonoBehaviour {

    public ItemBehaviour[] allObjects;

    public Dictionary<int, ItemBehaviour> allItemInstance;

    public int numberOfObject;

    public bool itemReady;



    



    public void RemoveItem(int id) {
        Destroy(allItemInstance[id].gameObject);
        allItemInstance.Remove(id);
        numberOfObject--;

    }



    void Awake() {
        allItemInstance = new Dictionary<int, ItemBehaviour>();
        foreach (ItemBehaviour item in allObjects) {
            // Items that share an id overwrite each other, so the count is the number of distinct
            // ids.
            allItemInstance[item.id] = item;
        }
        numberOfObject = allItemInstance.Count;

    }



    // Use this for initialization

    void Start() {
        itemReady = true;

    }



    // Update is called once per frame

    void Update() {

    }

    

}
