// A plain stand-in for the Unity engine: the members the scripts call.
namespace UnityEngine;

public class SerializeField : Attribute
{
}

public enum KeyCode
{
    Space,
    LeftArrow,
    RightArrow
}

public static class Input
{
    public static string[] held;

    public static bool GetKey(KeyCode key) => held.Contains(key.ToString());
}

public static class Time
{
    public static float time;
    /// <summary>
    /// Fixed here; in Unity deltaTime is the last frame's measured length.
    /// </summary>
    public static float deltaTime = 0.5f;
}

public class GameObject
{
    public string tag;
    public static List<Component> scene = [];

    public T AddComponent<T>() where T : Component, new()
    {
        scene.Add(new T { gameObject = this });
        return (T)scene[^1];
    }
}

public class Component
{
    public GameObject gameObject { get; set; }
    public string tag => gameObject.tag;

    /// <summary>
    /// Throws when none matches, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() where T : Component => GameObject.scene.OfType<T>().First(c => c.gameObject == gameObject);

    public static T FindObjectOfType<T>() => GameObject.scene.OfType<T>().First();
}

public class MonoBehaviour : Component
{
    internal static List<(float time, MonoBehaviour script, string name)> invoked = [];

    public void Invoke(string name, float delay) => invoked.Add((Time.time + delay, this, name));
}

public class ParticleSystem : Component
{
    public bool isPlaying;

    public void Play() => isPlaying = true;

    public void Stop() => isPlaying = false;
}

public class Collider2D : Component
{
}

public class Collision2D
{
    public GameObject gameObject;
}

public class Rigidbody2D : Component
{
    public float angularVelocity;

    public void AddTorque(float torque) => angularVelocity += torque;
}

public class SurfaceEffector2D : Component
{
    public float speed;
}
