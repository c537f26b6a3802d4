using UnityEngine;

/// <summary>
/// Second step of the fever game: a towel placed on the head, with steam and a sizzling sound.
/// </summary>
public class Minigame12Step2 : MonoBehaviour {

    /// <summary>
    /// Scale 1 leaves the animal at its authored size.
    /// </summary>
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
    }



    public void StartStep() {
    }



    private void CastAnimal() {        
    }

    private void BlinkEyes() {        
    }

    private void GiveTowel() {        
    }



    private void TowelPlaced() {
    }



    private void EmitSteams() {
    }



    private void CoolFeverDown() {
    }

    /// <summary>
    /// Receives each colour as the gradient moves along.
    /// </summary>
    void OnUpdateColor(Color newcolor){
    }
    private void OnCooledDown() {
    }

    private void TowelAway() {
    }



    private void AnimalRelief() {
    }

    private void EndStep() {
    }



    private void EnableCamera(bool enable) {        
    }

    private void Cough() {
    }



}
