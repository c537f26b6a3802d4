/*
 * Runs the first step of the fever game, taking the temperature. StartStep enables this step's
 * camera, moves the animal to the step's marker, shows red eyes and a reddish tint, coughs and has
 * the hand offer the thermometer. When the thermometer is dropped within 0.3 units of the mouth
 * marker, it snaps there, dragging stops, the head looks up and the reading plays. 2.5 seconds
 * later the thermometer leaves and the animal sighs with normal eyes. One second after that, this
 * step hands over to Minigame12Step2.
 */
using UnityEngine;

public class Minigame12Step1 : MonoBehaviour {

    private const float AnimalScale = 1f;
    public bool isActive = false;

    private AnimationScript head;
    private SM2SpriteGradient gradient;
    private HandAnimationBehaviour pandaHand = null;
    private GameObject thermometer;
    private GameObject animal;
    private GameObject targetMarker;
    private GameObject medicineTargetMarker;

    private bool isThermometerPlaced = false;
    private bool isFinished = false;
    private AnimalSounds animalSounds;

    // Use this for initialization
    void Start() {       
        // Only a step marked active in the scene starts itself; the later steps are started by the
        // step before them.
        if (isActive) {
            StartStep();
        }
    }

    public void StartStep() {
        isActive = true;
        animal = GameObject.Find("animal");
        head = animal.GetComponent<AnimationScript>();
        animalSounds = animal.GetComponent<AnimalSounds>();
        pandaHand = (HandAnimationBehaviour)FindObjectOfType(typeof(HandAnimationBehaviour));
        gradient = animal.GetComponent<SM2SpriteGradient>();
        thermometer = GameObject.Find("thermometer");
        targetMarker = transform.Find("thermometerMarker").gameObject;
        EnableCamera(true);
        CastAnimal();
        head.showRedEyes();
        // SM2SpriteGradient keeps this tint until Step2 fades it back to white.
        gradient.color = new Color(1, 0.5f, 0.5f);
        ShowThermometerTargetMarker(false);
        Cough();
        Invoke("BlinkEyes", 1);
        pandaHand.Show(thermometer);
    }

    // Update is called once per frame
    void Update() {        
        // While the step is inactive or the thermometer is already placed, drag is null and the
        // check is skipped; placement waits until the drag has ended.
        Drag drag = isActive && !isThermometerPlaced ? thermometer.GetComponent<Drag>() : null;
        // Drag stays disabled until Thermometer's first touch, so the thermometer cannot be placed
        // while it is still in the hand.
        if (drag && drag.enabled && !drag.dragging && Vector3.Distance(thermometer.transform.position, targetMarker.transform.position) < 0.3f) {
            PlaceThermometerToMouth();
        }
    }



    private void CastAnimal() {        
        animal.transform.position = transform.Find("animalMarker").position;
        animal.transform.localScale = Vector3.one * AnimalScale;
    }



    private void StepFinished() {
        isFinished = true;
        EndStep();
    }

    private void ThermometerAway() {       
        thermometer.GetComponent<Thermometer>().MoveAway();
        AnimalRelief();
    }


    private void PlaceThermometerToMouth() {
        isThermometerPlaced = true;
        // Snapping it and disabling Drag keeps the thermometer in the mouth, and
        // isThermometerPlaced keeps Update from placing it again.
        thermometer.transform.position = targetMarker.transform.position;
        thermometer.GetComponent<Thermometer>().EnableDragging(false);
        ShowThermometerTargetMarker(false);
        LookUp();
        PlayThermometerAnimation();
    }



    public void ShowThermometerTargetMarker(bool show) {
        targetMarker.SetActive(show);
    }

    private void Cough() {        
        head.Cough();
        animalSounds.PlayCough();
    }

    private void BlinkEyes() {
        head.BlinkEyes();
    }

    private void LookUp() {        
        head.LookUp();
    }

    private void NormalEyes() {
        head.showNormalEyes();
    }



    private void PlayThermometerAnimation() {
        thermometer.GetComponent<Thermometer>().PlayThermometerAnimation();
        // Timeline from placement: measure animation at 0 s, mercury rise at 1 s, thermometer away
        // and sigh at 2.5 s, next step at 3.5 s.
        Invoke("ThermometerAway", 2.5f);
    }



    private void AnimalRelief() {        
        head.Sigh();
        PlaySighSound();
        NormalEyes();
        Invoke("StepFinished", 1);
    }



    private void PlaySighSound() {
        animalSounds.PlaySigh();
    }



    private void EndStep() {
        isActive = false;
        EnableCamera(false);
        ((Minigame12Step2)FindObjectOfType(typeof(Minigame12Step2))).StartStep();
    }



    private void EnableCamera(bool enable) {
        transform.Find("camera").GetComponent<Camera>().enabled = enable;
    }

}
