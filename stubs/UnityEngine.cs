// Stand-in for the Unity engine: only what src/ and the start call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;

public class MonoBehaviour
{
    static long frame;
    static readonly HashSet<MonoBehaviour> started = new();
    readonly Dictionary<IEnumerator, double> routines = new();
    public GameObject gameObject;
    public Transform transform = new();
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public void StartCoroutine(IEnumerator routine) => Resume(routine);
    public void StopCoroutine(IEnumerator routine) => routines.Remove(routine);

    // Runs the routine to its next yield and keeps the frame it waits for.
    void Resume(IEnumerator routine)
    {
        if (routine.MoveNext()) routines[routine] = frame + (routine.Current is WaitForSeconds wait ? wait.seconds * 60 : 1);
        else routines.Remove(routine);
    }

    // Plays the scripts for that much game time, 60 frames a second.
    public static void Play(double seconds, MonoBehaviour[] scripts)
    {
        for (var end = frame + (long)Math.Round(seconds * 60); frame < end; frame++)
            foreach (var script in scripts)
            {
                if (started.Add(script))
                    script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
                foreach (var (routine, until) in script.routines.ToArray())
                    if (until <= frame) script.Resume(routine);
            }
    }
}

public class GameObject
{
    internal readonly List<object> components = new();
    public bool activeSelf { get; private set; } = true;
    public void SetActive(bool value) => activeSelf = value;
    public T AddComponent<T>() where T : new()
    {
        var component = new T();
        components.Add(component);
        if (component is MonoBehaviour script) script.gameObject = this;
        return component;
    }
}

// Nothing rotates here.
public class Transform { public Vector3 TransformDirection(Vector3 direction) => direction; }

public class Rigidbody
{
    public Vector3 velocity;
    // No physics: a push adds to the velocity, as on 1 kg.
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
}

public enum ForceMode { Force, VelocityChange }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public static class Random
{
    static readonly System.Random random = new();
    // An even height and angle spread evenly over the sphere.
    public static Vector3 onUnitSphere => Around(random.NextSingle() * 2 - 1, random.NextSingle() * MathF.Tau);
    static Vector3 Around(float z, float angle) => new(MathF.Sqrt(1 - z * z) * MathF.Cos(angle), MathF.Sqrt(1 - z * z) * MathF.Sin(angle), z);
}

public record struct Color(float r, float g, float b);

public class Material { public Color color; }

public record WaitForSeconds(float seconds);

public static class Application { public static void OpenURL(string url) => Console.WriteLine($"OpenURL {url}"); }
