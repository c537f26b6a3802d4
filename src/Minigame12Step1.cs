using UnityEngine;

/// <summary>
/// First step of the fever game: the thermometer. isActive is public here, unlike in the other two
/// steps.
/// </summary>
public class Minigame12Step1 : MonoBehaviour {

    /// <summary>
    /// Scale 1 leaves the animal at its authored size.
    /// </summary>
    private const float AnimalScale = 1f;
    public bool isActive = false;

    private AnimationScript head;
    private SM2SpriteGradient gradient;
    private HandAnimationBehaviour pandaHand = null;
    private GameObject thermometer;
    private GameObject animal;
    private GameObject targetMarker;
    private GameObject medicineTargetMarker;

    /// <summary>
    /// Both flags start false, so the step begins with no thermometer placed and not finished.
    /// </summary>
    private bool isThermometerPlaced = false;
    private bool isFinished = false;
    private AnimalSounds animalSounds;

    // Use this for initialization
    void Start() {       
    }

    public void StartStep() {
    }

    // Update is called once per frame
    void Update() {        
    }



    private void CastAnimal() {        
    }



    private void StepFinished() {
    }

    private void ThermometerAway() {       
    }


    private void PlaceThermometerToMouth() {
    }



    public void ShowThermometerTargetMarker(bool show) {
    }

    private void Cough() {        
    }

    private void BlinkEyes() {
    }

    private void LookUp() {        
    }

    private void NormalEyes() {
    }



    private void PlayThermometerAnimation() {
    }



    private void AnimalRelief() {        
    }



    private void PlaySighSound() {
    }



    private void EndStep() {
    }



    private void EnableCamera(bool enable) {
    }

}
