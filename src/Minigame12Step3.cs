using UnityEngine;

/// <summary>
/// Third step of the fever game: the animal coughs, opens its mouth and is given the potion.
/// </summary>
public class Minigame12Step3 : MonoBehaviour {

    /// <summary>
    /// Scale 1 leaves the animal at its authored size.
    /// </summary>
    private const float AnimalScale = 1f;
    private bool isActive = false;

    private AnimationScript head;

    private HandAnimationBehaviour pandaHand = null;

    private GameObject potion;
    private GameObject animal;
    private GameObject targetMarker;
    private GameObject medicineTargetMarker;
    
    /// <summary>
    /// All three flags start false: no potion placed, step not finished, mouth closed.
    /// </summary>
    private bool isPotionPlaced = false;
    private bool isFinished = false;
    private bool isMouthOpen = false;

    private GameObject potionDrop;
    private GameObject potionLiquid;
    private AudioSource drinkSound;

    private AnimalSounds animalSounds;
    private ParticleEmitter starEmiter;
    private Transform animalMarker;
    
    // Use this for initialization
    void Start() {
    }

    // Update is called once per frame
    void Update() {

    }


    public void StartStep() {
    }

    private void CastAnimal() {
    }



    private void Cough() {
    }



    private void SecondCough() {
    }



    /// <summary>
    /// A single method handles both directions; true opens the mouth and false closes it.
    /// </summary>
    public void OpenMouth(bool open) {
    }



    private void HandPotion() {
    }



    public void StartGiveMedicine() {
    }



    public void PlayDropPotionAnimation() {
    }

    public void StopPlayDropPotionAnimation(){        
    }



    public void StepComplited() {
    }



    private void EnableCamera(bool enable) {        
    }



    private void endGame() {        
    }

    private void showBook(){}
}
