// A plain stand-in for the Unity engine: only what src/ and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    public static List<GameObject> scene = new();

    public static T Instantiate<T>(T original) where T : Object
    {
        var source = original as GameObject;
        var copy = new GameObject { components = source.components.Select(c => (Component)c.MemberwiseClone()).ToList() };
        // As in Unity, fields that point at the original's components point at the copy's.
        foreach (var clone in copy.components)
        {
            clone.gameObject = copy;
            foreach (var field in clone.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var index = source.components.IndexOf(field.GetValue(clone) as Component);
                if (index >= 0)
                {
                    field.SetValue(clone, copy.components[index]);
                }
            }
        }
        return copy as T;
    }

    /// <summary>
    /// Removes a GameObject from the scene at once and ignores components, while Unity destroys
    /// either after the current Update loop.
    /// </summary>
    public static void Destroy(Object obj) => scene.Remove(obj as GameObject);
}

public class GameObject : Object
{
    public List<Component> components = new();

    public GameObject() => scene.Add(this);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        component.SendMessage("Awake");
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component : Object
{
    public GameObject gameObject;
    public string tag;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public void SendMessage(string method)
    {
        var called = GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        // Calls only this component's method, while Unity calls it on every MonoBehaviour of the
        // GameObject and logs an error if none has it.
        called?.Invoke(this, new object[called.GetParameters().Length]);
    }
}

public class MonoBehaviour : Component
{
    static double time;
    static List<(double due, MonoBehaviour target, string method)> calls = new();

    public void Invoke(string methodName, float delay) => calls.Add((time + delay, this, methodName));

    public static void Tick(float deltaTime)
    {
        time += deltaTime;
        foreach (var call in calls.FindAll(c => c.due <= time))
        {
            calls.Remove(call);
            call.target.SendMessage(call.method);
        }
    }
}

public class LineRenderer : Component
{
    public Vector3[] positions = [];

    public void SetVertexCount(int count) => Array.Resize(ref positions, count);

    public void SetPosition(int index, Vector3 position) => positions[index] = position;
}

public class EdgeCollider2D : Component
{
    public Vector2[] points = [];
}

public class Rigidbody2D : Component
{
    public bool isKinematic;
}

public class Collision2D
{
}

public struct Vector2
{
    public float x, y;

    public static float Distance(Vector2 a, Vector2 b) => float.Hypot(a.x - b.x, a.y - b.y);

    public static implicit operator Vector2(Vector3 v) => new() { x = v.x, y = v.y };
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public override string ToString() => $"({x}, {y}, {z})";
}

public class Camera
{
    public static Camera main = new();

    /// <summary>
    /// Scales by a fixed 100, unlike Unity, which uses the camera's projection.
    /// </summary>
    public Vector3 ScreenToWorldPoint(Vector3 p) => new(p.x / 100, p.y / 100, p.z);
}

public enum TouchPhase
{
    Began, Moved, Stationary, Ended
}

public struct Touch
{
    public TouchPhase phase;
}

public static class Input
{
    public static Touch[] touches = [];
    public static Vector3 mousePosition;

    public static int touchCount => touches.Length;

    public static Touch GetTouch(int index) => touches[index];
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
