// A plain stand-in for the Unity engine: only what src/ and example/ call.
using static System.Reflection.BindingFlags;

namespace UnityEngine;

/// <summary>
/// Engine types cut down to plain fields and direct calls, with no physics step or frame loop.
/// </summary>
public struct Vector2
{
    public float x, y;

    public Vector2(float x, float y) => (this.x, this.y) = (x, y);

    public float sqrMagnitude => x * x + y * y;

    public void Normalize()
    {
        float length = MathF.Sqrt(sqrMagnitude);
        this = length > 1e-5f ? new(x / length, y / length) : new();
    }

    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y);
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
}

public class Transform
{
    public Vector2 position;
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public List<MonoBehaviour> components = new();

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new() { gameObject = this };
        components.Add(component);
        return component;
    }

    public bool CompareTag(string tag) => this.tag == tag;

    public void SendMessage(string methodName, params object[] value)
    {
        foreach (MonoBehaviour component in components)
        {
            // A method name no component has is skipped silently here, while Unity by default logs
            // an error.
            component.GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(component, value);
        }
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class Rigidbody2D : MonoBehaviour
{
    /// <summary>
    /// Moves at once, unlike Unity, which applies the move during the next physics step.
    /// </summary>
    public void MovePosition(Vector2 position) => transform.position = position;
}

public class Animator : MonoBehaviour
{
    private Dictionary<string, float> values = new();

    public void SetFloat(string name, float value) => values[name] = value;
    public float GetFloat(string name) => values.GetValueOrDefault(name);
}

public class Collision2D
{
    public GameObject gameObject;
}

public static class Time
{
    /// <summary>
    /// Fixed here, while Unity's value varies per frame.
    /// </summary>
    public static float deltaTime => 0.02f;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Application
{
    public static void Quit() => Environment.Exit(0);
}
