// Stand-in for the Unity engine: what the scripts call. No drawing, no physics.
using System.Reflection;

namespace UnityEngine;

public class Component
{
    /// <summary>
    /// Removes the object from the scene at once, whereas Unity defers destruction to the end of
    /// the frame.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
    public GameObject gameObject;
    public Transform transform => gameObject.GetComponent<Transform>();
    public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
    public HingeJoint hingeJoint => gameObject.GetComponent<HingeJoint>();
    public Renderer renderer => gameObject.GetComponent<Renderer>();
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour
{
}

public class Camera : Behaviour
{
}

public class Collider : Component
{
}

public class Collision
{
    public GameObject gameObject;
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public override string ToString() => $"({x} {y} {z})";
}

public class Transform : Component
{
    public Vector3 position;
    public Vector3 forward;
    public void LookAt(Transform target) => forward = new(target.position.x - position.x, target.position.y - position.y, target.position.z - position.z);
}

public class Rigidbody : Component
{
    public Vector3 velocity;
    public void AddRelativeForce(float x, float y, float z) => velocity += new Vector3(x, y, z);
}

public struct JointMotor
{
    public float force;
}

public class HingeJoint : Component
{
    public JointMotor motor;
}

public enum Color
{
    white,
    green
}

public class Material
{
    public Color color;
}

public class Renderer : Component
{
    public Material material = new();
}

public class GUIText : Component
{
    public string text;
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name;
    public string tag;
    public bool active = true;
    public List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        AddComponent<Transform>();
        scene.Add(this);
    }

    public GUIText guiText => GetComponent<GUIText>();
    /// <summary>
    /// Also matches inactive objects, unlike Unity, whose Find returns only active ones.
    /// </summary>
    public static GameObject Find(string name) => scene.Find(o => o.name == name);
    public void SetActive(bool value) => active = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string name, object value = null)
    {
        foreach (Component component in components)
        {
            // Only non-public methods are found, and a component without one is skipped silently,
            // unlike Unity, which also calls public methods and by default logs an error when
            // nothing receives the message.
            MethodInfo method = component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
            method?.Invoke(component, method.GetParameters().Length > 0 ? new[] { value } : null);
        }
    }
}

public enum KeyCode
{
    Escape,
    Space
}

public static class Input
{
    public static string[] keys;
    public static bool GetKey(string name) => keys.Contains(name);
    public static bool GetKey(KeyCode key) => GetKey(key.ToString().ToLower());
}

public static class Screen
{
    public static bool lockCursor;
}

public static class Application
{
    public static int loadedLevel;

    public static void LoadLevel(int level)
    {
        loadedLevel = level;
        GameObject.scene.Clear();
    }

    public static void Quit() => Environment.Exit(0);
}
