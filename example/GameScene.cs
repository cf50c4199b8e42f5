// Plays Unity's part at launch: builds the game's scenes as Unity would load them. The main scene's
// root objects that the game looks up get the game's own scripts that its code asks of them; prefab
// fields get blank placeholders carrying the scripts those prefabs carry; art fields get blank
// sprites. Nothing else of the scene is written: children the code looks up are made blank on first
// look-up by the engine stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class GameScene
{
    public const int MainScene = 0, StoreScene = 1;

    /// <summary>A new launch of the game: fresh engine, the game's statics as at start, scenes registered.</summary>
    public static void Launch(string dataPath)
    {
        Host.Reset();
        GameStatics.Reset();
        Application.persistentDataPath = dataPath;
        Host.RegisterScene(MainScene, "Main", BuildMain);
        Host.RegisterScene(StoreScene, "MyIAP", BuildStore);
        Host.Launch(MainScene);
    }

    static readonly List<GameObject> roots = new List<GameObject>();

    // A root object of the scene; it is activated, with its scripts' Awake and OnEnable, once the
    // whole scene is built, as Unity does on load.
    static GameObject Root(string name, params Type[] scripts)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        roots.Add(go);
        foreach (Type t in scripts) go.AddComponent(t);
        return go;
    }

    // A child (by path) of a root, with the given scripts.
    static GameObject Child(GameObject root, string path, params Type[] scripts)
    {
        GameObject go = root.transform.Find(path).gameObject;
        foreach (Type t in scripts) go.AddComponent(t);
        return go;
    }

    // A pressable button: a child with a 3D collider for the game's ray casts.
    static GameObject Button(GameObject root, string path)
    {
        GameObject go = root.transform.Find(path).gameObject;
        go.AddComponent<BoxCollider>();
        return go;
    }

    static void Activate()
    {
        foreach (GameObject go in roots) go.SetActive(true);
        roots.Clear();
    }

    static GameObject Prefab(string name, params Type[] scripts)
    {
        GameObject go = Host.MakePrefab(name);
        foreach (Type t in scripts) go.AddComponent(t);
        FillArt(go);
        return go;
    }

    static void BuildMain()
    {
        // The persistent object first: its Start opens the game before the others start.
        GameObject main = Root("MainObject", typeof(MainObjectController), typeof(myAdMobController), typeof(UnityAdController),
            typeof(GameCenter), typeof(PushNotificationsAndroid), typeof(GoogleAnalyticsV3));
        main.GetComponent<MainObjectController>().googleAnalytics = main.GetComponent<GoogleAnalyticsV3>();
        main.GetComponent<MainObjectController>().FirstAdPrefab = Prefab("FirstAdPrefab", typeof(FirstAdController));

        GameObject camera = Root("Main Camera", typeof(Camera));
        camera.tag = "MainCamera";
        Root("CameraUI", typeof(Camera));

        GameObject level = Root("LevelController", typeof(LevelController));
        GameObject bb2 = Root("BB2", typeof(BB2controller));
        GameObject menu = Root("MenuSSS");

        foreach (string name in new[] { "AudioSFX", "Audio-BG-Class2", "Audio-BG-Click", "Audio-BG-Draw", "Audio-BG-Slide", "Audio-CoinUpDown",
            "Audio-Extra", "Audio-GR-Baloon", "Audio-GR-City", "Audio-GR-Spray", "AudioVoiceOver-BL", "AudioVoiceOver-GR",
            "Audio_Block_1", "Audio_Block_2", "Audio_Block_3" })
        {
            GameObject audio = Root(name, typeof(AudioController));
            for (int i = 0; i < 16; i++) audio.AddComponent<AudioSource>();
            audio.GetComponent<AudioController>().sounds = audio.GetComponents<AudioSource>();
        }
        foreach (string name in new[] { "Audio-BG-FireExplode", "Audio-BG-FireShoot" })
            Root(name, typeof(AudioControllerByName));

        GameObject levels = Root("LevelSSS");
        GameObject levelsB = Root("LevelSSS_B");
        foreach (Type t in typeof(LevelController).Assembly.GetTypes().Where(t => t.Name.StartsWith("Level_")).OrderBy(t => t.Name.Length).ThenBy(t => t.Name))
            (t.Name.StartsWith("Level_A") ? levels : levelsB).AddComponent(t);

        Root("AllCopySprites", typeof(AllSpritesController));
        Root("BackAxAll");
        Root("Touch1");

        FillLevelController(level.GetComponent<LevelController>());
        foreach (GameObject root in roots) FillArt(root);
        Activate();
    }

    static void FillLevelController(LevelController lc)
    {
        lc.pinPrefab = Prefab("Pin", typeof(PinController));
        lc.woodPrefab = Prefab("Wood", typeof(WoodController));
        lc.pinPrefabGrafity = Prefab("PinGrafity", typeof(PinController));
        lc.woodPrefabGrafity = Prefab("WoodGrafity", typeof(WoodController));
    }

    static void BuildStore()
    {
        GameObject iap = Root("IAP", typeof(Soomla.Store.Example.IAP));
        FillArt(iap);
        Activate();
    }

    // Blank art for the scripts' art fields that the scene would have set: sprites, sprite lists,
    // textures, materials and clips.
    static void FillArt(GameObject go)
    {
        foreach (Transform t in go.GetComponentsInChildren<Transform>())
            foreach (MonoBehaviour mb in t.gameObject.GetComponents<MonoBehaviour>())
                for (Type type = mb.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
                    foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    {
                        if (f.GetValue(mb) != null) continue;
                        if (f.FieldType == typeof(Sprite[])) f.SetValue(mb, Enumerable.Range(0, 40).Select(i => new Sprite { name = f.Name + i }).ToArray());
                        else if (f.FieldType == typeof(Sprite)) f.SetValue(mb, new Sprite { name = f.Name });
                        else if (f.FieldType == typeof(Texture2D)) f.SetValue(mb, new Texture2D(256, 256));
                        else if (f.FieldType == typeof(Material)) f.SetValue(mb, new Material { name = f.Name });
                        else if (f.FieldType == typeof(AudioClip)) f.SetValue(mb, new AudioClip { name = f.Name });
                        else if (f.FieldType == typeof(AudioClip[])) f.SetValue(mb, Enumerable.Range(0, 10).Select(i => new AudioClip { name = f.Name + i }).ToArray());
                    }
    }
}
