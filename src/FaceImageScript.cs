using UnityEngine;

/// <summary>
/// Face image for the animal chosen in animalType.
/// </summary>
public class FaceImageScript : MonoBehaviour {

    public MiniGameAnimal animalType;

    /// <summary>
    /// prev holds the last animal applied; firstSet starts true so the first assignment can be told
    /// apart from later ones.
    /// </summary>
    private MiniGameAnimal prev;

    public GameObject animal;

    public GameObject earGlowPrefab;

    private bool firstSet = true;

    // Use this for initialization

    void Start() {
    }

    // Update is called once per frame

    void Update() {     

    }

    public void showMarker() {
    }

    private void BlinkEyes() {
    }

}
