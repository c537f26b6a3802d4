/*
 * Runs the injection game as a per-frame state machine over Game1State. The helper hand presents
 * the syringe, and a touch takes it. The syringe then follows the pointer on a plane through the
 * inject point; releasing within 0.2 units snaps it in, and any other release returns it to the
 * hand. In syingeIn, holding the button and dragging down empties the liquid and plays splash and
 * hurt sounds. When the liquid is empty, the container hides and the hand offers the band, which
 * is clicked, dragged and dropped near the inject point the same way. Stars, a happy sound and the
 * book follow. AssBehaviour reads state to shake the target.
 */
using UnityEngine;

public class SyringeBehaviour : MonoBehaviour {

    /// <summary>
    /// syingeIn is the state AssBehaviour checks; bandInHand and the states after it belong to the
    /// band part.
    /// </summary>
    public enum Game1State {
        syringeInHand,
        syingeMove,
        syingeIn,
        bandInHand,
        bandMove,
        gameDone,
        reward
    }
    private const float range = 0.2f;

    private const float injectionSpeedLimit = 5;

    public Game1State state = Game1State.syringeInHand;

    private bool mouseDown = false;

    private GameObject liquid;

    private GameObject button;

    private GameObject container;

    private GameObject band;

    private float lastDistance;

    private Plane detectPlane;

    private bool buttonHold = false;

    private float levelYScaleStepPerPixel;

    PackedSprite splashSprite;

    float distanceSinceLastSplash;

    private GameObject miniGame1;

    private AnimalSounds animalSounds;

    private Transform oldParent;

    private bool buttonPushed = false;

    

    private bool pushingStarted = false;
    private float preCuriousSoundTime, curiousIntervalTime;
    private float preBandCuriousTime, bandCuriousIntervalTime;
    
    private float preHurtTime;

    private float hurtIntervalTime;

    /// <summary>
    /// −1 means the stars have not been emitted yet; otherwise the value counts down the 2-second
    /// wait.
    /// </summary>
    private float waitForParticleTimeInSecond = -1.0f; 
    // Use this for initialization

    void Start() {
        container = transform.Find("container").gameObject;
        liquid = container.transform.Find("liquid").gameObject;
        button = container.transform.Find("button").gameObject;
        band = GameObject.Find("band");
        miniGame1 = GameObject.Find("miniGame1");
        animalSounds = (AnimalSounds)FindObjectOfType(typeof(AnimalSounds));
        splashSprite = GameObject.Find("ass").GetComponent<AssBehaviour>().splash.GetComponent<PackedSprite>();
        detectPlane = new Plane(Vector3.forward, miniGame1.transform.Find("injectPoint").position);
        // The initial y scale divided by 1.5, so 1.5 units of downward travel in total empty the
        // liquid; for example, scale 0.6 gives 0.4 per unit.
        levelYScaleStepPerPixel = liquid.transform.localScale.y / 1.5f;
        curiousIntervalTime = bandCuriousIntervalTime = 3;
        hurtIntervalTime = 1;
        ShowHand();
    }

    private void ShowHand() {
        oldParent = transform.parent;
        ((HandAnimationBehaviour)FindObjectOfType(typeof(HandAnimationBehaviour))).Show(gameObject);
        state = Game1State.syringeInHand;
    }

    private Vector3 PointerOnPlane() {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        float enter;
        // The plane faces along the z axis and passes through the inject point, so the pointer is
        // projected to that depth.
        detectPlane.Raycast(ray, out enter);
        return ray.GetPoint(enter);
    }

    private bool NearInjectPoint(Transform t) {
        return Vector3.Distance(t.position, miniGame1.transform.Find("injectPoint").position) <= range;
    }

    private void InHandUpdate() {
        if (Time.time - preCuriousSoundTime > curiousIntervalTime) {
            animalSounds.PlayCurious();
            preCuriousSoundTime = Time.time;
        }
    }

    private void MoveUpdate() {
        transform.position = PointerOnPlane();
    }

