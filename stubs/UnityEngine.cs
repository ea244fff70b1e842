// Unity engine stand-in.
global using Mathf = System.MathF;
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public struct Quaternion { }

public class Transform
{
    public Vector3 position, localScale;
    public Quaternion rotation;
    public void Rotate(float x, float y, float z) { }
}

public record Collision(GameObject gameObject);

public static class Time
{
    public static float time;
    /// <summary>
    /// Fixed step; Unity's deltaTime varies per frame.
    /// </summary>
    public const float deltaTime = 0.02f;
}

public static class Input
{
    public static float horizontal;
    public static float GetAxis(string axisName) => horizontal;
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    /// <summary>
    /// Returns the object itself cast, throwing on mismatch; Unity returns null.
    /// </summary>
    public T GetComponent<T>() => (T)(object)this;
    public bool CompareTag(string tag) => this.tag == tag;
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var clone = (GameObject)original.MemberwiseClone();
        clone.transform = new() { position = position };
        return Engine.Add(clone);
    }
    /// <summary>
    /// Removes at once; Unity destroys after the current Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => Engine.objects.Remove(obj);
    public static T FindObjectOfType<T>() => Engine.objects.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : GameObject
{
    public GameObject gameObject => this;
    internal string repeated = "";
    internal float due, rate;

    public void InvokeRepeating(string methodName, float time, float repeatRate) =>
        (repeated, due, rate) = (methodName, Time.time + time, repeatRate);
}

public static class Engine
{
    public static System.Collections.Generic.List<GameObject> objects = new();

    public static T Add<T>(T script) where T : GameObject
    {
        objects.Add(script);
        Call(script, "Start");
        return script;
    }

    static void Call(object script, string name, params object[] args) =>
        script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);

    public static void Frame()
    {
        foreach (var script in objects.ToArray().Where(objects.Contains))
        {
            if (script is MonoBehaviour m && Time.time >= m.due)
            {
                m.due += m.rate;
                Call(m, m.repeated);
            }
            Call(script, "Update");
            var p = script.transform.position;
            foreach (var other in objects.ToArray())
                if (other.transform.position is var q && Math.Abs(p.x - q.x) <= 1 && Math.Abs(p.z - q.z) <= 1)
                    Call(script, "OnCollisionEnter", new Collision(other));
        }
        Time.time += Time.deltaTime;
    }
}
