// A plain stand-in for the Unity engine: only what src/ and example/ call, and a frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 zero => default;
    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
}

public class Object
{
    /// <summary>
    /// In this stub the object leaves the scene at once, whereas Unity defers destruction to the
    /// end of the frame.
    /// </summary>
    public static void Destroy(GameObject o) => GameObject.scene.Remove(o);
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class MonoBehaviour : Component;
public class Collider : Component;
public class Collision;
public class AudioClip;
#pragma warning disable CS9113
public class HeaderAttribute(string header) : Attribute;

public class Transform : Component
{
    public Vector3 position;
}

public class AudioSource : Component
{
    public void Play() => Console.WriteLine("sound plays");
}

public class Rigidbody : Component
{
    public Vector3 velocity;
    internal HashSet<Collider> touching = new();
    public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string tag;
    public List<Component> components = new();
    public Transform transform;

    public GameObject(string tag, Vector3 position = default)
    {
        this.tag = tag;
        transform = AddComponent<Transform>();
        transform.position = position;
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        // Send finds only non-public instance methods, unlike Unity, which also calls public ones;
        // Start also runs here at once rather than before the first Update as in Unity.
        Send([component], "Awake");
        Send([component], "Start");
        return component;
    }

    static List<T> All<T>() => scene.SelectMany(o => o.components.OfType<T>()).ToList();

    static void Send(IEnumerable<Component> to, string message, params object[] args)
    {
        foreach (var c in to)
            c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args);
    }

    public static void Step()
    {
        Send(All<Component>(), "FixedUpdate");
        foreach (var rb in All<Rigidbody>())
        {
            rb.velocity.y -= 9.81f * Time.deltaTime;
            var p = rb.transform.position + rb.velocity * Time.deltaTime;
            if (p.y < 0) p.y = rb.velocity.y = 0;
            rb.transform.position = p;
            foreach (var other in All<Collider>().Where(c => c.gameObject != rb.gameObject))
            {
                var d = other.transform.position + p * -1;
                if (d.x * d.x + d.y * d.y + d.z * d.z >= 1) rb.touching.Remove(other);
                else if (rb.touching.Add(other)) Send(other.gameObject.components, "OnTriggerEnter", rb.GetComponent<Collider>());
            }
        }
        Send(All<Component>(), "Update");
    }
}

public enum KeyCode
{
    Escape
}

public static class Input
{
    public static string[] keys = [];
    public static bool GetKey(KeyCode key) => keys.Contains(key.ToString().ToLower());
    /// <summary>
    /// Gives raw -1, 0 or 1 with no smoothing, unlike Unity's input axes.
    /// </summary>
    public static float GetAxis(string axis) => axis == "Horizontal" ? Held("d") - Held("a") : Held("w") - Held("s");
    static int Held(string key) => keys.Contains(key) ? 1 : 0;
}

public static class Time
{
    public static float deltaTime = 0.02f;
}

public static class Application
{
    public static int? quitCode;
    public static void Quit(int code) => quitCode = code;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
