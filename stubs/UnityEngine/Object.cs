// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour): names, tags, the active flag, components, Unity's null rule for destroyed objects,
// Instantiate, Destroy at the end of the frame and DontDestroyOnLoad. The frame loop lives in Host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName = string.Empty;
        internal bool destroyed;
        static int nextId;
        readonly int id = ++nextId;

        public virtual string name { get => objectName; set => objectName = value; }
        public override string ToString() => name;
        public override int GetHashCode() => id;
        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;

        static bool IsNull(Object o) => o is null || o.destroyed;
        public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);

        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            if (t <= 0f) Host.QueueDestroy(obj);
            else Host.Schedule(t, () => Host.QueueDestroy(obj));
        }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go) go.transform.root.gameObject.keptOnLoad = true;
        }

        public static T Instantiate<T>(T original) where T : Object => Copy(original, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
            => Copy(original, t => { t.position = position; t.rotation = rotation; });

        static T Copy<T>(T original, Action<Transform> place) where T : Object
        {
            // Unity throws an ArgumentException when the original is null. Here, a null original
            // fails with a NullReferenceException on this line instead.
            GameObject copy = (original as GameObject ?? (original as Component).gameObject).CloneTree();
            place?.Invoke(copy.transform);
            copy.ActivateTree();
            return original is Component c ? (T)(Object)copy.GetComponent(c.GetType()) : (T)(Object)copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfFlag = true;
        internal bool keptOnLoad;
        internal bool wasActive;
        internal bool isPrefab;
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public Transform transform { get; private set; }
        public GameObject gameObject => this;

        public GameObject(string name) : this(name, true) { }
        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (Type t in components) AddComponent(t);
        }
        GameObject(string name, bool register)
        {
            this.name = name;
            transform = new Transform();
            transform.Attach(this);
            components.Add(transform);
            Host.AddRoot(this);
            wasActive = true;
        }

        public bool activeSelf => activeSelfFlag;
        public bool activeInHierarchy => !destroyed && !isPrefab && activeSelfFlag && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        [Obsolete] public bool active { get => activeInHierarchy; set => SetActive(value); }

        public void SetActive(bool value)
        {
            if (destroyed || activeSelfFlag == value) return;
            activeSelfFlag = value;
            Host.RefreshActivation(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.Attach(this);
            components.Add(c);
            Host.ComponentAdded(c);
            return c;
        }

        // The placeholder rule: an engine component that the code asks of an object that lacks it is
        // made blank on first look-up; the game's own scripts (MonoBehaviours) never are.
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type)
        {
            if (destroyed) return null;
            Component found = components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
            // Unity returns null for any missing component. This stub returns null only for
            // scripts, abstract types and non-component types; any other missing type gets a blank
            // component added and returned.
            if (found != null || typeof(MonoBehaviour).IsAssignableFrom(type) || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
                return found;
            return AddComponent(type);
        }
        public T[] GetComponents<T>() => components.Where(c => c is T && !c.destroyed).Cast<T>().ToArray();
        public Component[] GetComponents(Type type) => components.Where(c => type.IsInstanceOfType(c) && !c.destroyed).ToArray();
        /// <summary>
        /// Unity's parameterless GetComponentsInChildren skips inactive objects. This stub walks
        /// every descendant regardless of its active state and does not filter out destroyed
        /// components.
        /// </summary>
        public T[] GetComponentsInChildren<T>() => transform.SelfAndDescendants().SelectMany(t => t.gameObject.components.OfType<T>()).ToArray();

        public void SendMessage(string methodName) => SendMessage(methodName, null, SendMessageOptions.DontRequireReceiver);
        public void SendMessage(string methodName, object value) => SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
        public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);
        /// <summary>
        /// Only MonoBehaviours receive the message, and the options argument is ignored. Unity logs
        /// an error under RequireReceiver when no receiver exists; this stub never does.
        /// </summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().ToArray())
                Host.CallByName(mb, methodName, value);
        }

        public static GameObject Find(string name)
        {
            if (name.Contains('/'))
            {
                string[] parts = name.TrimStart('/').Split('/');
                foreach (GameObject root in Host.Roots())
                    if (root.name == parts[0] && root.activeInHierarchy)
                    {
                        Transform t = root.transform;
                        for (int i = 1; i < parts.Length && t != null; i++) t = t.children.FirstOrDefault(c => c.name == parts[i]);
                        if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                    }
                return null;
            }
            return Host.AllObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }
        /// <summary>
        /// Unity throws when the tag is not defined. Here, an unknown tag just matches nothing and
        /// gives an empty array.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) => Host.AllObjects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();

        // Copies this object with its children and components, as Instantiate does: serialized fields
        // are copied, and references into the copied tree point at the copies.
        internal GameObject CloneTree()
        {
            var map = new Dictionary<Object, Object>();
            GameObject copy = CloneShallow(null, map);
            foreach (Component c in map.Values.OfType<Component>().ToList()) c.RemapReferences(map);
            return copy;
        }
        GameObject CloneShallow(Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(parent == null ? name + "(Clone)" : name) { tag = tag, layer = layer, activeSelfFlag = activeSelfFlag, wasActive = false };
            map[this] = copy;
            map[transform] = copy.transform;
            copy.transform.CopyLocalFrom(transform);
            if (parent != null) copy.transform.SetParent(parent, false);
            foreach (Component c in components)
            {
                if (c is Transform || c.destroyed) continue;
                Component cc = c.CloneFor(copy);
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in transform.children.ToList()) child.gameObject.CloneShallow(copy.transform, map);
            return copy;
        }
        internal void ActivateTree()
        {
            foreach (Transform t in transform.SelfAndDescendants()) t.gameObject.wasActive = false;
            Host.RefreshActivation(this);
        }
    }

    public class Component : Object
    {
        internal GameObject owner;
        public GameObject gameObject => owner;
        public Transform transform => owner?.transform;
        public string tag { get => owner.tag; set => owner.tag = value; }
        public override string name { get => owner != null ? owner.name : base.name; set { if (owner != null) owner.name = value; else base.name = value; } }

        internal virtual void Attach(GameObject go) => owner = go;
        public T GetComponent<T>() => owner.GetComponent<T>();
        public Component GetComponent(Type type) => owner.GetComponent(type);
        public T[] GetComponents<T>() => owner.GetComponents<T>();
        public Component[] GetComponents(Type type) => owner.GetComponents(type);
        public void SendMessage(string methodName, object value = null) => owner.SendMessage(methodName, value);
        public void SendMessage(string methodName, object value, SendMessageOptions options) => owner.SendMessage(methodName, value, options);

        // Engine components copy all their values; scripts copy their serialized fields (public or
        // [SerializeField]) onto a fresh instance, as Unity does.
        internal virtual Component CloneFor(GameObject go)
        {
            Component copy;
            if (this is MonoBehaviour)
            {
                copy = (Component)Activator.CreateInstance(GetType(), true);
                // Unity copies serialized data by value and serializes only certain field types,
                // skipping [NonSerialized] ones. This stub copies every public or [SerializeField]
                // field as a plain reference. A list or plain class object therefore ends up
                // shared between the original and the copy.
                foreach (FieldInfo f in SerializedFields(GetType())) f.SetValue(copy, f.GetValue(this));
                ((MonoBehaviour)copy).enabledFlag = ((MonoBehaviour)this).enabledFlag;
            }
            else
            {
                copy = (Component)MemberwiseClone();
                copy.PrepareEngineCopy();
            }
            copy.Attach(go);
            return copy;
        }
        internal virtual void PrepareEngineCopy() { }
        static IEnumerable<FieldInfo> SerializedFields(Type t)
        {
            for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) yield return f;
        }
        internal void RemapReferences(Dictionary<Object, Object> map)
        {
            if (!(this is MonoBehaviour)) return;
            // Only fields holding an Object or an Object[] are pointed at the copies. Unity also
            // remaps references held inside lists and nested serialized data, which stay pointing
            // at the originals here.
            foreach (FieldInfo f in SerializedFields(GetType()))
            {
                object v = f.GetValue(this);
                if (v is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(this, mapped);
                else if (v is Object[] arr && arr.Any(e => e != null && map.ContainsKey(e)))
                {
                    var copy = (Object[])arr.Clone();
                    for (int i = 0; i < copy.Length; i++) if (copy[i] != null && map.TryGetValue(copy[i], out Object m)) copy[i] = m;
                    f.SetValue(this, copy);
                }
            }
        }
    }

    public class Behaviour : Component
    {
        internal bool enabledFlag = true;
        public bool enabled
        {
            get => enabledFlag;
            set
            {
                if (enabledFlag == value) return;
                enabledFlag = value;
                if (this is MonoBehaviour mb) Host.EnabledChanged(mb);
            }
        }
        public bool isActiveAndEnabled => enabledFlag && owner != null && owner.activeInHierarchy;
    }

    public class Coroutine : YieldInstruction
    {
        internal IEnumerator routine;
        internal MonoBehaviour owner;
        internal string methodName;
        internal bool done;
        internal object waitingOn;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine, null);
        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = Host.FindMethod(GetType(), methodName);
            object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
            return Host.StartCoroutine(this, (IEnumerator)m.Invoke(this, args), methodName);
        }
        public void StopCoroutine(string methodName) => Host.StopCoroutines(this, c => c.methodName == methodName);

        public void Invoke(string methodName, float time) => Host.AddInvoke(this, methodName, time, -1f);
        public void InvokeRepeating(string methodName, float time, float repeatRate) => Host.AddInvoke(this, methodName, time, repeatRate);
        public void CancelInvoke() => Host.CancelInvoke(this, null);
        public void CancelInvoke(string methodName) => Host.CancelInvoke(this, methodName);
        public static void print(object message) => Debug.Log(message);
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
}
