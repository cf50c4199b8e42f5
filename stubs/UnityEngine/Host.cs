// Stand-in for the Unity player loop. The example or a test is the host: it registers scene
// builders, runs frames of simulated time, and presses objects, points and keys. Scripts are called
// as Unity calls them: Awake and OnEnable on creation or activation, Start before the first Update,
// Update, LateUpdate, coroutines and Invoke after Update, Destroy at the end of the frame, OnGUI,
// WaitForEndOfFrame, and OnApplicationPause / OnApplicationQuit / OnTriggerEnter2D from the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        // One frame of simulated time, in seconds, before Time.timeScale.
        public const float FrameStep = 1f / 30f;

        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly List<MonoBehaviour> startQueue = new List<MonoBehaviour>();
        static readonly Dictionary<int, (string name, Action build)> scenes = new Dictionary<int, (string, Action)>();
        static readonly List<Action> sceneLoads = new List<Action>();
        static readonly Dictionary<(Type, string), MethodInfo> methodCache = new Dictionary<(Type, string), MethodInfo>();

        class Invocation { public MonoBehaviour target; public string method; public float due; public float repeat; }

        static int frameCount;

        /// <summary>Forgets every object, timer and scene: a new launch of the player.</summary>
        public static void Reset()
        {
            roots.Clear(); coroutines.Clear(); invokes.Clear(); destroyQueue.Clear(); startQueue.Clear();
            scenes.Clear(); sceneLoads.Clear(); timers.Clear(); Errors.Clear();
            frameCount = 0;
            Time.Reset(); Input.Reset(); PlayerPrefs.Reset(); Application.Reset(); GUI.Reset(); Screen.Reset();
            AndroidJavaObject.Calls.Clear(); Handheld.Vibrations = 0; Social.Progress.Clear(); Debug.Lines.Clear();
        }

        /// <summary>Registers the builder of a scene of the game, by build index and name.</summary>
        public static void RegisterScene(int index, string name, Action build) => scenes[index] = (name, build);

        /// <summary>Builds scene 0 and starts the player, as Unity does on launch (its data folder exists).</summary>
        public static void Launch(int sceneIndex = 0)
        {
            System.IO.Directory.CreateDirectory(Application.persistentDataPath);
            PlayerPrefs.Load();
            Application.loadedLevel = sceneIndex;
            Application.loadedLevelName = scenes[sceneIndex].name;
            scenes[sceneIndex].build();
        }

        // ---- objects --------------------------------------------------------------------------
        /// <summary>Makes a prefab: an object kept outside the scene, for Instantiate to copy.</summary>
        public static GameObject MakePrefab(string name)
        {
            var go = new GameObject(name) { isPrefab = true, wasActive = false };
            roots.Remove(go);
            return go;
        }

        internal static void AddRoot(GameObject go) { if (!roots.Contains(go)) roots.Add(go); }
        internal static void RemoveRoot(GameObject go) => roots.Remove(go);
        internal static IEnumerable<GameObject> Roots() => roots.ToList();
        public static IEnumerable<GameObject> AllObjects() => roots.ToList().SelectMany(r => r.transform.SelfAndDescendants()).Select(t => t.gameObject).Where(g => !g.destroyed);

        internal static void ComponentAdded(Component c)
        {
            if (c is MonoBehaviour mb && c.gameObject.activeInHierarchy) Activate(mb);
        }

        static void Activate(MonoBehaviour mb)
        {
            if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
            if (mb.destroyed || !mb.enabledFlag || !mb.gameObject.activeInHierarchy) return;
            Call(mb, "OnEnable");
            if (!mb.started && !startQueue.Contains(mb)) startQueue.Add(mb);
        }

        static void Deactivate(MonoBehaviour mb)
        {
            if (mb.awoken && mb.enabledFlag) Call(mb, "OnDisable");
            StopCoroutines(mb, c => true);
        }

        internal static void RefreshActivation(GameObject go)
        {
            foreach (Transform t in go.transform.SelfAndDescendants().ToList())
            {
                GameObject g = t.gameObject;
                bool now = g.activeInHierarchy;
                if (now == g.wasActive) continue;
                g.wasActive = now;
                foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToList())
                {
                    if (now) Activate(mb);
                    else Deactivate(mb);
                }
            }
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (!mb.gameObject.activeInHierarchy) return;
            if (mb.enabledFlag) Activate(mb);
            else if (mb.awoken) Call(mb, "OnDisable");
        }

        internal static void QueueDestroy(Object obj) { if (!destroyQueue.Contains(obj)) destroyQueue.Add(obj); }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform t in go.transform.SelfAndDescendants().Reverse().ToList())
                    foreach (Component c in t.gameObject.components.ToList()) EndComponent(c);
                foreach (Transform t in go.transform.SelfAndDescendants().ToList()) t.gameObject.destroyed = true;
                go.transform.Detach();
            }
            else if (obj is Component c && !(c is Transform))
            {
                EndComponent(c);
                c.gameObject.components.Remove(c);
            }
        }

        static void EndComponent(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                if (mb.gameObject.activeInHierarchy && mb.awoken && mb.enabledFlag) Call(mb, "OnDisable");
                if (mb.awoken) Call(mb, "OnDestroy");
                StopCoroutines(mb, x => true);
                invokes.RemoveAll(i => i.target == mb);
                startQueue.Remove(mb);
            }
            c.destroyed = true;
        }

        static void FlushDestroyed()
        {
            while (destroyQueue.Count > 0)
            {
                List<Object> batch = destroyQueue.ToList();
                destroyQueue.Clear();
                foreach (Object o in batch) DestroyNow(o);
            }
        }

        // ---- scripts ---------------------------------------------------------------------------
        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methodCache.TryGetValue((type, name), out MethodInfo m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name);
            return methodCache[(type, name)] = m;
        }

        static void Call(MonoBehaviour mb, string name, params object[] args)
        {
            MethodInfo m = FindMethod(mb.GetType(), name);
            if (m == null) return;
            object result = Invoke(mb, m, m.GetParameters().Length == 0 ? null : args);
            if (result is IEnumerator routine && mb.gameObject.activeInHierarchy) StartCoroutine(mb, routine, null);
        }

        internal static void CallByName(MonoBehaviour mb, string name, object value)
        {
            MethodInfo m = FindMethod(mb.GetType(), name);
            if (m != null) Invoke(mb, m, m.GetParameters().Length == 0 ? null : new[] { value });
        }

        // As in Unity, an exception in a script is logged and the frame goes on.
        static object Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
        {
            try { return m.Invoke(mb, args); }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                Report(e.InnerException);
                return null;
            }
        }

        /// <summary>Exceptions thrown by the game's scripts since the last Reset.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        static void Report(Exception e)
        {
            Errors.Add(e);
            Debug.LogException(e);
        }

        static IEnumerable<MonoBehaviour> LiveScripts()
            => AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>().ToList())
                .Where(mb => !mb.destroyed && mb.enabledFlag && mb.gameObject.activeInHierarchy);

        // ---- coroutines and timers -------------------------------------------------------------
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { routine = routine, owner = owner, methodName = methodName };
            coroutines.Add(co);
            Step(co);
            return co;
        }

        // Runs the routine to its next yield and records what it waits on.
        static void Step(Coroutine co)
        {
            if (co.done) return;
            bool more;
            try { more = co.routine.MoveNext(); }
            catch (Exception e) { Finish(co); Report(e); return; }
            if (!more) { Finish(co); return; }
            object y = co.routine.Current;
            co.waitingOn = y is WaitForSeconds w ? (object)(Time.time + w.seconds) : y;
        }

        static void Finish(Coroutine co) { co.done = true; coroutines.Remove(co); }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (Coroutine co in coroutines.Where(c => c.owner == owner && which(c)).ToList()) Finish(co);
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToList())
            {
                if (co.done || co.owner.destroyed) continue;
                object w = co.waitingOn;
                bool ready = endOfFrame ? w is WaitForEndOfFrame
                    : w == null || (w is float due && Time.time >= due - 1e-5f) || (w is Coroutine inner && inner.done);
                if (ready) Step(co);
            }
        }

        internal static void Schedule(float seconds, Action action)
        {
            float due = Time.time + seconds;
            timers.Add((due, action));
        }
        static readonly List<(float due, Action action)> timers = new List<(float, Action)>();

        internal static void AddInvoke(MonoBehaviour mb, string method, float time, float repeat)
            => invokes.Add(new Invocation { target = mb, method = method, due = Time.time + time, repeat = repeat });
        internal static void CancelInvoke(MonoBehaviour mb, string method) => invokes.RemoveAll(i => i.target == mb && (method == null || i.method == method));

        static void RunTimers()
        {
            foreach (Invocation inv in invokes.Where(i => Time.time >= i.due - 1e-5f).ToList())
            {
                if (!invokes.Contains(inv)) continue;
                if (inv.repeat > 0f) inv.due += inv.repeat; else invokes.Remove(inv);
                if (!inv.target.destroyed) CallByName(inv.target, inv.method, null);
            }
            foreach (var t in timers.Where(t => Time.time >= t.due - 1e-5f).ToList())
            {
                timers.Remove(t);
                try { t.action(); } catch (Exception e) { Report(e); }
            }
        }

        // ---- the frame -------------------------------------------------------------------------
        /// <summary>Runs one frame of the player loop.</summary>
        public static void Frame()
        {
            // The first frame passes 0 and every later frame passes the fixed FrameStep, while
            // Unity's frame time varies from frame to frame.
            Time.Advance(frameCount == 0 ? 0f : FrameStep);
            Input.BeginFrame();
            foreach (MonoBehaviour mb in startQueue.ToList())
            {
                // One disabled or inactive now is queued again by Activate when it comes back.
                startQueue.Remove(mb);
                if (mb.destroyed || mb.started || !mb.isActiveAndEnabled) continue;
                mb.started = true;
                Call(mb, "Start");
            }
            // No FixedUpdate is ever called in this loop, unlike Unity, which calls it on its
            // fixed physics step.
            foreach (MonoBehaviour mb in LiveScripts().ToList()) if (mb.started && mb.isActiveAndEnabled) Call(mb, "Update");
            RunTimers();
            ResumeCoroutines(false);
            foreach (MonoBehaviour mb in LiveScripts().ToList()) if (mb.started && mb.isActiveAndEnabled) Call(mb, "LateUpdate");
            FlushDestroyed();
            // OnGUI is called once per frame here, while Unity calls it at least twice per frame
            // (for layout and repaint) and once more for each input event.
            foreach (MonoBehaviour mb in LiveScripts().ToList()) if (mb.isActiveAndEnabled) Call(mb, "OnGUI");
            ResumeCoroutines(true);
            FlushDestroyed();
            Input.EndFrame();
            foreach (Action load in sceneLoads.ToList()) { sceneLoads.Remove(load); load(); }
            frameCount++;
        }

        /// <summary>Runs frames for the given simulated seconds (unscaled frame steps).</summary>
        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Ceiling(seconds / FrameStep - 1e-4));
            for (int i = 0; i < frames; i++) Frame();
        }

        // ---- scenes ----------------------------------------------------------------------------
        internal static void LoadLevel(int index, bool additive)
        {
            if (!scenes.ContainsKey(index)) { Debug.LogError("Scene " + index + " couldn't be loaded"); return; }
            sceneLoads.Add(() =>
            {
                if (!additive)
                {
                    foreach (GameObject root in roots.ToList()) if (!root.keptOnLoad) DestroyNow(root);
                    Application.loadedLevel = index;
                    Application.loadedLevelName = scenes[index].name;
                }
                scenes[index].build();
            });
        }
        internal static void LoadLevel(string name, bool additive)
        {
            foreach (var s in scenes) if (s.Value.name == name) { LoadLevel(s.Key, additive); return; }
            Debug.LogError("Scene '" + name + "' couldn't be loaded");
        }

        // ---- what the host does ----------------------------------------------------------------
        /// <summary>Presses and releases on an object during the next frame.</summary>
        public static void Press(GameObject target) => Input.QueuePress(target, new Vector3(Screen.width / 2f, Screen.height / 2f, 0f));
        /// <summary>Presses a key during the next frame.</summary>
        public static void PressKey(KeyCode key) => Input.QueueKey(key);
        /// <summary>Types text into the next GUI.TextField drawn.</summary>
        public static void Type(string text) => GUI.typed = text;

        /// <summary>Reports a trigger contact between two colliders, as the physics engine would: each
        /// side's message goes to the collider's object and, as in Unity, to the object of the
        /// Rigidbody2D the collider is attached to (its nearest ancestor with one).</summary>
        public static void Contact(Collider2D a, Collider2D b, bool stay = false)
        {
            string msg = stay ? "OnTriggerStay2D" : "OnTriggerEnter2D";
            foreach (var (self, other) in new[] { (a, b), (b, a) })
                foreach (GameObject go in ContactReceivers(self))
                    foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().Where(m => m.isActiveAndEnabled).ToList()) CallByName(mb, msg, other);
        }

        static IEnumerable<GameObject> ContactReceivers(Collider2D c)
        {
            yield return c.gameObject;
            Transform body = c.transform;
            while (body != null && !body.gameObject.components.OfType<Rigidbody2D>().Any()) body = body.parent;
            if (body != null && body != c.transform) yield return body.gameObject;
        }

        public static void ApplicationPause(bool paused)
        {
            foreach (MonoBehaviour mb in LiveScripts().ToList()) CallByName(mb, "OnApplicationPause", paused);
        }

        public static void ApplicationQuit()
        {
            // Objects stay alive after quitting here, while Unity follows OnApplicationQuit with
            // OnDisable and OnDestroy on every script as the player shuts down.
            foreach (MonoBehaviour mb in LiveScripts().ToList()) Call(mb, "OnApplicationQuit");
            PlayerPrefs.Save();
        }
    }
}
