// Stand-in for the iTween tweening library: a small working replacement. Each call adds an iTween
// component to the object that really moves, turns or scales its transform over simulated time
// (with delay, time or speed, the ease types and loop types the game names, islocal and space), and
// on the end of a tween that does not loop it sends the "oncomplete" message to the object.
// Hash keys are matched ignoring case. A new tween of the same kind replaces the running one.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    /// <summary>
    /// This list lacks iTween's sine, back, elastic, easeInBounce, easeInOutBounce, punch and clerp
    /// ease types, so naming one of them fails to compile here, or to parse when given as a string.
    /// </summary>
    public enum EaseType { linear, easeInQuad, easeOutQuad, easeInOutQuad, easeInCubic, easeOutCubic, easeInOutCubic, easeInQuart, easeOutQuart, easeInOutQuart, easeInExpo, easeOutExpo, easeInOutExpo, easeInCirc, easeOutCirc, easeInOutCirc, easeOutBounce, spring }
    public enum LoopType { none, loop, pingPong }

    enum Kind { Move, Rotate, Scale, ShakePosition, ShakeRotation }

    Kind kind;
    Hashtable args;
    float delay, duration, elapsed;
    bool running, reverse, local, unscaled;
    EaseType ease = EaseType.easeOutExpo;
    LoopType loop = LoopType.none;
    Vector3 from, to, shakeAmount;

    public static Hashtable Hash(params object[] items)
    {
        var table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        // An odd trailing item is dropped silently here, whereas iTween's Hash logs an error and
        // returns null.
        for (int i = 0; i + 1 < items.Length; i += 2) table[items[i].ToString()] = items[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args) => Launch(target, Kind.Move, args, false);
    public static void MoveBy(GameObject target, Hashtable args) => Launch(target, Kind.Move, args, true);
    public static void RotateTo(GameObject target, Hashtable args) => Launch(target, Kind.Rotate, args, false);
    public static void RotateBy(GameObject target, Hashtable args) => Launch(target, Kind.Rotate, args, true);
    public static void ScaleTo(GameObject target, Hashtable args) => Launch(target, Kind.Scale, args, false);
    public static void ScaleBy(GameObject target, Hashtable args) => Launch(target, Kind.Scale, args, true);
    public static void ShakePosition(GameObject target, Hashtable args) => Launch(target, Kind.ShakePosition, args, false);
    public static void ShakeRotation(GameObject target, Hashtable args) => Launch(target, Kind.ShakeRotation, args, false);
    public static void ScaleFrom(GameObject target, Hashtable args)
    {
        // The object jumps to the given scale and tweens back to the scale it had.
        Vector3 original = target.transform.localScale;
        target.transform.localScale = VectorArg(Copy(args), "scale", original);
        Hashtable back = Copy(args);
        back["scale"] = original;
        back.Remove("x"); back.Remove("y"); back.Remove("z");
        Launch(target, Kind.Scale, back, false);
    }

    static Hashtable Copy(Hashtable h) => new Hashtable(h, StringComparer.OrdinalIgnoreCase);

    // "By" tweens are kept as relative amounts and turned into targets when they start.
    bool relative;

    static void Launch(GameObject target, Kind kind, Hashtable args, bool relative)
    {
        if (target == null) return;
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = Copy(args);
        tween.relative = relative;
        tween.delay = Float(args, "delay", 0f);
        tween.local = Bool(args, "islocal");
        tween.unscaled = Bool(args, "ignoretimescale");
        if (args["easetype"] is EaseType e) tween.ease = e;
        else if (args["easetype"] is string es) tween.ease = (EaseType)Enum.Parse(typeof(EaseType), es, true);
        else if (kind == Kind.ShakePosition || kind == Kind.ShakeRotation) tween.ease = EaseType.linear;
        if (args["looptype"] is LoopType l) tween.loop = l;
        else if (args["looptype"] is string ls) tween.loop = (LoopType)Enum.Parse(typeof(LoopType), ls, true);
        if (tween.delay <= 0f) tween.Begin();
    }

    static float Float(Hashtable h, string key, float fallback) => h[key] == null ? fallback : Convert.ToSingle(h[key]);
    static bool Bool(Hashtable h, string key) => h[key] is bool b && b;
    static Vector3 VectorArg(Hashtable h, string key, Vector3 start)
    {
        // A Transform target stands for its position under every key here, "rotation" and "scale"
        // included, where iTween takes its eulerAngles and localScale.
        Vector3 v = h[key] is Vector3 given ? given : h[key] is Transform t ? t.position : start;
        if (h["x"] != null) v.x = Float(h, "x", 0f);
        if (h["y"] != null) v.y = Float(h, "y", 0f);
        if (h["z"] != null) v.z = Float(h, "z", 0f);
        return v;
    }
    static Vector3 AmountArg(Hashtable h)
    {
        Vector3 v = h["amount"] is Vector3 given ? given : Vector3.zero;
        if (h["x"] != null) v.x = Float(h, "x", 0f);
        if (h["y"] != null) v.y = Float(h, "y", 0f);
        if (h["z"] != null) v.z = Float(h, "z", 0f);
        return v;
    }

    Space SpaceArg => args["space"] is Space s ? s : Space.Self;

    void Begin()
    {
        running = true;
        foreach (iTween other in GetComponents<iTween>())
            if (other != this && other.running && other.kind == kind) Destroy(other);

        Transform t = transform;
        switch (kind)
        {
            case Kind.Move:
                from = local ? t.localPosition : t.position;
                if (relative)
                {
                    Vector3 amount = AmountArg(args);
                    from = t.position;
                    to = from + (SpaceArg == Space.World ? amount : t.TransformDirection(amount));
                    local = false;
                }
                else to = VectorArg(args, "position", from);
                break;
            case Kind.Rotate:
                from = local ? t.localEulerAngles : t.eulerAngles;
                if (relative)
                {
                    from = SpaceArg == Space.World ? t.eulerAngles : t.localEulerAngles;
                    local = SpaceArg != Space.World;
                    to = from + AmountArg(args) * 360f;
                }
                else
                {
                    Vector3 target = VectorArg(args, "rotation", from);
                    to = new Vector3(Nearest(from.x, target.x), Nearest(from.y, target.y), Nearest(from.z, target.z));
                }
                break;
            case Kind.Scale:
                from = t.localScale;
                to = relative ? Vector3.Scale(from, AmountArg(args)) : VectorArg(args, "scale", from);
                break;
            default:
                from = kind == Kind.ShakePosition ? (local ? t.localPosition : t.position) : t.localEulerAngles;
                shakeAmount = AmountArg(args);
                break;
        }

        if (args["speed"] != null && args["time"] == null)
        {
            float distance = (to - from).magnitude;
            float speed = Float(args, "speed", 1f);
            duration = speed > 0f ? distance / speed : 0f;
        }
        else duration = Float(args, "time", 1f);
    }

    // The angle equal to target, modulo 360, that is nearest to from.
    static float Nearest(float from, float target)
    {
        float d = ((target - from) % 360f + 540f) % 360f - 180f;
        return from + d;
    }

    void Update()
    {
        float dt = unscaled ? Time.unscaledDeltaTime : Time.deltaTime;
        if (!running)
        {
            delay -= dt;
            if (delay > 0f) return;
            Begin();
            dt = -delay;
        }
        elapsed += dt;
        float p = duration <= 0f ? 1f : Mathf.Clamp01(elapsed / duration);
        Apply(reverse ? 1f - p : p, p >= 1f);
        if (p < 1f) return;

        if (loop == LoopType.loop) { elapsed = 0f; return; }
        if (loop == LoopType.pingPong) { elapsed = 0f; reverse = !reverse; return; }
        running = false;
        Destroy(this);
        if (args["oncomplete"] is string message)
        {
            GameObject receiver = args["oncompletetarget"] as GameObject ?? gameObject;
            receiver.SendMessage(message, args["oncompleteparams"], SendMessageOptions.DontRequireReceiver);
        }
    }

    void Apply(float p, bool end)
    {
        Transform t = transform;
        float e = Ease(ease, p);
        if (kind == Kind.ShakePosition || kind == Kind.ShakeRotation)
        {
            Vector3 offset = end ? Vector3.zero : new Vector3(
                shakeAmount.x * UnityEngine.Random.Range(-1f, 1f), shakeAmount.y * UnityEngine.Random.Range(-1f, 1f), shakeAmount.z * UnityEngine.Random.Range(-1f, 1f)) * (1f - p);
            if (kind == Kind.ShakePosition) { if (local) t.localPosition = from + offset; else t.position = from + offset; }
            else t.localEulerAngles = from + offset;
            return;
        }
        Vector3 v = from + (to - from) * e;
        if (kind == Kind.Move) { if (local) t.localPosition = v; else t.position = v; }
        else if (kind == Kind.Rotate) { if (local) t.localEulerAngles = v; else t.eulerAngles = v; }
        else t.localScale = v;
    }

    static float Ease(EaseType type, float t)
    {
        switch (type)
        {
            case EaseType.easeInQuad: return t * t;
            case EaseType.easeOutQuad: return t * (2f - t);
            case EaseType.easeInOutQuad: return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
            case EaseType.easeInCubic: return t * t * t;
            case EaseType.easeOutCubic: { float u = t - 1f; return u * u * u + 1f; }
            case EaseType.easeInOutCubic: return t < 0.5f ? 4f * t * t * t : 1f - Mathf.Pow(-2f * t + 2f, 3f) / 2f;
            case EaseType.easeInQuart: return t * t * t * t;
            case EaseType.easeOutQuart: return 1f - Mathf.Pow(1f - t, 4f);
            case EaseType.easeInOutQuart: return t < 0.5f ? 8f * t * t * t * t : 1f - Mathf.Pow(-2f * t + 2f, 4f) / 2f;
            case EaseType.easeInExpo: return t <= 0f ? 0f : Mathf.Pow(2f, 10f * t - 10f);
            case EaseType.easeOutExpo: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
            case EaseType.easeInOutExpo:
                if (t <= 0f || t >= 1f) return t;
                return t < 0.5f ? Mathf.Pow(2f, 20f * t - 10f) / 2f : (2f - Mathf.Pow(2f, -20f * t + 10f)) / 2f;
            case EaseType.easeInCirc: return 1f - Mathf.Sqrt(1f - t * t);
            case EaseType.easeOutCirc: return Mathf.Sqrt(1f - (t - 1f) * (t - 1f));
            case EaseType.easeInOutCirc: return t < 0.5f ? (1f - Mathf.Sqrt(1f - 4f * t * t)) / 2f : (Mathf.Sqrt(1f - Mathf.Pow(-2f * t + 2f, 2f)) + 1f) / 2f;
            case EaseType.easeOutBounce:
                if (t < 1f / 2.75f) return 7.5625f * t * t;
                if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
                if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
                t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
            // This spring curve is not iTween's own formula, so its overshoot and timing differ
            // from the library's.
            case EaseType.spring:
                // A damped overshoot that settles on the target.
                return t >= 1f ? 1f : 1f - Mathf.Cos(t * Mathf.PI * 4.5f) * Mathf.Pow(1f - t, 2.2f);
            default: return t;
        }
    }
}
