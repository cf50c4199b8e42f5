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

public static partial class GameScene
{
    public const int MainScene = 0, StoreScene = 1;

    /// <summary>A new launch of the game: fresh engine, the game's statics as at start, scenes registered.</summary>
    public static void Launch(string dataPath)
    {
        filled.Clear();
        Host.Reset();
        GameStatics.Reset();
        Application.persistentDataPath = dataPath;
        Host.RegisterScene(MainScene, "Main", BuildMain);
        Host.RegisterScene(StoreScene, "MyIAP", BuildStore);
        Host.Launch(MainScene);
    }

    static readonly List<GameObject> roots = new List<GameObject>();
    static readonly HashSet<GameObject> filled = new HashSet<GameObject>();

    // A root object of the scene; it is activated, with its scripts' Awake and OnEnable, once the
    // whole scene is built, as Unity does on load.
    static GameObject Root(string name, params Type[] scripts)
    {
        GameObject go = roots.FirstOrDefault(r => r.name == name);
        if (go == null)
        {
            go = new GameObject(name);
            go.SetActive(false);
            roots.Add(go);
        }
        return With(go, scripts);
    }

    // A child (by path) of a root, with the given scripts.
    static GameObject Child(GameObject root, string path, params Type[] scripts) => With(root.transform.Find(path).gameObject, scripts);

