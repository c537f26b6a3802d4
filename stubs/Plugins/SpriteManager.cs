// Stand-in of SpriteManager 2's sprites. The art is missing: an animation prints its name and plays
// for one second.
using UnityEngine;

public class SpriteBase : MonoBehaviour {
}

public class PackedSprite : SpriteBase {
    float endTime = -1;

    public void PlayAnim(string anim) {
        Host.Print("sprite", name + " plays " + anim);
        endTime = Time.time + 1;
    }

    public bool IsAnimating() => endTime >= 0 && Time.time < endTime - 1e-4f;
}
