// Stand-in of iTween: moves and values interpolated linearly over the time, with the named update and
// complete messages.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
    Hashtable args;
    Vector3 from, to;
    float start;

    public static Hashtable Hash(params object[] args) {
        Hashtable h = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
        return h;
    }

    public static void MoveBy(GameObject target, Hashtable args) {
        iTween t = target.AddComponent<iTween>();
        t.args = args;
        t.start = Time.time;
        t.from = target.transform.position;
        t.to = t.from + new Vector3(Get(args, "x"), Get(args, "y"), Get(args, "z"));
    }

    static float Get(Hashtable args, string key) => args.ContainsKey(key) ? System.Convert.ToSingle(args[key]) : 0;

    void Update() {
        float k = Mathf.Clamp01((Time.time - start) / Get(args, "time"));
        transform.position = Vector3.Lerp(from, to, k);
        if (k < 1) return;
        Destroy(this);
        if (args.ContainsKey("oncomplete")) gameObject.SendMessage((string)args["oncomplete"]);
    }
}
