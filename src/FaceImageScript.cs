/*
 * Shows the chosen animal's face under the animal object and keeps it in sync. Update reactivates
 * only the matching child on the first frame and whenever animalType changes. It also plays a
 * blink every 4 seconds, starting 2 seconds in, and showMarker places an ear glow at the face's
 * "ear" child.
 */
using UnityEngine;

public class FaceImageScript : MonoBehaviour {

    public MiniGameAnimal animalType;

    private MiniGameAnimal prev;

    public GameObject animal;

    public GameObject earGlowPrefab;

    private bool firstSet = true;

    // Use this for initialization

    void Start() {
        Invoke("BlinkEyes", 2);
    }

    // Update is called once per frame

    void Update() {     
        // firstSet forces the first pass even when animalType equals the default value of prev.
        if (firstSet || prev != animalType) {
            foreach (MiniGameAnimal a in System.Enum.GetValues(typeof(MiniGameAnimal))) {
                animal.transform.Find(a.ToString()).gameObject.SetActive(a == animalType);
            }
            prev = animalType;
            firstSet = false;
        }

    }

    public void showMarker() {
        Instantiate(earGlowPrefab, animal.transform.Find(animalType.ToString()).Find("ear").position, Quaternion.identity);
    }

    private void BlinkEyes() {
        animal.transform.Find(animalType.ToString()).GetComponent<PackedSprite>().PlayAnim("blink");
        Invoke("BlinkEyes", 4);
    }

}
