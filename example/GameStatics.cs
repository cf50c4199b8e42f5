// A new launch of the game starts with its static fields as the runtime first sets them; within one
// process (the tests, or a scene reload) they would otherwise carry over. The first call takes a
// snapshot of them; every later call puts it back. The engine stand-in resets itself (Host.Reset),
// and the Parse stand-in is a server whose data outlives a launch.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

public static class GameStatics
{
    static List<(FieldInfo field, object value)> snapshot;

    public static void Reset()
    {
        if (snapshot == null) { Take(); return; }
        foreach (var (field, value) in snapshot)
        {
            if (field.IsInitOnly)
            {
                if (field.GetValue(null) is IList list && !list.IsFixedSize && ((IList)value).Count == 0) list.Clear();
                else if (field.GetValue(null) is IDictionary dict && ((IDictionary)value).Count == 0) dict.Clear();
                continue;
            }
            field.SetValue(null, Copy(value));
        }
    }

    static void Take()
    {
        snapshot = new List<(FieldInfo, object)>();
        foreach (Type type in typeof(LevelController).Assembly.GetTypes())
        {
            if (type.ContainsGenericParameters || (type.Namespace ?? "").StartsWith("UnityEngine") || type.Namespace == "Parse") continue;
            foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (f.IsLiteral) continue;
                object v = f.GetValue(null);
                snapshot.Add((f, Copy(v)));
            }
        }
    }

    // Arrays are copied, empty collections renewed; anything else is kept as it was.
    static object Copy(object value)
    {
        if (value is Array a) return a.Clone();
        if (value is ICollection c && c.Count == 0 && value.GetType().GetConstructor(Type.EmptyTypes) != null)
            return Activator.CreateInstance(value.GetType());
        return value;
    }
}
