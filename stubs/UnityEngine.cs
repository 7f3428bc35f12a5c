// A stand-in for the Unity engine that prints the calls the scripts make to it.
using System.Numerics;

namespace UnityEngine;

public enum SendMessageOptions { DontRequireReceiver }

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        Console.WriteLine($"Instantiate {original} at {position}");
        // Unlike Unity, which clones components and tag and adds "(Clone)" to the name, this gives
        // a bare object with the same name.
        return new GameObject(original.name) { transform = { position = position, rotation = rotation } };
    }

    public static void Destroy(object obj) => Console.WriteLine($"Destroy {obj}");
}

public class MonoBehaviour : Component { }
public class Rigidbody : Component { public Vector3 position => transform.position; }
public class Transform { public Vector3 position; public Quaternion rotation; public Transform parent; }
public class Collision { public GameObject gameObject; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Physics
{
    public static List<GameObject> colliders = [];

    public static GameObject[] OverlapSphere(Vector3 position, float radius) =>
        colliders.Where(c => Vector3.Distance(c.transform.position, position) <= radius).ToArray();
}

public class GameObject(string name)
{
    public string name = name, tag;
    public Transform transform = new();
    public List<Component> components = [];

    public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Only prints; Unity calls the method.
    /// </summary>
    public void SendMessage(string methodName, object value, SendMessageOptions options) =>
        Console.WriteLine($"{name}.{methodName}({value})");

    public override string ToString() => name;
}
