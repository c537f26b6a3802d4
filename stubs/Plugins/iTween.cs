// Stand-in of iTween: moves, rotations about z and values (colours) interpolated linearly over the
// time, with the named update and complete messages.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
    Hashtable args;
    object from, to;
    float start;

    public static Hashtable Hash(params object[] args) {
        Hashtable h = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
        return h;
    }

    public static void MoveTo(GameObject target, Hashtable args) {
        Vector3 p = target.transform.position;
        Add(target, args, p, args.ContainsKey("position") ? (Vector3)args["position"] : new Vector3(Get(args, "x", p.x), Get(args, "y", p.y), Get(args, "z", p.z)));
    }
    public static void MoveBy(GameObject target, Hashtable args) {
        Vector3 p = target.transform.position;
        Add(target, args, p, p + new Vector3(Get(args, "x", 0), Get(args, "y", 0), Get(args, "z", 0)));
    }
    /// <summary>
    /// Turns about z only, starting from the current z, unlike iTween, which rotates all three
    /// axes.
    /// </summary>
    public static void RotateTo(GameObject target, Hashtable args) => Add(target, args, target.transform.eulerAngles.z, Get(args, "z", 0));
    public static void ValueTo(GameObject target, Hashtable args) => Add(target, args, args["from"], args["to"]);

    static void Add(GameObject target, Hashtable args, object from, object to) {
        iTween t = target.AddComponent<iTween>();
        t.args = args;
        t.start = Time.time;
        t.from = from;
        t.to = to;
    }

    static float Get(Hashtable args, string key, float otherwise) => args.ContainsKey(key) ? System.Convert.ToSingle(args[key]) : otherwise;

    void Update() {
        // Linear in time, with a time of 1 s when unset; real iTween eases by default
        // (easeOutExpo).
        float k = Mathf.Clamp01((Time.time - start) / Get(args, "time", 1));
        if (from is Color) {
            Color c = Color.Lerp((Color)from, (Color)to, k);
            if (args.ContainsKey("onupdate")) ((GameObject)args["onupdatetarget"] ?? gameObject).SendMessage((string)args["onupdate"], c);
        } else if (from is float) {
            transform.eulerAngles = new Vector3(0, 0, Mathf.Lerp((float)from, (float)to, k));
        } else {
            transform.position = Vector3.Lerp((Vector3)from, (Vector3)to, k);
        }
        if (k < 1) return;
        Destroy(this);
        if (args.ContainsKey("oncomplete")) ((GameObject)args["oncompletetarget"] ?? gameObject).SendMessage((string)args["oncomplete"], args["oncompleteparams"]);
    }
}
