// A stand-in for the Unity engine: what the scripts call. It prints what a player would see or hear.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z) {
    public static Vector3 right => new(1, 0, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}
public struct Quaternion { public static Quaternion identity; }
public record struct Color(float r, float g, float b);
public class HideInInspector : Attribute { }
public enum KeyCode { Escape }

public class Object {
    public static void Instantiate(GameObject original, Transform parent) => Instantiate(original, parent.position, default, parent);
    /// <summary>
    /// Returns nothing, unlike Unity, which returns the clone; the rotation argument is ignored.
    /// </summary>
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation, Transform parent = null) {
        var copy = new GameObject(original.name);
        copy.transform.position = position;
        copy.transform.parent = parent;
        copy.components.AddRange(original.components.Select(c => (Component)c.MemberwiseClone()));
        copy.components.ForEach(c => c.gameObject = copy);
    }
    /// <summary>
    /// Removes the object at once, whereas Unity destroys it after the current frame's updates.
    /// </summary>
    public static void Destroy(GameObject o) => GameObject.scene.Remove(o);
    public static void DontDestroyOnLoad(GameObject o) => o.kept = true;
}

public class GameObject : Object {
    public static List<GameObject> scene = new();
    public string name;
    public bool activeInHierarchy = true, kept;
    public Transform transform = new();
    public List<Component> components = new();

    public GameObject(string name, bool prefab = false) {
        this.name = name;
        transform.gameObject = this;
        if (!prefab)
            scene.Add(this);
    }
    public T AddComponent<T>() where T : Component, new() {
        components.Add(new T { gameObject = this });
        return (T)components.Last();
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) {
        activeInHierarchy = value;
        Console.WriteLine(name + (value ? " shown" : " hidden"));
    }
    public static void Frame() {
        Time.frameCount++;
        foreach (var c in scene.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray())
            c.Frame();
        Input.key = null;
    }
}

public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class Transform : Component {
    public Vector3 position, localScale = new(1, 1, 1), eulerAngles;
    public Transform parent;
    public void Translate(Vector3 v) => position += v;
    public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
}

public class MonoBehaviour : Component {
    static List<(MonoBehaviour by, string method, int frame)> invokes = new();
    bool started;

    /// <summary>
    /// Waits a whole number of frames at the fixed deltaTime, where Unity waits by game time.
    /// </summary>
    public void Invoke(string method, float time) => invokes.Add((this, method, Time.frameCount + (int)Math.Round(time / Time.deltaTime)));
    public bool IsInvoking() => invokes.Exists(i => i.by == this);
    /// <summary>
    /// Calls the method only on this component and only when it is non-public, while Unity's
    /// SendMessage calls it on every MonoBehaviour of the GameObject.
    /// </summary>
    public void SendMessage(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    public void Frame() {
        if (!started) {
            started = true;
            SendMessage("Awake");
            SendMessage("Start");
        }
        foreach (var i in invokes.FindAll(i => i.by == this && i.frame <= Time.frameCount)) {
            invokes.Remove(i);
            SendMessage(i.method);
        }
        SendMessage("Update");
    }
}

public class SpriteRenderer : Component { public Color color; }

public class AudioSource : Component {
    public void Play() => Console.WriteLine(gameObject.name + " plays");
}

public static class Time {
    /// <summary>
    /// A fixed step, where Unity's deltaTime varies from frame to frame.
    /// </summary>
    public static float deltaTime = 0.02f;
    public static int frameCount;
}

public static class Random {
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class PlayerPrefs {
    public static int GetInt(string key, int value = 0) => File.Exists(key + ".pref") ? int.Parse(File.ReadAllText(key + ".pref")) : value;
    public static void SetInt(string key, int value) => File.WriteAllText(key + ".pref", value.ToString());
}

public static class Input {
    public static KeyCode? key;
    public static bool GetKeyDown(KeyCode k) => key == k;
}

public static class Application {
    public static bool quit;
    public static void Quit() => quit = true;
    public static void OpenURL(string url) => Console.WriteLine("Open " + url);
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Handheld { public static void Vibrate() => Console.WriteLine("Vibrate"); }
