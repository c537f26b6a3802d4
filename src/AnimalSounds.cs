/*
 * In Awake, gives the object one AudioSource for each of the five mood clips, and each Play call
 * plays the matching source. A source takes the clip its field holds at Awake, so the fields must
 * be set before then; a Play call made before Awake finds no source.
 */
using UnityEngine;

/// <summary>
/// The patient's voice: one clip a mood, each played through its own AudioSource.
/// </summary>
public class AnimalSounds : MonoBehaviour {

    public AudioClip curiousClip, happyClip, hurtClip, coughClip, sighClip;

    private AudioSource curious, happy, hurt, cough, sigh;

    void Awake() {
        curious = AddSource(curiousClip);
        happy = AddSource(happyClip);
        hurt = AddSource(hurtClip);
        cough = AddSource(coughClip);
        sigh = AddSource(sighClip);
    }

    private AudioSource AddSource(AudioClip clip) {
        AudioSource source = gameObject.AddComponent<AudioSource>();
        source.clip = clip;
        return source;
    }

    public void PlayCurious() {
        curious.Play();
    }

    public void PlayHappy() {
        happy.Play();
    }

    public void PlayHurt() {
        hurt.Play();
    }

    public void PlayCough() {
        cough.Play();
    }

    public void PlaySigh() {
        sigh.Play();
    }
}
