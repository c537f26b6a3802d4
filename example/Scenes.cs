using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The level loader: builds each level's objects as its scene would hold them (the scenes
/// themselves are not written). Positions are local to the parent; one unit is one screen unit.
/// </summary>
public static class Scenes {
    static List<Component> built = new List<Component>();

    public static void Load(string level) {
        built.Clear();
        switch (level) {
            case "miniGame1": MiniGame1(); break;
            default: Host.Print("level", level + " has no scene yet"); return;
        }
        Add<Camera>(Obj("Main Camera", 0, 0, -10));
        Add<UnityInputDetector>(Obj("UnityInputDetector", 0, 0));
        foreach (Component c in built)
            foreach (FieldInfo f in c.GetType().GetFields())
                if (f.FieldType == typeof(AudioClip) && f.GetValue(c) == null) f.SetValue(c, new AudioClip(f.Name));
    }

    static GameObject Obj(string name, float x, float y, float z = 0, GameObject parent = null) {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(x, y, z);
        return go;
    }

    static T Add<T>(GameObject go) where T : Component, new() {
        T c = go.AddComponent<T>();
        built.Add(c);
        return c;
    }

    static GameObject Box(GameObject go, float width, float height) {
        go.AddComponent<BoxCollider>().size = new Vector3(width, height, 0.1f);
        return go;
    }

    static void MiniGame1() {
        GameObject root = Obj("miniGame1", 0, 0);
        Add<miniGame1>(root).animal = MiniGameAnimal.dog;
        Add<AnimalSounds>(root);
        Obj("injectPoint", 1, 0, 0, root);
        GameObject ass = Obj("ass", 1, 0, 1);
        Add<PackedSprite>(ass);
        GameObject splash = Obj("splash", 0, 0, -0.5f, ass);
        Add<Renderer>(splash).enabled = false;
        Add<PackedSprite>(splash);
        Add<AssBehaviour>(ass).splash = splash;
        GameObject hand = Obj("hand", -2, -1);
        Add<PackedSprite>(hand);
        Add<HandAnimationBehaviour>(hand);
        GameObject syringe = Obj("syringe", -2, -1);
        Add<SyringeBehaviour>(syringe);
        GameObject container = Box(Obj("container", 0, 0, 0, syringe), 0.4f, 1);
        Obj("liquid", 0, 0, 0, container);
        Box(Obj("button", 0, 0.6f, -0.1f, container), 0.4f, 0.2f);
        Box(Obj("band", 3, 2), 0.4f, 0.2f);
        Add<ParticleEmitter>(Obj("stars", 1, 0, -1));
    }
}
