using UnityEngine;




using System.Collections.Generic;



/// <summary>
/// Hidden-object game. Items are kept by integer id.
/// </summary>
public class Game5Behaviour : MonoBehaviour {

    public ItemBehaviour[] allObjects;

    public Dictionary<int, ItemBehaviour> allItemInstance;

    public int numberOfObject;

    public bool itemReady;



    



    /// <summary>
    /// id matches the keys used in allItemInstance.
    /// </summary>
    public void RemoveItem(int id) {

    }



    void Awake() {

    }



    // Use this for initialization

    void Start() {

    }



    // Update is called once per frame

    void Update() {

    }

    

}
