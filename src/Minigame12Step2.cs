/*
 * Runs the second fever step, cooling with a towel. StartStep switches to this step's camera,
 * moves the animal to its marker, blinks and has the hand offer the towel. Dropping the towel
 * within 0.3 units of the head marker locks it, tweens it onto the marker, emits steam with a
 * sizzle and fades the animal's tint to white over 3 seconds. When the fade ends, the towel is
 * removed and the animal sighs, and a second later Minigame12Step3 starts.
 */
using UnityEngine;

public class Minigame12Step2 : MonoBehaviour {

    private const float AnimalScale = 1f;
    private bool isActive = false;

    private GameObject towel;
    private GameObject animal;

    private AnimationScript head;
    private GameObject targetMarker;
    private SM2SpriteGradient gradient;

    private bool isTowelPlaced = false;

    private HandAnimationBehaviour pandaHand = null;
    private ParticleEmitter steamEmiter;
    private AudioSource sizzlingSound;
    private AnimalSounds animalSounds;
    private Transform animalMarker;

    // Use this for initialization
    void Start() {        
    }



    // Update is called once per frame
    void Update() {
        // Nothing happens until StartStep runs: towel is still unset before then, and isActive
        // guards the access.
        Drag drag = isActive && !isTowelPlaced ? towel.GetComponent<Drag>() : null;
        if (drag && drag.enabled && !drag.dragging && Vector3.Distance(towel.transform.position, targetMarker.transform.position) < 0.3f) {
            TowelPlaced();
        }
    }



    public void StartStep() {
        isActive = true;
        animal = GameObject.Find("animal");
        head = animal.GetComponent<AnimationScript>();
        animalSounds = animal.GetComponent<AnimalSounds>();
        pandaHand = (HandAnimationBehaviour)FindObjectOfType(typeof(HandAnimationBehaviour));
        gradient = animal.GetComponent<SM2SpriteGradient>();
        towel = GameObject.Find("towel");
        targetMarker = transform.Find("towelMarker").gameObject;
        animalMarker = transform.Find("animalMarker");
        steamEmiter = transform.Find("steam").GetComponent<ParticleEmitter>();
        sizzlingSound = GetComponent<AudioSource>();
        EnableCamera(true);
        CastAnimal();
        BlinkEyes();
        GiveTowel();
    }



    private void CastAnimal() {        
        animal.transform.position = animalMarker.position;
        animal.transform.localScale = Vector3.one * AnimalScale;
    }

    private void BlinkEyes() {        
        head.BlinkEyes();
    }

    private void GiveTowel() {        
        pandaHand.Show(towel);
    }



    private void TowelPlaced() {
        isTowelPlaced = true;
        // Drag is turned off before the tween, so the towel cannot be picked up again.
        towel.GetComponent<Towel>().PlacedOnHead();
        towel.GetComponent<Towel>().TweenToCorrectPosition(targetMarker.transform.position);
        EmitSteams();
        CoolFeverDown();
    }



    private void EmitSteams() {
        steamEmiter.Emit();
        sizzlingSound.Play();
    }



    private void CoolFeverDown() {
        // iTween interpolates the colour and calls OnUpdateColor by name on each update, so the
        // tint passes through SM2SpriteGradient to the renderer. It starts from whatever tint
        // Step1 left, such as (1, 0.5, 0.5).
        iTween.ValueTo(gameObject, iTween.Hash("from", gradient.color, "to", Color.white, "time", 3f, "onupdate", "OnUpdateColor", "oncomplete", "OnCooledDown"));
    }

    void OnUpdateColor(Color newcolor){
        gradient.color = newcolor;
    }
    private void OnCooledDown() {
        TowelAway();
    }

    private void TowelAway() {
        towel.GetComponent<Towel>().MoveAway();
        AnimalRelief();
    }



    private void AnimalRelief() {
        head.Sigh();
        animalSounds.PlaySigh();
        Invoke("EndStep", 1);
    }

    private void EndStep() {
        // This camera is turned off before Step3 starts, and Step3 enables its own.
        isActive = false;
        EnableCamera(false);
        ((Minigame12Step3)FindObjectOfType(typeof(Minigame12Step3))).StartStep();
    }



    private void EnableCamera(bool enable) {        
        transform.Find("camera").GetComponent<Camera>().enabled = enable;
    }

    private void Cough() {
        head.Cough();
        animalSounds.PlayCough();
    }



}
