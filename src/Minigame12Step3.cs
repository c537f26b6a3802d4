/*
 * Runs the last fever step, the potion. StartStep enables this step's camera, moves the animal to
 * its marker and coughs; a second later it coughs again, opens the mouth and has the hand offer
 * the potion. Medicine calls StartGiveMedicine on each release, and a release within 0.5 units of
 * the medicine marker sends the bottle toward the mouth marker. Medicine then drives the pour
 * through PlayDropPotionAnimation and StopPlayDropPotionAnimation and calls StepComplited. That
 * closes the mouth, emits stars, plays the recovery animation and a happy sound, and ends the game
 * with the book 2 seconds later.
 */
using UnityEngine;

public class Minigame12Step3 : MonoBehaviour {

    private const float AnimalScale = 1f;
    private bool isActive = false;

    private AnimationScript head;

    private HandAnimationBehaviour pandaHand = null;

    private GameObject potion;
    private GameObject animal;
    private GameObject targetMarker;
    private GameObject medicineTargetMarker;
    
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
        isActive = true;
        animal = GameObject.Find("animal");
        head = animal.GetComponent<AnimationScript>();
        animalSounds = animal.GetComponent<AnimalSounds>();
        pandaHand = (HandAnimationBehaviour)FindObjectOfType(typeof(HandAnimationBehaviour));
        potion = GameObject.Find("potion");
        targetMarker = transform.Find("mouthMarker").gameObject;
        medicineTargetMarker = transform.Find("medicineMarker").gameObject;
        potionDrop = potion.transform.Find("drop").gameObject;
        potionLiquid = potion.transform.Find("liquid").gameObject;
        drinkSound = GetComponent<AudioSource>();
        starEmiter = transform.Find("stars").GetComponent<ParticleEmitter>();
        animalMarker = transform.Find("animalMarker");
        EnableCamera(true);
        CastAnimal();
        Cough();
        Invoke("SecondCough", 1);
    }

    private void CastAnimal() {
        animal.transform.position = animalMarker.position;
        animal.transform.localScale = Vector3.one * AnimalScale;
    }



    private void Cough() {
        head.Cough();
        animalSounds.PlayCough();
    }



    private void SecondCough() {
        Cough();
        OpenMouth(true);
        HandPotion();
    }



    public void OpenMouth(bool open) {
        isMouthOpen = open;
        if (open) {
            head.OpenMouthForMedicine();
        } else {
            // Closing the mouth returns to the looping default animation.
            head.AnimationDefault();
        }
    }



    private void HandPotion() {
        pandaHand.Show(potion);
    }



    public void StartGiveMedicine() {
        // Called on every release, so a drop outside the range just waits for the next try.
        if (Vector3.Distance(potion.transform.position, medicineTargetMarker.transform.position) < 0.5f) {
            isPotionPlaced = true;
            potion.GetComponent<Medicine>().DropMedicineToMouth(targetMarker.transform.position - potion.transform.position);
        }
    }



    public void PlayDropPotionAnimation() {
        potionDrop.SetActive(true);
        potionLiquid.SetActive(true);
        drinkSound.Play();
    }

    public void StopPlayDropPotionAnimation(){        
        potionDrop.SetActive(false);
        potionLiquid.SetActive(false);
    }



    public void StepComplited() {
        isFinished = true;
        OpenMouth(false);
        starEmiter.Emit();
        // Must come after OpenMouth(false): that call restarts the default loop, and
        // AnimationRecovery cancels it so the recovery animation stays.
        head.AnimationRecovery();
        animalSounds.PlayHappy();
        Invoke("endGame", 2);
    }



    private void EnableCamera(bool enable) {        
        transform.Find("camera").GetComponent<Camera>().enabled = enable;
    }



    private void endGame() {        
        isActive = false;
        EnableCamera(false);
        potion.GetComponent<Medicine>().MoveAway();
        showBook();
    }

    private void showBook(){
        Kids.util.Book.Show();
    }
}