    static GameObject With(GameObject go, Type[] scripts)
    {
        foreach (Type t in scripts) if (go.GetComponent(t) == null) go.AddComponent(t);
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

    static GameObject Prefab(string name, params Type[] scripts) => With(Host.MakePrefab(name), scripts);

    static void BuildMain()
    {
        // The persistent object first: its Start opens the game before the others start.
        GameObject main = Root("MainObject", typeof(MainObjectController), typeof(myAdMobController), typeof(UnityAdController),
            typeof(GameCenter), typeof(PushNotificationsAndroid));
        // Analytics: its own object, kept over scene loads by GAV3controller.
        main.GetComponent<MainObjectController>().googleAnalytics = Root("GAv3", typeof(GoogleAnalyticsV3), typeof(GAV3controller)).GetComponent<GoogleAnalyticsV3>();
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

        // The room behind the board, and what is drawn on the board.
        GameObject room = Root("Room");
        Child(room, "GraffitiWall").SetActive(false);
        Child(menu, "RemainBorder/Border-L");
        Child(menu, "RemainBorder/RemainNumber");
        foreach (string holder in new[] { "BlockSSS", "PinSSS", "BlockBaseSSS", "DeleteObjectSSS", "BackBlockSSS", "BasePointSSS", "ParticleSSS" })
            Root(holder);
        Root("AllCopySprites", typeof(AllSpritesController));
        Root("BackAxAll");
        Root("Touch1");
        Root("PinTimer", typeof(PinTimerController));
        GameObject hand = Root("HandBase");
        Child(hand, "HandChalk");
        Child(hand, "HandSpray");
        Root("RewardText");

        // The start page and the panels that slide down with BB2.
        Button(bb2, "StartMenu/Butt-Start");
        Button(bb2, "StartMenu/Butt-info");
        Child(bb2, "BoosterMenu", typeof(BoosterMenuController));
        Button(bb2, "BoosterMenu/Butt-Play1");
        Button(bb2, "BoosterMenu/Butt-Back-Booster");

        // The main menu: the month calendar and the page that shows other months.
        GameObject firstMenu = Child(menu, "FirstMenu");
        GameObject calendar = Child(menu, "FirstMenu/Calendar", typeof(CalendarController));
        calendar.GetComponent<CalendarController>().dayNumberText = DayNumberPrefab();
        Button(menu, "FirstMenu/MonthSelect/Level_Next");
        Button(menu, "FirstMenu/MonthSelect/Level_Previous");
        Child(menu, "FirstMenu/LevelMonthSprite");
        GameObject calendarPage = Child(menu, "FirstMenu/CalendarPage", typeof(CalendarPage));
        Child(calendarPage, "Calendar2", typeof(CalendarController2)).GetComponent<CalendarController2>().dayNumberText = DayNumberPrefab();

        LevelController lc = level.GetComponent<LevelController>();
        FillLevelController(lc);

        // The parts of the scene that each group of the game's jobs looks up.
        BuildMenus(main, lc, bb2, menu);
        BuildPlay(main, lc, bb2, menu);
        BuildRewards(main, lc, bb2, menu);
        BuildServices(main, lc, bb2, menu);
        BuildTips(main, lc, bb2, menu);

        // BB2's pages start hidden; BB2controller shows one at a time.
        foreach (Transform page in bb2.transform) page.gameObject.SetActive(false);

        foreach (GameObject root in roots) FillArt(root);
        Activate();
    }

    // Start page, calendar, level choice, booster page and settings.
    static partial void BuildMenus(GameObject main, LevelController lc, GameObject bb2, GameObject menu);
    // Playing a level: blocks, pins, win and fail menus, revive.
    static partial void BuildPlay(GameObject main, LevelController lc, GameObject bb2, GameObject menu);
    // Lucky wheel, week reward, sharing and rating.
    static partial void BuildRewards(GameObject main, LevelController lc, GameObject bb2, GameObject menu);
    // Store, ads, leaderboard, play-data upload and analytics.
    static partial void BuildServices(GameObject main, LevelController lc, GameObject bb2, GameObject menu);
    // First-time tips, graffiti levels, exit dialog and tester menus.
    static partial void BuildTips(GameObject main, LevelController lc, GameObject bb2, GameObject menu);

    // A day of the calendar: its number drawn with digit sprites that move a little.
    static GameObject DayNumberPrefab()
    {
        GameObject day = Prefab("DayNumber");
        day.AddComponent<BoxCollider>();
        foreach (string digit in new[] { "Num1", "Num2-1", "Num2-2" })
            day.transform.Find("txt/" + digit).gameObject.AddComponent<RandomMotion>().enabled = false;
        return day;
    }

    static void FillLevelController(LevelController lc)
    {
        // The first-time tips, by number: a text, a background and an OK button.
        lc.FTFprefabs = new GameObject[15];
        for (int i = 1; i < lc.FTFprefabs.Length; i++)
        {
            GameObject tip = Prefab("FTF" + i.ToString("00"), typeof(FTFcontroller));
            Button(tip, "Butt-OK");
            lc.FTFprefabs[i] = tip;
        }
        lc.pinPrefab = PinPrefab("Pin");
        lc.woodPrefab = WoodPrefab("Wood");
        lc.pinPrefabGrafity = PinPrefab("PinGrafity");
        lc.woodPrefabGrafity = WoodPrefab("WoodGrafity");
        lc.dartSignPrefab = Prefab("DartSign");
        lc.laserPrefab = Prefab("Laser");
        lc.EmptyObjectPrefab = Prefab("Empty");
        lc.fingerPrintPrefab = Prefab("FingerPrint");
        lc.pixelPrefab = Prefab("Pixel");
        lc.audioPrefab = Prefab("Audio", typeof(AudioSource), typeof(AudioPrefabController));
    }

    // A dart: its head ("Pare") and its body ("Pin") with the tip ("TipPin") below it, each with a
    // 2D trigger collider, as the blocks and the other darts tell them apart.
    static GameObject PinPrefab(string name)
    {
        GameObject pin = Prefab(name, typeof(PinController), typeof(LaserController), typeof(Rigidbody2D));
        Trigger(pin, "Square_Item", "Pare");
        Trigger(pin, "Bar_Item", "Pin");
        Trigger(pin, "Bar_Item/Tip", "TipPin");
        pin.transform.Find("Noor").gameObject.SetActive(false);
        return pin;
    }

    // A block: its collider receives the darts.
    static GameObject WoodPrefab(string name)
    {
        GameObject wood = Prefab(name, typeof(WoodController));
        wood.GetComponent<WoodController>().pixelPrefab = Prefab("Pixel");
        wood.AddComponent<BoxCollider2D>().isTrigger = true;
        return wood;
    }

    static GameObject Trigger(GameObject root, string path, string tag)
    {
        GameObject go = root.transform.Find(path).gameObject;
        go.tag = tag;
        go.AddComponent<BoxCollider2D>().isTrigger = true;
        return go;
    }

    static void BuildStore()
    {
        GameObject iap = Root("IAP", typeof(Soomla.Store.Example.IAP));
        iap.GetComponent<Soomla.Store.Example.IAP>().LoadingPage = Prefab("LoadingPage");
        FillArt(iap);
        Activate();
    }

    // What the scene's serialized fields hold besides the prefabs: blank art (sprites, sprite lists,
    // textures, materials, clips) and, as Unity serializes them, empty strings rather than null.
    // Prefabs placed in fields are filled too.
    static void FillArt(GameObject go)
    {
        foreach (Transform t in go.GetComponentsInChildren<Transform>())
            foreach (MonoBehaviour mb in t.gameObject.GetComponents<MonoBehaviour>())
                for (Type type = mb.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
                    foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    {
                        object value = f.GetValue(mb);
                        if (value is GameObject prefab && !filled.Contains(prefab)) { filled.Add(prefab); FillArt(prefab); }
                        if (value is GameObject[] prefabs) foreach (GameObject p in prefabs.Where(p => p != null && filled.Add(p))) FillArt(p);
                        if (value != null) continue;
                        if (f.FieldType == typeof(string)) f.SetValue(mb, string.Empty);
                        else if (f.FieldType == typeof(Sprite[])) f.SetValue(mb, Enumerable.Range(0, 40).Select(i => new Sprite { name = f.Name + i }).ToArray());
                        else if (f.FieldType == typeof(Sprite)) f.SetValue(mb, new Sprite { name = f.Name });
                        else if (f.FieldType == typeof(Texture2D)) f.SetValue(mb, new Texture2D(256, 256));
                        else if (f.FieldType == typeof(Material)) f.SetValue(mb, new Material { name = f.Name });
                        else if (f.FieldType == typeof(AudioClip)) f.SetValue(mb, new AudioClip { name = f.Name });
                        else if (f.FieldType == typeof(AudioClip[])) f.SetValue(mb, Enumerable.Range(0, 10).Select(i => new AudioClip { name = f.Name + i }).ToArray());
                    }
    }
}
