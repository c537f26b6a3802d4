// Stand-in of the Unity engine: the devices. Art and sound are missing, so each prints what a player
// would see or hear.
namespace UnityEngine {
    /// <summary>A named placeholder.</summary>
    public class AudioClip : Object {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Behaviour {
        public AudioClip clip;
        public void Play() => Host.Print("audio", clip.name);
        public void PlayOneShot(AudioClip c) => Host.Print("audio", c.name);
    }

    public class Material {
        public Color color = Color.white;
    }

    public class Renderer : Component {
        bool on = true;
        public Material material = new Material();
        public bool enabled {
            get => on;
            set { if (on != value) Host.Print("renderer", name + (value ? " shown" : " hidden")); on = value; }
        }
    }

    public class ParticleEmitter : Component {
        public void Emit() => Host.Print("particles", name + " emit");
    }
}
