using UnityEngine;

/// <summary>
/// Plays the smearing sound while cream is applied.
/// </summary>
public class SmearingScript : MonoBehaviour {

    // Use this for initialization

    void Start() {

    }



    // Update is called once per frame

    void Update() {

    }



    public void PlaySmearingSound() {
        GetComponent<AudioSource>().Play();

    }

}
