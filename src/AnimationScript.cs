using UnityEngine;


/// <summary>
/// Shared animal face animation. The shown-part flags all start false.
/// </summary>
public class AnimationScript : MonoBehaviour {
    /// <summary>
    /// None is the initial state before any animation is chosen.
    /// </summary>
    public enum State{
        None,
        Default,
        Wrong,
        Right,
        Recovered
    }

    private State state = State.None;
    private MiniGameAnimal miniGameAnimal;
    private bool inited = false;
    private bool defaultOnStart = false;
    private bool doShowNormalEyes;
    private bool armsShown = false;
    private bool patchShown = false;
    private bool tearsShown = false;
    private bool eyelidShown = false;

    // Use this for initialization
    void Awake() {}


    void OnEnable(){}

    void Start() {
    }

    public void showTears() {
    }
    public void hideTears(){}



    public void showArmPatch() {
    }
    public void hideArmPatch(){
    }



    public void showNormalEyes() {
    }
    public void showRedEyes(){
    }
    public void showArms() {
    }

    /// <summary>
    /// d is the depth value applied to the arms.
    /// </summary>
    public void setArmsDepth(float d) {
    }

    public void hideArms() {
    }
    public void ShowEyeLid() {
    }

    public void HideEyeLid() {
    }

    // Update is called once per frame
    void Update() {
    }

    public void AnimationDefault() {     
    }
    private void PlayDefaultInterval() {
    }
    public void AnimationWrong() {
    }
    public void AnimationRight() {        
    }
    public void AnimationRecovery() {
    }
    public void Cough() {        
    }

    public void OpenMouthForMedicine() {        
    }
    public void BlinkEyes() {        
    }
    public void Sigh() {        
    }

    public void CheckUp() {        
    }

    public void LookUp() {        
    }
}
