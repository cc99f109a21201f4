// Not a Unity type: the part of the Unity player that runs the scripts, in the engine stand-in.
// The start registers the scenes, runs the frames and works the pointer and the keys through it.
// A frame: Start where due, physics and triggers, OnMouseDrag, Update, coroutines, then the
// destroys that are due and the scene load asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float Step = 1f / 60;
        public static readonly Dictionary<string, Action> Scenes = new();
        public static readonly List<GameObject> Objects = new();
        public static Action<string> Phone = Console.WriteLine;
        public static string Scene;
        public static bool Quit;
        internal static readonly HashSet<KeyCode> Held = new(), Down = new();
        internal static bool Loading;
        internal static string Next;
        static float time;
        static GameObject pressed;
        static readonly List<Routine> routines = new();
        static readonly List<(GameObject obj, float at)> doomed = new();
        static HashSet<(Collider2D, Collider2D)> contacts = new();

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public float at;
        }

        // Held outside the scene: no messages, never found; Instantiate copies it into the scene.
        public static GameObject Prefab(string name)
        {
            var g = new GameObject(name) { prefab = true };
            Objects.Remove(g);
            return g;
        }

        public static void Frame()
        {
            time += Time.deltaTime;
            for (int i = 0; i < Objects.Count; i++)
                foreach (var c in Objects[i].components.ToArray())
                    if (Objects[i].Live && c.awoken && !c.started)
                    {
                        c.started = true;
                        Send(c, "Start");
                    }
            Physics();
            if (pressed) SendAll(pressed, "OnMouseDrag");
            foreach (var g in Objects.ToArray())
                foreach (var c in g.components.ToArray())
                    if (g.Live && c.started) Send(c, "Update");
            foreach (var r in routines.ToArray())
                if (!r.owner || !r.owner.gameObject.activeSelf) routines.Remove(r);
                else if (r.at <= time) Resume(r);
            foreach (var d in doomed.ToArray())
                if (d.at <= time)
                {
                    doomed.Remove(d);
                    Kill(d.obj);
                }
            Down.Clear();
            if (Next != null) Load();
        }

        public static bool Press(string name)
        {
            var g = GameObject.Find(name);
            if (!g) return false;
            if (Camera.main) Input.mousePosition = Camera.main.WorldToScreenPoint(g.transform.position);
            pressed = g;
            // OnMouseDown goes to the named object whether or not it has a collider or lies under
            // the pointer, whereas Unity sends it only to the collider the pointer hits.
            SendAll(g, "OnMouseDown");
            return true;
        }

        public static void Release()
        {
            if (pressed) SendAll(pressed, "OnMouseUp");
            pressed = null;
        }

        // Pressed for one frame.
        public static void Key(KeyCode key)
        {
            Held.Add(key);
            Down.Add(key);
            Frame();
            Held.Remove(key);
        }

        internal static void Run(MonoBehaviour owner, IEnumerator steps)
        {
            var r = new Routine { owner = owner, steps = steps };
            routines.Add(r);
            Resume(r);
        }

        static void Resume(Routine r)
        {
            if (r.steps.MoveNext()) r.at = time + ((r.steps.Current as WaitForSeconds)?.seconds ?? Step);
            else routines.Remove(r);
        }

        internal static void Doom(GameObject obj, float t) => doomed.Add((obj, time + t));

        static void Kill(GameObject g)
        {
            if (g.destroyed) return;
            g.destroyed = true;
            Objects.Remove(g);
            foreach (var c in g.components)
                if (c.awoken) Send(c, "OnDestroy");
        }

        static void Load()
        {
            foreach (var g in Objects.ToArray()) Kill(g);
            routines.Clear();
            doomed.Clear();
            contacts.Clear();
            pressed = null;
            Scene = Next;
            Next = null;
            Loading = true;
            Scenes[Scene]();
            Loading = false;
            foreach (var g in Objects.ToArray()) g.Wake();
        }

        // Bodies move; two boxes that begin to overlap, one of them on a body, trigger both objects.
        static void Physics()
        {
            foreach (var b in Live<Rigidbody2D>())
            {
                b.transform.position += new Vector3(b.velocity.x * Time.deltaTime, b.velocity.y * Time.deltaTime, 0);
                b.velocity.x /= 1 + b.drag * Time.deltaTime;
                b.velocity.y /= 1 + b.drag * Time.deltaTime;
            }
            var boxes = Live<BoxCollider2D>();
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    var (a, b) = (boxes[i], boxes[j]);
                    // Overlapping boxes trigger whether or not either collider is marked as a
                    // trigger. In Unity, OnTriggerEnter2D comes only when one collider is a
                    // trigger; otherwise a collision message is sent.
                    if ((a.GetComponent<Rigidbody2D>() ?? b.GetComponent<Rigidbody2D>()) == null || !Overlap(a, b)) continue;
                    now.Add((a, b));
                    if (contacts.Contains((a, b))) continue;
                    SendAll(a.gameObject, "OnTriggerEnter2D", b);
                    SendAll(b.gameObject, "OnTriggerEnter2D", a);
                }
            contacts = now;
        }

        static bool Overlap(BoxCollider2D a, BoxCollider2D b)
        {
            Vector3 p = a.transform.position, q = b.transform.position, s = a.transform.localScale, t = b.transform.localScale;
            return Math.Abs(p.x - q.x) * 2 < Math.Abs(a.size.x * s.x) + Math.Abs(b.size.x * t.x)
                && Math.Abs(p.y - q.y) * 2 < Math.Abs(a.size.y * s.y) + Math.Abs(b.size.y * t.y);
        }

        internal static List<T> Live<T>() where T : Component =>
            Objects.Where(g => g.Live).SelectMany(g => g.components.OfType<T>()).ToList();

        static void SendAll(GameObject g, string message, object arg = null)
        {
            foreach (var c in g.components.ToArray()) Send(c, message, arg);
        }

        // Calls the script's message method of that name, private or public; as in Unity, an
        // exception in it is logged and the frame goes on.
        internal static void Send(Component c, string message, object arg = null)
        {
            var m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { arg });
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }
    }
}
