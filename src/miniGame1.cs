using UnityEngine;

/// <summary>
/// Root of the injection mini-game. It holds the patient animal chosen in the inspector.
/// </summary>
public class miniGame1 : MonoBehaviour {

    public MiniGameAnimal animal;

    private GameObject ass;

    // Use this for initialization

    void Start() {
        ass = GameObject.Find("ass");
        ass.GetComponent<PackedSprite>().PlayAnim(animal.ToString());
    }

    // Update is called once per frame

    void Update() {

    }
}
