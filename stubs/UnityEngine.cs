// Stand-in for the Unity engine: only what the plug-in calls. Time.Pass plays the player loop on a game clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public enum HideFlags { None = 0, DontSave = 52 }

public class Object
{
    internal static List<Object> live = new();
    internal bool kept;
    public HideFlags hideFlags;
    public Object() => live.Add(this);
    public static void DontDestroyOnLoad(Object target) => target.kept = true;
    public static void Destroy(Object obj) => live.RemoveAll(o => o == obj || (o as Component)?.gameObject == obj);
}

public class GameObject : Object
{
    List<Component> components = new();
    public GameObject(string name) { }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        foreach (var message in new[] { "Awake", "OnEnable" })
            typeof(T).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component : Object { public GameObject gameObject; }

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine) => Time.Resume(routine);
}

public class WaitForSeconds(float seconds)
{
    internal float seconds = seconds;
}

public static class Time
{
    static float time;
    static List<(IEnumerator routine, float at)> waiting = new();

    internal static void Resume(IEnumerator routine)
    {
        if (routine.MoveNext()) waiting.Add((routine, time + ((WaitForSeconds)routine.Current).seconds));
    }

    public static void Pass(float seconds)
    {
        float end = time + seconds;
        while (waiting.Where(w => w.at <= end).OrderBy(w => w.at).FirstOrDefault() is { routine: not null } next)
        {
            waiting.Remove(next);
            time = next.at;
            Resume(next.routine);
        }
        time = end;
    }
}

public static class Resources
{
    public static T[] FindObjectsOfTypeAll<T>() where T : Object => Object.live.OfType<T>().ToArray();
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
    public static void LogError(object message) => Log(message);
}
