// Stand-in of the Unity engine: camera, input, time, application, player prefs and physics.
using System.Collections.Generic;

namespace UnityEngine {
    /// <summary>Orthographic, one screen unit a world unit, looking along +z.</summary>
    public class Camera : Behaviour {
        /// <summary>
        /// Returns the first enabled camera on an active object, whatever its tag; Unity's
        /// Camera.main wants the MainCamera tag.
        /// </summary>
        public static Camera main => Host.Active().ConvertAll(go => go.GetComponent<Camera>()).Find(c => c && c.enabled);
        public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3(p.x, p.y, transform.position.z + p.z);
        public Ray ScreenPointToRay(Vector3 p) => new Ray(new Vector3(p.x, p.y, transform.position.z), Vector3.forward);
    }

    public static class Input {
        internal static bool held, down, up;
        public static Vector3 mousePosition;
        public static bool GetMouseButtonDown(int button) => down;
        public static bool GetMouseButton(int button) => held;
        public static bool GetMouseButtonUp(int button) => up;
    }

    public static class Time {
        public static float time;
        /// <summary>
        /// Fixed at 0.02 s, where Unity gives the real length of the last frame.
        /// </summary>
        public static float deltaTime => 0.02f;
    }

    public static class Application {
        public static string loadedLevelName;
        public static void LoadLevel(string name) => Host.pendingLevel = name;
    }

    public static class PlayerPrefs {
        /// <summary>
        /// Kept in memory only and emptied by Host.Reset; Unity writes player prefs to disk.
        /// </summary>
        internal static Dictionary<string, object> prefs = new Dictionary<string, object>();
        public static int GetInt(string key) => prefs.ContainsKey(key) ? (int)prefs[key] : 0;
        public static void SetInt(string key, int value) => prefs[key] = value;
    }

    public abstract class Collider : Component {
        public bool enabled = true;
        public abstract Bounds bounds { get; }
        public bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) {
            bool ok = bounds.IntersectRay(ray, out float d) && d <= maxDistance;
            hit = new RaycastHit { collider = this, distance = d };
            return ok;
        }
    }

    /// <summary>Its size is scaled by its object's localScale.</summary>
    public class BoxCollider : Collider {
        public Vector3 center, size = Vector3.one;
        public override Bounds bounds {
            get {
                Vector3 s = Vector3.Scale(size, transform.localScale);
                return new Bounds(transform.position + Vector3.Scale(center, transform.localScale), new Vector3(System.Math.Abs(s.x), System.Math.Abs(s.y), System.Math.Abs(s.z)));
            }
        }
    }

    public static class Physics {
        /// <summary>The nearest enabled collider of an active object.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hit) {
            hit = new RaycastHit { distance = float.MaxValue };
            foreach (GameObject go in Host.Active())
                foreach (Component c in go.components)
                    if (c is Collider k && k.enabled && k.Raycast(ray, out RaycastHit h, float.MaxValue) && h.distance < hit.distance) hit = h;
            return hit.collider != null;
        }
    }

    public class Collision { }

    public sealed class ExecuteInEditMode : System.Attribute { }
}
