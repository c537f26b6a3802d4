// Stand-in of SpriteManager 2's sprites. The art is missing: an animation prints its name, plays
// for one second, then calls the complete delegate.
using UnityEngine;

public class SpriteBase : MonoBehaviour {
    public delegate void AnimCompleteDelegate(SpriteBase sprite);
    protected AnimCompleteDelegate onComplete;
    public void SetAnimCompleteDelegate(AnimCompleteDelegate del) => onComplete = del;
}

public class PackedSprite : SpriteBase {
    float endTime = -1;

    public void PlayAnim(string anim) {
        Host.Print("sprite", name + " plays " + anim);
        endTime = Time.time + 1;
    }

    public bool IsAnimating() => endTime >= 0;

    void Update() {
        if (endTime < 0 || Time.time < endTime - 1e-4f) return;
        endTime = -1;
        onComplete?.Invoke(this);
    }
}
