// Stand-in for the Unity engine.
using System.Collections;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class GameObject {
    internal static List<GameObject> scene = new();
    internal static Dictionary<IEnumerator, float> routines = new();
    static float time;
    static HashSet<Component> started = new();
    List<Component> components = new();
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new();

    public GameObject() => scene.Add(this);
    public GameObject gameObject => this;
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new() { components.Add(new T { gameObject = this }); return (T)components[^1]; }

    /// <summary>
    /// Unlike Unity, which by default logs an error when no component has the method, this stub
    /// skips a missing method silently.
    /// </summary>
    public void SendMessage(string name, object value) => components.ToList().ForEach(c => c.Call(name, value));

    public static void Frame(float seconds)
    {
        time += Time.deltaTime = seconds * Time.timeScale;
        foreach (var script in scene.SelectMany(o => o.components.OfType<MonoBehaviour>().Where(s => o.activeSelf && s.enabled)).ToArray())
        {
            if (started.Add(script)) script.Call("Start");
            script.Call("Update");
        }
        foreach (var (routine, at) in routines.ToArray())
            if (at <= time) Resume(routine);
    }

    internal static void Resume(IEnumerator routine) =>
        routines[routine] = routine.MoveNext() ? time + ((WaitForSeconds)routine.Current).seconds : float.MaxValue;
}

public class Component {
    public GameObject gameObject;

    internal object Call(string name, object value = null) =>
        GetType().GetMethod(name, Public | NonPublic | Instance)?.Invoke(this, value == null ? null : new[] { value });
}

public class MonoBehaviour : Component {
    public bool enabled = true;
    public void StartCoroutine(string methodName, object value) => GameObject.Resume((IEnumerator)Call(methodName, value));
}

public class Collider : Component { }
public class Rigidbody : Component { public bool isKinematic; }
public record WaitForSeconds(float seconds);

public class Transform {
    public System.Numerics.Vector3 eulerAngles;
    /// <summary>
    /// This stub adds axis times angle to the stored Euler angles, while Unity rotates through a
    /// quaternion in local space.
    /// </summary>
    public void Rotate(System.Numerics.Vector3 axis, float angle) => eulerAngles += axis * angle;
}

public static class Vector3 { public static readonly System.Numerics.Vector3 forward = new(0, 0, 1), back = -forward; }

public static class Time { public static float deltaTime, timeScale = 1; }
public static class Mathf { public static int RoundToInt(float f) => (int)Math.Round(f); }
public static class AudioListener { public static bool pause; }
public static class Application { public static void LoadLevel(string name) => SceneManagement.SceneManager.LoadScene(name); }

/// <summary>
/// This stub counts calls instead of vibrating the device.
/// </summary>
public static class Handheld { public static int vibrations; public static void Vibrate() => vibrations++; }
