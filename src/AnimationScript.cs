/*
 * Drives an animal head's sprite: named animations are played through the PackedSprite on the same
 * object, and child parts such as tears, arm patch, eyes, arms and eyelid are switched on or off
 * by finding them by name under this transform. A small state machine keeps a looping default
 * animation going. AnimationDefault restarts a 4-second Invoke chain, while the wrong and right
 * reactions play once and then schedule AnimationDefault after 1 second. AnimationRecovery cancels
 * every pending Invoke so the loop stops.
 */
using UnityEngine;


public class AnimationScript : MonoBehaviour {
    public enum State{
        None,
        Default,
        Wrong,
        Right,
        Recovered
    }

    /// <summary>
    /// Gates the default loop: PlayDefaultInterval schedules itself again only while state is
    /// Default.
    /// </summary>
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
        if (defaultOnStart) {
            AnimationDefault();
        }
    }

    public void showTears() {
        tearsShown = ShowPart("tears", true);
    }
    public void hideTears(){
        tearsShown = ShowPart("tears", false);
    }



    public void showArmPatch() {
        patchShown = ShowPart("armPatch", true);
    }
    public void hideArmPatch(){
        patchShown = ShowPart("armPatch", false);
    }



    /// <summary>
    /// showNormalEyes and showRedEyes swap the two eye children so only one pair is active;
    /// doShowNormalEyes records whether the normal pair is the visible one.
    /// </summary>
    public void showNormalEyes() {
        doShowNormalEyes = ShowPart("normalEyes", true);
        ShowPart("redEyes", false);
    }
    public void showRedEyes(){
        doShowNormalEyes = ShowPart("normalEyes", false);
        ShowPart("redEyes", true);
    }
    public void showArms() {
        armsShown = ShowPart("arms", true);
    }

    /// <summary>
    /// Changes only the z of the "arms" child's local position and keeps its x and y.
    /// </summary>
    public void setArmsDepth(float d) {
        Transform arms = transform.Find("arms");
        arms.localPosition = new Vector3(arms.localPosition.x, arms.localPosition.y, d);
    }

    public void hideArms() {
        armsShown = ShowPart("arms", false);
    }
    public void ShowEyeLid() {
        eyelidShown = ShowPart("eyelid", true);
    }

    public void HideEyeLid() {
        eyelidShown = ShowPart("eyelid", false);
    }

    // Update is called once per frame
    void Update() {
    }

    public void AnimationDefault() {     
        // CancelInvoke comes first so a repeated call does not stack a second 4-second loop on a
        // pending one, and so an AnimationDefault left pending by a wrong or right reaction does
        // not fire again.
        CancelInvoke();
        state = State.Default;
        PlayDefaultInterval();
    }
    private void PlayDefaultInterval() {
        if (state == State.Default) {
            Play("default");
            // The method schedules itself again by name every 4 seconds; the chain ends once state
            // leaves Default.
            Invoke("PlayDefaultInterval", 4);
        }
    }
    public void AnimationWrong() {
        // Setting state to Wrong makes a pending PlayDefaultInterval do nothing, so the default
        // animation does not cut the reaction short; AnimationDefault restarts the loop 1 second
        // later.
        state = State.Wrong;
        Play("wrong");
        Invoke("AnimationDefault", 1);
    }
    public void AnimationRight() {        
        state = State.Right;
        Play("right");
        Invoke("AnimationDefault", 1);
    }
    public void AnimationRecovery() {
        // Cancels both the default loop and any AnimationDefault scheduled by a wrong or right
        // reaction, so the recovery animation is not replaced.
        CancelInvoke();
        state = State.Recovered;
        Play("recovery");
    }
    public void Cough() {        
        Play("cough");
    }

    public void OpenMouthForMedicine() {        
        Play("openMouth");
    }
    public void BlinkEyes() {        
        Play("blink");
    }
    public void Sigh() {        
        Play("sigh");
    }

    public void CheckUp() {        
        Play("checkUp");
    }

    public void LookUp() {        
        Play("lookUp");
    }

    /// <summary>
    /// Returns show so callers can store the visibility in their flag in one statement. If no child
    /// has that name, Find returns null and the call throws.
    /// </summary>
    private bool ShowPart(string part, bool show) {
        transform.Find(part).gameObject.SetActive(show);
        return show;
    }

    private void Play(string animation) {
        GetComponent<PackedSprite>().PlayAnim(animation);
    }
}
