// Stand-in for the Unity engine's objects and components (UnityEngine, UnityEngine.UI,
// UnityEngine.SceneManagement): only what the game's scripts call and what the start needs to
// build its scenes. Engine.cs runs them as Unity does; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(Object o) =>
            o != null && !(o is Component c ? c.gameObject.destroyed : o.destroyed);

        // Copies the object with its components and their field values; Awake runs on the copy.
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var from = original as GameObject ?? ((Component)(Object)original).gameObject;
            var copy = new GameObject(from.name + "(Clone)") { activeSelf = from.activeSelf };
            copy.transform.localScale = from.transform.localScale;
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (var c in from.components.Skip(1))
                copy.components.Add(c.CopyTo(copy));
            copy.Wake();
            return original is GameObject ? (T)(Object)copy : (T)(Object)copy.components[from.components.IndexOf((Component)(Object)original)];
        }

        // At the end of the frame, or after t seconds of game time.
        public static void Destroy(Object obj, float t = 0) => Engine.Doom((GameObject)obj, t);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new();
        internal bool prefab;
        public bool activeSelf = true;
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.Objects.Add(this);
        }

        internal bool Live => activeSelf && !destroyed;

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            Wake();
            return c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value)
        {
            activeSelf = value;
            Wake();
        }

        // Awake, once, for each component of an active object in the scene.
        internal void Wake()
        {
            if (prefab || Engine.Loading || !Live) return;
            foreach (var c in components.ToArray())
                if (!c.awoken)
                {
                    c.awoken = true;
                    Engine.Send(c, "Awake");
                }
        }

        public static GameObject Find(string name) => Engine.Objects.Find(g => g.Live && g.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool awoken, started;

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal Component CopyTo(GameObject owner)
        {
            var c = (Component)MemberwiseClone();
            c.gameObject = owner;
            c.awoken = c.started = false;
            return c;
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion rotation = Quaternion.identity;

        public void Translate(Vector3 translation) => position += translation;
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine) => Engine.Run(this, routine);
    }

    public class Sprite : Object { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class Collider2D : Component { }

    // A box, sized with the object's scale; rotation is not taken into account.
    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
    }

    // No gravity: a force changes the velocity, which moves the object and dies away by the drag.
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float drag;

        public void AddForce(Vector2 force)
        {
            velocity.x += force.x * Time.deltaTime;
            velocity.y += force.y * Time.deltaTime;
        }
    }

    // Orthographic, looking along z, on a screen of pixelWidth x pixelHeight pixels.
    public class Camera : Component
    {
        public float orthographicSize = 5;
        public int pixelWidth = 1080, pixelHeight = 1920;

        public static Camera main => Engine.Live<Camera>().FirstOrDefault();

        public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3(
            transform.position.x + (2 * p.x / pixelWidth - 1) * orthographicSize * pixelWidth / pixelHeight,
            transform.position.y + (2 * p.y / pixelHeight - 1) * orthographicSize,
            transform.position.z + p.z);

        public Vector3 WorldToScreenPoint(Vector3 p) => new Vector3(
            ((p.x - transform.position.x) / (orthographicSize * pixelWidth / pixelHeight) + 1) * pixelWidth / 2,
            ((p.y - transform.position.y) / orthographicSize + 1) * pixelHeight / 2,
            p.z - transform.position.z);
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The scene that the start registered under that name, loaded at the end of the frame.
        public static void LoadScene(string sceneName)
        {
            if (!Engine.Scenes.ContainsKey(sceneName)) throw new ArgumentException("no scene named " + sceneName);
            Engine.Next = sceneName;
        }
    }
}
