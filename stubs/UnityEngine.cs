// Stand-in for the Unity engine: one scene, no rendering or real physics, only what the scripts call.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static implicit operator bool(Object o) => o != null;
}

public class Component : Object
{
    static readonly List<Component> scene = new();
    public Transform transform = new();
    public Component() => scene.Add(this);
    /// <summary>
    /// Returns the first component of that type anywhere in the scene, unlike Unity, which searches
    /// only the caller's own GameObject.
    /// </summary>
    public T GetComponent<T>() => scene.OfType<T>().FirstOrDefault();
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public class MonoBehaviour : Component { }

public class Transform
{
    public Quaternion localRotation;
}

public class Rigidbody : Component
{
    public float maxAngularVelocity;
    public Vector3 angularVelocity;
    /// <summary>
    /// Ignores mode, the body's rotation and maxAngularVelocity, unlike Unity, which applies torque
    /// in local space and caps the spin.
    /// </summary>
    public void AddRelativeTorque(Vector3 torque, ForceMode mode) => angularVelocity += torque * Time.deltaTime;
}

public class Renderer : Component
{
    public Material material = new();
}

public class Material
{
    public Dictionary<int, float> floats = new();
    public void SetFloat(int nameID, float value) => floats[nameID] = value;
}

public static class Shader
{
    public static int PropertyToID(string name) => name.GetHashCode();
}

public enum KeyCode { UpArrow, DownArrow }

public enum ForceMode { Acceleration }

public static class Input
{
    public static string keys = "";
    public static bool GetKey(KeyCode key) => keys.Split(' ').Contains(key.ToString());
}

public static class Time
{
    public static float time;
    public const float deltaTime = 0.02f;
}

public static class Mathf
{
    public const float PI = MathF.PI;
    public static float Sin(float f) => MathF.Sin(f);
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public struct Vector3
{
    public float x, y, z;
    public static Vector3 one = new(1, 1, 1);
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"{x:F2} {y:F2} {z:F2}";
}

public struct Quaternion
{
    public Vector3 eulerAngles;
    // Keeps the angles; the stand-in does no rotation maths.
    public static Quaternion Euler(Vector3 euler) => new() { eulerAngles = euler };
}
