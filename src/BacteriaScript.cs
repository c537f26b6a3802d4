/*
 * Makes one bacterium react to the scope. While its renderer is enabled, it plays a presence sound
 * every 3 to 8 seconds and plays a scare sound when the scope comes within 0.5 units. If the scope
 * stays within range for 1 second, it plays a die sound and destroys itself. Every sound goes
 * through the AudioSource on the object named "soundSet".
 */
using UnityEngine;



public class BacteriaScript : MonoBehaviour {
    private const float distance = 0.5f;

    public AudioClip dieClip, scareClip, presentClip;

    private GameObject scope;

    private GameObject background;

    private int bacteriaCount;

    private GameObject soundSet;

    private bool active;

    private Game2Behaviour game;

    private bool bexpose = true;

    private float preExposeTime = 0.0f;

    private bool bexplode;

    private int count;



    private float nextSoundTime;



    // Use this for initialization

    void Start() {
        scope = GameObject.Find("scope");
        background = GameObject.Find("background");
        soundSet = GameObject.Find("soundSet");
        game = (Game2Behaviour)FindObjectOfType(typeof(Game2Behaviour));
        setNextSoundTime();
    }



    private void setNextSoundTime() {
        nextSoundTime = Time.time + Random.Range(3f, 8f);
    }



    // Update is called once per frame

    void Update() {
        // A bacterium whose renderer is off neither makes sounds nor reacts to the scope.
        active = GetComponent<Renderer>().enabled;
        if (!active || bexplode) {
            return;
        }
        if (Time.time >= nextSoundTime) {
            MakePresentSound();
            setNextSoundTime();
        }
        // The scope's position is taken at this object's own z, so only the x/y separation counts.
        if (Vector3.Distance(new Vector3(scope.transform.position.x, scope.transform.position.y, transform.position.z), transform.position) >= distance) {
            // Leaving range resets bexpose, so coming back starts a fresh 1-second timer and plays
            // the scare sound again.
            bexpose = true;
        } else if (bexpose) {
            bexpose = false;
            preExposeTime = Time.time;
            soundSet.GetComponent<AudioSource>().PlayOneShot(scareClip);
        } else if (Time.time - preExposeTime >= 1) {
            bexplode = true;
            soundSet.GetComponent<AudioSource>().PlayOneShot(dieClip);
            Destroy(gameObject);
        }
    }



    public void MakePresentSound() {
        soundSet.GetComponent<AudioSource>().PlayOneShot(presentClip);
    }
}
