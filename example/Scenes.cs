/*
 * Builds each level's objects in code instead of loading a scene file, and is handed to the host
 * as its level loader. Load empties the list of built components and runs the builder for the
 * named level. It then gives every known level a camera and a touch detector, and last fills each
 * still-empty public AudioClip field of the built components. Builders chain Obj, Box, Add and
 * Prefab: Obj places an object, Box gives it a collider, Add attaches and records a component, and
 * Prefab deactivates it. Host calls Awake and OnEnable on the active objects after Load returns,
 * so the fields set here are in place by then.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The level loader: builds each level's objects as its scene would hold them (the scenes
/// themselves are not written). Positions are local to the parent; one unit is one screen unit.
/// </summary>
public static class Scenes {
    /// <summary>
    /// Every component attached through Add since the last Load. Load clears it first, so the clip
    /// pass sees only the current level's components.
    /// </summary>
    static List<Component> built = new List<Component>();

    public static void Load(string level) {
        built.Clear();
        switch (level) {
            case "MainGame": MainGame(); break;
            case "miniGame1": MiniGame1(); break;
            case "miniGame2": MiniGame2(); break;
            case "miniGame3": MiniGame3(); break;
            case "miniGame4": MiniGame4(); break;
            case "miniGame5": MiniGame5(); break;
            case "miniGame6": MiniGame6(); break;
            case "miniGame12": MiniGame12(); break;
            // An unknown name returns here, before the camera and detector are added. Host has
            // already removed the old objects, so the scene is left empty.
            default: Host.Print("level", level + " has no scene yet"); return;
        }
        // Added after the level at z -10, so its rays toward +z start in front of every collider
        // built here. The step cameras of miniGame12 are disabled, so this is the only enabled
        // camera when a level starts, which Camera.main relies on.
        Add<Camera>(Obj("Main Camera", 0, 0, -10));
        Add<UnityInputDetector>(Obj("UnityInputDetector", 0, 0));
        // The clip pass gives each null public AudioClip field a clip named after the field. For
        // example, an AudioSource added without a clip gets one named "clip", and
        // AnimalSounds.hurtClip gets one named "hurtClip". This runs before Awake, so AnimalSounds
        // hands the filled clips to its sources. Fields already set, as in MiniGame12, keep their
        // clip.
        foreach (Component c in built)
            foreach (FieldInfo f in c.GetType().GetFields())
                if (f.FieldType == typeof(AudioClip) && f.GetValue(c) == null) f.SetValue(c, new AudioClip(f.Name));
    }

    /// <summary>
    /// The parent is attached before localPosition is set, so x, y and z are taken relative to the
    /// parent. z defaults to 0.
    /// </summary>
    static GameObject Obj(string name, float x, float y, float z = 0, GameObject parent = null) {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(x, y, z);
        return go;
    }

    /// <summary>
    /// Only components attached through here are recorded in built and so reach the clip pass. The
    /// BoxCollider added by Box is not recorded.
    /// </summary>
    static T Add<T>(GameObject go) where T : Component, new() {
        T c = go.AddComponent<T>();
        built.Add(c);
        return c;
    }

    /// <summary>
    /// The collider is 0.1 deep along z. The same object is returned so calls can nest, as in
    /// Box(Obj(...), w, h).
    /// </summary>
    static GameObject Box(GameObject go, float width, float height) {
        go.AddComponent<BoxCollider>().size = new Vector3(width, height, 0.1f);
        return go;
    }

    /// <summary>A prefab: not in the scene until it is instantiated.</summary>
    static GameObject Prefab(GameObject go) {
        // Inactive objects are left out of Host.Active, so while inactive a prefab is not woken,
        // updated or hit by raycasts.
        go.SetActive(false);
        return go;
    }

    /// <summary>
    /// Used by miniGame1 to 4 and 12. The hand is placed at (-2, -1), the spot where miniGame1 to 4
    /// put their tool. The behaviour is returned so MiniGame12 can give it to its tools.
    /// </summary>
    static HandAnimationBehaviour Hand(string name) {
        GameObject hand = Obj(name, -2, -1);
        Add<PackedSprite>(hand);
        return Add<HandAnimationBehaviour>(hand);
    }

    static void MiniGame1() {
        GameObject root = Obj("miniGame1", 0, 0);
        Add<miniGame1>(root).animal = MiniGameAnimal.dog;
        Add<AnimalSounds>(root);
        Obj("injectPoint", 1, 0, 0, root);
        GameObject ass = Obj("ass", 1, 0, 1);
        Add<PackedSprite>(ass);
        // The splash is 0.5 in front of the ass, which sits at z 1, behind the syringe and hand.
        GameObject splash = Obj("splash", 0, 0, -0.5f, ass);
        Add<Renderer>(splash).enabled = false;
        Add<PackedSprite>(splash);
        Add<AssBehaviour>(ass).splash = splash;
        Hand("hand");
        GameObject syringe = Obj("syringe", -2, -1);
        Add<SyringeBehaviour>(syringe);
        // The container, its liquid and its button hang under the syringe and move with it. The
        // container's box reaches up to 0.5, so the button's box, 0.2 high at 0.6, spans 0.5 to
        // 0.7, just above it.
        GameObject container = Box(Obj("container", 0, 0, 0, syringe), 0.4f, 1);
        Obj("liquid", 0, 0, 0, container);
        Box(Obj("button", 0, 0.6f, -0.1f, container), 0.4f, 0.2f);
        Box(Obj("band", 3, 2), 0.4f, 0.2f);
        Add<ParticleEmitter>(Obj("stars", 1, 0, -1));
    }

    /// <summary>
    /// Each miniGame12 step gets its own disabled camera, an animalMarker one unit up and a tool
    /// marker at the given height, all under the step.
    /// </summary>
    static GameObject Step(string name, string marker, float y) {
        GameObject step = Obj(name, 0, 0);
        Add<Camera>(Obj("camera", 0, 0, -10, step)).enabled = false;
        Obj("animalMarker", 0, 1, 0, step);
        Obj(marker, 0, y, 0, step);
        return step;
    }

    static void MiniGame12() {
        GameObject step1 = Step("step1", "thermometerMarker", 0.3f);
        // Only step1 starts with isActive set. The other steps keep their default.
        Add<Minigame12Step1>(step1).isActive = true;
        GameObject step2 = Step("step2", "towelMarker", 2);
        Add<Minigame12Step2>(step2);
        Add<AudioSource>(step2).clip = new AudioClip("sizzling");
        Add<ParticleEmitter>(Obj("steam", 0, 2, -1, step2));
        GameObject step3 = Step("step3", "medicineMarker", 0.3f);
        Obj("mouthMarker", 0, 0.4f, 0, step3);
        Add<Minigame12Step3>(step3);
        Add<AudioSource>(step3).clip = new AudioClip("drink");
        Add<ParticleEmitter>(Obj("stars", 0, 1, -1, step3));
        GameObject animal = Obj("animal", 0, 0);
        Add<PackedSprite>(animal);
        Add<AnimationScript>(animal);
        Add<Renderer>(animal);
        Add<SM2SpriteGradient>(animal);
        Add<AnimalSounds>(animal);
        // The face parts are empty children at the animal's centre, 0.1 in front of it.
        foreach (string part in new[] { "tears", "armPatch", "normalEyes", "redEyes", "arms", "eyelid" }) Obj(part, 0, 0, -0.1f, animal);
        HandAnimationBehaviour pandaHand = Hand("pandaHand");
        // The thermometer, towel and potion all start at (5, 5) and share the one pandaHand.
        GameObject thermometer = Box(Obj("thermometer", 5, 5), 0.2f, 0.8f);
        Add<Thermometer>(thermometer).pandaHand = pandaHand;
        Add<Drag>(thermometer);
        Add<PackedSprite>(thermometer);
        Add<AudioSource>(thermometer).clip = new AudioClip("burst");
        Add<ThermometerBehaviour>(Box(Obj("mercury", 0, 0, 0.01f, thermometer), 0.05f, 1));
        GameObject towel = Box(Obj("towel", 5, 5), 0.8f, 0.4f);
        Add<Towel>(towel).pandaHand = pandaHand;
        Add<Drag>(towel);
        GameObject potion = Box(Obj("potion", 5, 5), 0.3f, 0.6f);
        Add<Medicine>(potion).pandaHand = pandaHand;
        Add<Drag>(potion);
        Obj("top", 0, 0.4f, 0, potion);
        // The drop and the poured liquid start inactive, unlike the top.
        Obj("drop", 0, -0.4f, 0, potion).SetActive(false);
        Obj("liquid", 0, -0.6f, 0, potion).SetActive(false);
    }

    static void MiniGame2() {
        FaceImageScript face = Add<FaceImageScript>(Obj("face", 0, 0));
        face.animalType = MiniGameAnimal.rabbit;
        face.animal = Obj("animals", 0, 0, 0, face.gameObject);
        // Enum.GetValues gives cat, dog, rabbit and pig in declared order, so "animals" gets one
        // child per animal, each with an ear marker, whichever animalType is set.
        foreach (MiniGameAnimal a in System.Enum.GetValues(typeof(MiniGameAnimal))) {
            GameObject animal = Obj(a.ToString(), 0, 0, 0, face.animal);
            Add<PackedSprite>(animal);
            Obj("ear", 1, 0.5f, 0, animal);
        }
        face.earGlowPrefab = Prefab(Obj("earGlow", 0, 0));
        Hand("hand");
        Add<FaceGameScript>(Box(Obj("flashlight", -2, -1), 0.3f, 0.6f));
        GameObject background = Box(Obj("background", 0, 0, 1), 4, 3);
        Add<Renderer>(background);
        CreateBacteriaScript create = Add<CreateBacteriaScript>(background);
        GameObject[] bacteria = new GameObject[5];
        // Five inactive bacteria prefabs, bacteria1 to bacteria5, each wired below to the field of
        // the same number.
        for (int i = 0; i < 5; i++) {
            bacteria[i] = Prefab(Obj("bacteria" + (i + 1), 0, 0));
            Add<Renderer>(bacteria[i]);
            Add<BacteriaScript>(bacteria[i]);
        }
        create.bacteria1 = bacteria[0];
        create.bacteria2 = bacteria[1];
        create.bacteria3 = bacteria[2];
        create.bacteria4 = bacteria[3];
        create.bacteria5 = bacteria[4];
        GameObject scope = Obj("scope", 0, -2, -0.5f, background);
        Add<Renderer>(scope);
        Add<ScopeScript>(scope);
        Add<Game2Behaviour>(Obj("game2", 0, 0));
        GameObject stars = Obj("stars", 0, 0, -1);
        Add<PackedSprite>(Obj("star1", -1, 1, 0, stars));
        Add<PackedSprite>(Obj("star2", 1, 1, 0, stars));
        Add<AudioSource>(Obj("soundSet", 0, 0));
    }

    static void MiniGame3() {
        BumpCreatorScript creator = Add<BumpCreatorScript>(Obj("bumpCreator", 0, 0));
        creator.miniGameAnimal = MiniGameAnimal.cat;
        // One face per animal under the creator, each with a cheek box and a chin box on opposite
        // corners, at (-0.8, 0.5) and (0.8, -0.5).
        foreach (MiniGameAnimal a in System.Enum.GetValues(typeof(MiniGameAnimal))) {
            GameObject face = Obj(a.ToString(), 0, 0, 0, creator.gameObject);
            Box(Obj("cheek", -0.8f, 0.5f, 0, face), 0.6f, 0.4f);
            Box(Obj("chin", 0.8f, -0.5f, 0, face), 0.6f, 0.4f);
        }
        creator.bumpPrefab = Prefab(Obj("bump", 0, 0));
        // BumpScript is attached after Prefab has made the bump inactive, so it is not woken with
        // the level. The three cream prefabs get no component.
        Add<BumpScript>(creator.bumpPrefab);
        creator.bumpCreamPrefab1 = Prefab(Obj("cream1", 0, 0));
        creator.bumpCreamPrefab2 = Prefab(Obj("cream2", 0, 0));
        creator.bumpCreamPrefab3 = Prefab(Obj("cream3", 0, 0));
        Hand("hand");
        GameObject ointment = Box(Obj("ointment", -2, -1, -0.5f), 0.3f, 0.6f);
        Add<FaceScript>(ointment);
        Add<SmearingScript>(ointment);
        Add<AudioSource>(ointment).clip = new AudioClip("smearing");
        GameObject head = Obj("head", 0, 0, 1);
        Add<PackedSprite>(head);
        Add<AnimationScript>(head);
        Add<AnimalSounds>(head);
    }

    static void MiniGame4() {
        GameObject animal = Obj("animal", 0, 1, 1);
        Add<Game4Behaviour>(animal).animal = MiniGameAnimal.pig;
        Add<AudioSource>(animal);
        Add<AnimalSounds>(animal);
        Obj("heart", 0.3f, 0.5f, 0, animal);
        Obj("lung", -0.5f, 0.6f, 0, animal);
        Obj("stomach", 0, -0.6f, 0, animal);
        Hand("hand");
        Add<SteBehaviourScript>(Box(Obj("stethoscope", -2, -1), 0.4f, 0.4f));
        GameObject machine = Box(Obj("heartMachine", 0, -2), 4, 1);
        Add<AudioSource>(machine);
        Add<CuringBehaviour>(machine);
        // Four curves are spaced along the machine at x = i - 1.5, giving -1.5, -0.5, 0.5 and 1.5,
        // and each is told its index 0 to 3.
        for (int i = 0; i < 4; i++) Add<CurveIndex>(Obj("curve" + i, i - 1.5f, 0, -0.1f, machine)).curveIndex = i;
        Add<ParticleEmitter>(Obj("stars", 0, 0, -1));
    }

    static void MiniGame5() {
        Game5Behaviour game = Add<Game5Behaviour>(Obj("game5", 0, 0));
        game.allObjects = new ItemBehaviour[3];
        for (int i = 0; i < 3; i++) {
            // Items sit at x = i * 6 - 6, giving -6, 0 and 6, at y 4 and z 1. Each id matches its
            // array index.
            game.allObjects[i] = Add<ItemBehaviour>(Obj("item" + i, i * 6 - 6, 4, 1));
            game.allObjects[i].id = i;
        }
        // The hand is built inside its handHome at (0, -8) with a local position of (0, 0), so it
        // starts on its home.
        GameObject hand = Box(Obj("hand", 0, 0, 0, Obj("handHome", 0, -8)), 1, 1);
        Add<PackedSprite>(hand);
        Add<HandAnimationBehaviour>(hand);
        Add<HandBehaviour>(hand);
    }

    static void MiniGame6() {
        Add<AnimalSounds>(Obj("animal", 0, 0, 1));
        GameObject xray = Box(Obj("xray", -3, -2), 2, 2);
        Add<Drag>(xray);
        Add<XRayScript>(xray);
        Add<PackedSprite>(xray);
        GameObject panel = Obj("panel", 0, 0, -0.1f, xray);
        // The panel starts inactive, and with it every bone and target built under it below.
        Add<GamePanelBehaviour>(panel).gameObject.SetActive(false);
        // Four numbers per bone: its x and y, then its target's x and y. Bone 0 is at (0, 0.5),
        // right on its target, and is fixed at start. Bone 1 at (-0.6, -0.6) aims for (0, -0.3).
        // Bone 2 at (0.6, -0.6) aims for (0.3, 0).
        float[] bones = { 0, 0.5f, 0, 0.5f, -0.6f, -0.6f, 0, -0.3f, 0.6f, -0.6f, 0.3f, 0 };
        for (int i = 0; i < 3; i++) {
            GameObject bone = Box(Obj("bone" + i, bones[i * 4], bones[i * 4 + 1], -0.1f, panel), 0.3f, 0.3f);
            Add<GameBoneBehaviour>(bone).fixOnStart = i == 0;
            // Only bone 1 starts turned, to 270 degrees about z.
            bone.transform.eulerAngles = new Vector3(0, 0, i == 1 ? 270 : 0);
            Obj("bone" + i + "Target", bones[i * 4 + 2], bones[i * 4 + 3], -0.1f, panel);
        }
        Add<Game6Behaviour>(Obj("game6", 0, 0));
        Add<ParticleEmitter>(Obj("stars", 0, 0, -1));
    }

    static void MainGame() {
        MainGameScript hub = Add<MainGameScript>(Obj("MainGame", 0, 0));
        Add<DataPersistence>(hub.gameObject);
        GameObject building = Obj("building", 0, 0, 0, hub.gameObject);
        hub.bsb = Add<BuildingScrollBehaviour>(building);
        Add<PackedSprite>(Obj("door", -3, 0, 0, building));
        Add<sitScript>(Obj("seat", -1, 0, 0, building));
        hub.allWard = new[] { Add<wardScript>(Obj("ward", 2, 2, 0, building)) };
        // PackedSprite and elevatorBehaviour share the elevator object, reached through the
        // sprite's gameObject.
        Add<elevatorBehaviour>(Add<PackedSprite>(Obj("elevator", 3, 6, 0, building)).gameObject);
        // The suitCase is built inside a billboard at z -1, with its own z of -1 on top of that.
        Box(Obj("suitCase", 0, -1, -1, Obj("billboard", 0, 0, -1, hub.gameObject)), 1, 1);
        foreach (MiniGameAnimal a in System.Enum.GetValues(typeof(MiniGameAnimal))) {
            // Each animal gets one inactive patient named after it, with a 0.6 box, its animal
            // set, and a place in hub.allAnimals.
            GameObject patient = Prefab(Box(Obj(a.ToString(), 0, 0), 0.6f, 0.6f));
            Add<patientScript>(patient).animal = a;
            Add<PackedSprite>(patient);
            hub.allAnimals.Add(patient);
        }
    }
}
