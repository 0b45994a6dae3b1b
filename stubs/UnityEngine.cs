// Plain stand-in for the Unity engine: only the members the scripts call, and what a host sets or reads back.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject = new GameObject();
    public Transform transform = new Transform();
    /// <summary>
    /// Invokes the method on this object only and throws when it is absent; Unity calls it on every
    /// script of the GameObject and only logs an error.
    /// </summary>
    public void SendMessage(string methodName) { GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null); }
}

public class GameObject
{
    public bool active = true;
    public int layer;
    /// <summary>
    /// Sets only this object; Unity also sets its children.
    /// </summary>
    public void SetActiveRecursively(bool state) { active = state; }
}

public class Transform
{
    public Vector3 position;
    public Vector3 localScale = new Vector3(1, 1, 1);
    public Vector3 forward;
    public void LookAt(Transform target) { forward = target.position - position; }
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
    public static bool operator ==(Vector3 a, Vector3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
    public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
}

public struct Rect
{
    public float width;
}

public class Camera
{
    public static List<Camera> allCameras = new List<Camera>();
    public Rect pixelRect;
    public int cullingMask;
    public Camera() { allCameras.Add(this); }
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static int buttonDown = -1;
    public static bool GetMouseButtonDown(int button) { return button == buttonDown; }
}

public class Animator
{
    Dictionary<string, bool> flags = new Dictionary<string, bool>();
    public AnimatorStateInfo state;
    public void SetBool(string name, bool value) { flags[name] = value; }
    public bool GetBool(string name) { return flags.TryGetValue(name, out bool value) && value; }
    public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) { return state; }
}

public struct AnimatorStateInfo
{
    public float length;
}

public class AudioClip
{
    public string name;
}

public class AudioSource
{
    public AudioClip clip;
    public bool loop, isPlaying;
    public void Play() { isPlaying = true; }
    public void Stop() { isPlaying = false; }
}
