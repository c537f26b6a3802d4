/*
 * Declares a bug's settings and references: a flee distance of 2 units, a speed cap of 3, a public
 * isDead flag, links to Game8Behaviour and AnimalSounds, and die and presence clips set in the
 * inspector.
 */
using UnityEngine;

public class BugBehaviour : MonoBehaviour {

    private const float fleeDistance = 2.0f;
    private const float maxSpeed = 3f;
    private GameObject fleeTarget;

    public bool isDead = false;

    private Game8Behaviour gameScript;

    private AnimalSounds animalSounds;

    public AudioClip dieClip, presentClip;



    // Use this for initialization
    void Start(){        
    }

    void OnCollisionEnter(Collision c){       
    }

    // Update is called once per frame
    void Update() {        
    }

    private void DestoryBateria(SpriteBase spiteBase){        
    }

    private void Wander() {
    }

    public void MakePresentSound() {
    }
}
