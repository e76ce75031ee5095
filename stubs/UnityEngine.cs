// Stand-in for the Unity engine: only the members that src/ and example/Game.cs use. It draws, plays
// and simulates nothing.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Object {
    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it at the end of the current frame.
    /// </summary>
    public static void Destroy(GameObject gameObject) => GameObject.all.Remove(gameObject);
    public static void DontDestroyOnLoad(GameObject gameObject) => gameObject.kept = true;
    public static implicit operator bool(Object thing) => thing != null;
}

public class GameObject : Object {
    public static List<GameObject> all = [];
    public string name, tag;
    internal bool kept;
    Component[] components;

    public GameObject(string name, params Component[] components) {
        this.name = name;
        this.components = components;
        foreach (var component in components) component.gameObject = this;
        all.Add(this);
        SendMessage("Awake");
    }

    public static GameObject Find(string name) => all.Find(gameObject => gameObject.name == name);
    public bool CompareTag(string tag) => this.tag == tag;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public AudioSource audio => GetComponent<AudioSource>();

    public void SendMessage(string methodName) {
        // Only public methods are found here, unlike Unity's SendMessage, which also calls private
        // ones.
        foreach (var component in components) component.GetType().GetMethod(methodName)?.Invoke(component, null);
    }
}

public class Component : Object {
    public GameObject gameObject;
    public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
    public Renderer renderer => gameObject.GetComponent<Renderer>();
    public Camera camera => gameObject.GetComponent<Camera>();
    public GUIText guiText => gameObject.GetComponent<GUIText>();
}

public class MonoBehaviour : Component { }
public class Renderer : Component { public bool enabled = true; }
public class GUIText : Component { public string text; }
public class GUISkin { }
public class Collider : Component { public Vector3 position; }

public class AudioSource : Component {
    public bool played;
    public void Play() => played = true;
}

public enum ForceMode { Impulse }

public class Rigidbody : Component {
    public Vector3 velocity;
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
}

public class Camera : Component { public Vector3 ScreenPointToRay(Vector3 position) => position; }

public struct RaycastHit { public Component transform; }

public static class Physics {
    public static bool Raycast(Vector3 ray, out RaycastHit hit) {
        // A hit here is only a collider at exactly the given point, unlike Unity, which casts a
        // ray through the colliders.
        hit = new() { transform = GameObject.all.Select(gameObject => gameObject.GetComponent<Collider>())
            .FirstOrDefault(collider => collider?.position == ray) };
        return hit.transform;
    }
}

public enum TouchPhase { Began }
public struct Touch { public TouchPhase phase; public Vector3 position; }

public static class Input {
    public static Touch[] touches = [];
    public static int touchCount => touches.Length;
    public static Touch GetTouch(int index) => touches[index];
}

public static class Random {
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Application {
    public static string loadedLevel;
    public static System.Action<string> build;

    public static void LoadLevel(string name) {
        GameObject.all.RemoveAll(gameObject => !gameObject.kept);
        build(loadedLevel = name);
    }
}
