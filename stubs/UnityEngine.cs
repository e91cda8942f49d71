// A plain stand-in for the Unity engine, with only the members that src/ uses.
using System;

namespace UnityEngine;

/// <summary>Shows a private field in the Inspector.</summary>
public class SerializeField : Attribute
{
}

public enum KeyCode
{
    W, A, S, D, Space
}

/// <summary>A point or direction; approximate == as in the engine.</summary>
public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a) => a * -1;
    public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

    public static bool operator ==(Vector3 a, Vector3 b)
    {
        var d = a + -b;
        return d.x * d.x + d.y * d.y + d.z * d.z < 1e-10f;
    }

    public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
    public override bool Equals(object o) => o is Vector3 v && this == v;
    // No finer hash agrees with an approximate equality.
    public override int GetHashCode() => 0;
    public override string ToString() => $"({x}, {y}, {z})";
}

/// <summary>An unrotated object's place.</summary>
public class Transform
{
    public Vector3 position;
    public Vector3 forward => new Vector3(0, 0, 1);
    public Vector3 right => new Vector3(1, 0, 0);
    public Transform transform => this;
}

/// <summary>A script on its own object.</summary>
public class MonoBehaviour
{
    public Transform transform = new Transform();
}

/// <summary>Text shown in the scene.</summary>
public class TextMesh
{
    public string text;
}

/// <summary>The keyboard, as the host feeds it.</summary>
public static class Input
{
    // Set by the host for one frame only.
    public static KeyCode? Pressed;

    public static bool GetKeyDown(KeyCode key) => Pressed == key;
}

/// <summary>The console.</summary>
public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