    private void PushingUpdate() {
        if (!buttonHold) {
            return;
        }
        // pushed is how far the pointer has gone below the lowest point counted so far, capped at
        // 5 units per second; at 60 fps the cap is about 0.083 per frame.
        float pushed = Mathf.Min(lastDistance - PointerOnPlane().y, injectionSpeedLimit * Time.deltaTime);
        // Moving up or holding still pushes nothing and leaves lastDistance unchanged, so only new
        // downward travel counts.
        if (pushed <= 0) {
            return;
        }
        lastDistance -= pushed;
        distanceSinceLastSplash += pushed;
        // A splash plays for each 0.2 units of travel.
        if (distanceSinceLastSplash >= range) {
            splashSprite.PlayAnim("splash");
            distanceSinceLastSplash = 0;
        }
        // The first push always plays the hurt sound; later pushes play it at most once per
        // second.
        if (!pushingStarted || Time.time - preHurtTime > hurtIntervalTime) {
            animalSounds.PlayHurt();
            preHurtTime = Time.time;
            pushingStarted = true;
        }
        Vector3 scale = liquid.transform.localScale;
        // Clamped at 0. For example, scale 0.6 and a 0.1 push shrink the scale by 0.1 × 0.4 =
        // 0.04, to 0.56.
        scale.y = Mathf.Max(0, scale.y - pushed * levelYScaleStepPerPixel);
        liquid.transform.localScale = scale;
        if (scale.y <= 0) {
            buttonPushed = true;
            container.SetActive(false);
            ((HandAnimationBehaviour)FindObjectOfType(typeof(HandAnimationBehaviour))).Show(band);
            state = Game1State.bandInHand;
        }
    }

    private void DoneUpdate() {
        // The first frame in gameDone emits the stars once and starts the wait; on later frames
        // the second branch subtracts deltaTime and moves to reward when the wait runs out.
        if (waitForParticleTimeInSecond < 0) {
            GameObject.Find("stars").GetComponent<ParticleEmitter>().Emit();
            animalSounds.PlayHappy();
            waitForParticleTimeInSecond = 2;
        } else if ((waitForParticleTimeInSecond -= Time.deltaTime) <= 0) {
            state = Game1State.reward;
            Kids.util.Book.Show();
        }
    }
   

    private void BandInHandUpdate() {
        if (Time.time - preBandCuriousTime > bandCuriousIntervalTime) {
            animalSounds.PlayCurious();
            preBandCuriousTime = Time.time;
        }
        RaycastHit hit;
        // Only a press whose ray hits the band's collider within 100 units picks the band up.
        if (Input.GetMouseButtonDown(0) && band.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, 100)) {
            band.transform.parent = oldParent;
            ((HandAnimationBehaviour)FindObjectOfType(typeof(HandAnimationBehaviour))).Hide();
            state = Game1State.bandMove;
        }
    }

    private void BandMoveUpdate() {
        band.transform.position = PointerOnPlane();
        // The band follows the pointer every frame and is judged only on the frame the button is
        // released.
        if (!Input.GetMouseButtonUp(0)) {
            return;
        }
        if (NearInjectPoint(band.transform)) {
            band.transform.position = miniGame1.transform.Find("injectPoint").position;
            state = Game1State.gameDone;
        } else {
            ((HandAnimationBehaviour)FindObjectOfType(typeof(HandAnimationBehaviour))).Show(band);
            state = Game1State.bandInHand;
        }
    }

    // Update is called once per frame

    void Update() {
        // reward has no case, so nothing runs after the book.
        switch (state) {
            case Game1State.syringeInHand: InHandUpdate(); break;
            case Game1State.syingeMove: MoveUpdate(); break;
            case Game1State.syingeIn: PushingUpdate(); break;
            case Game1State.bandInHand: BandInHandUpdate(); break;
            case Game1State.bandMove: BandMoveUpdate(); break;
            case Game1State.gameDone: DoneUpdate(); break;
        }
    }



    private void OnTouch(UnityInputDetectorTouch touch) {
        mouseDown = true;
        if (state == Game1State.syringeInHand) {
            transform.parent = oldParent;
            ((HandAnimationBehaviour)FindObjectOfType(typeof(HandAnimationBehaviour))).Hide();
            state = Game1State.syingeMove;
        } else if (state == Game1State.syingeIn && touch.gameObject == button) {
            buttonHold = true;
            lastDistance = PointerOnPlane().y;
        }
    }

    /// <summary>
    /// Any release, anywhere, ends the button hold. A syringe dropped away from the point goes back
    /// to the hand.
    /// </summary>
    private void OnTouchReleaseAnywhere(UnityInputDetectorTouch t) {
        mouseDown = false;
        buttonHold = false;
        if (state == Game1State.syingeMove && !NearInjectPoint(transform)) {
            ShowHand();
        }
    }

    /// <summary>
    /// Uses the same distance test as OnTouchReleaseAnywhere with the opposite result: a release
    /// near the point snaps the syringe in and switches to syingeIn.
    /// </summary>
    private void OnTouchRelease(UnityInputDetectorTouch touch) {
        if (state == Game1State.syingeMove && NearInjectPoint(transform)) {
            transform.position = miniGame1.transform.Find("injectPoint").position;
            state = Game1State.syingeIn;
        }
    }


}
