// Part of the stand-in for the Unity engine: objects, components, scripts and the frame loop on a virtual clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        public virtual string name { get { return objectName; } set { objectName = value; } }

        // Only GameObjects are instantiated by the game.
        public static T Instantiate<T>(T original) where T : Object
        {
            // Passing a component fails with an invalid cast here, whereas Unity clones the
            // component's whole GameObject and returns the matching component of the copy.
            return (T)(Object)Engine.Clone((GameObject)(Object)original);
        }

        public static void Destroy(Object obj)
        {
            // Components and other objects are ignored here; Unity's Destroy also removes a single
            // component from its GameObject.
            if (obj is GameObject go) Engine.destroyQueue.Add(go);
        }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
    }

    public class Component : Object
    {
        internal GameObject owner;
        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }
        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
        public T[] GetComponents<T>() { return owner.GetComponents<T>(); }
    }

    /// <summary>
    /// Has no enabled flag, so a script cannot be switched off alone as in Unity; only its
    /// GameObject's active state gates Start, Update and OnApplicationFocus.
    /// </summary>
    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
        public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time, 0); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { Engine.invokes.RemoveAll(i => i.owner == this); }
        public void CancelInvoke(string methodName) { Engine.invokes.RemoveAll(i => i.owner == this && i.method.Name == methodName); }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true, destroyed;

        public GameObject(string name)
        {
            this.name = name;
            Attach(new Transform());
            Engine.objects.Add(this);
        }

        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return (Transform)components[0]; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        public static GameObject Find(string name)
        {
            // Matches the whole name only; Unity's Find also accepts a slash-separated path
            // through the hierarchy.
            return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }

        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            active = value;
            // Deactivating sends nothing here, while Unity calls OnDisable on the scripts of a
            // hierarchy that stops being active.
            if (value) Engine.Awaken(this, !was);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type t)
        {
            var c = (Component)Activator.CreateInstance(t);
            Attach(c);
            Engine.Awaken(this);
            return c;
        }

        internal void Attach(Component c)
        {
            c.owner = this;
            components.Add(c);
            if (c is MonoBehaviour m) Engine.scripts.Add(m);
        }

        public T GetComponent<T>()
        {
            foreach (var c in components) if (c is T t) return t;
            return default(T);
        }

        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

        // Self first, then children depth-first in sibling order; active objects only.
        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy) return default(T);
            T found = GetComponent<T>();
            if (found != null) return found;
            foreach (var child in transform.children)
            {
                found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default(T);
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        internal Transform parentTransform;

        public Transform parent { get { return parentTransform; } set { SetParent(value, true); } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (parentTransform != null) parentTransform.children.Remove(this);
            parentTransform = parent;
            if (parent != null) parent.children.Add(this);
            Engine.Awaken(gameObject);
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal long resumeFrame;
        internal double resumeAt;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    // Stand-in-only host API: scenes, frames, the clock and the errors the engine caught.
    public static class Engine
    {
        public const float FrameTime = 0.1f;
        const double Eps = 1e-5;

        internal class Scheduled { public MonoBehaviour owner; public MethodInfo method; public double at; public float repeat; }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly List<Scheduled> invokes = new List<Scheduled>();
        internal static readonly List<GameObject> destroyQueue = new List<GameObject>();
        internal static string pendingScene;
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static bool building;
        static long frame;

        public static readonly List<string> Errors = new List<string>();
        public static string CurrentScene { get; private set; }
        public static IEnumerable<GameObject> Objects { get { return objects; } }
        public static float time { get { return (float)Clock; } }
        static double Clock { get { return Math.Round(frame * (double)FrameTime, 6); } }

        public static void RegisterScene(string name, Action build) { scenes[name] = build; }

        public static void LoadScene(string name)
        {
            Action build;
            if (!scenes.TryGetValue(name, out build)) throw new ArgumentException("Scene '" + name + "' is not registered");
            foreach (var go in objects.ToArray()) Kill(go);
            destroyQueue.Clear();
            CurrentScene = name;
            building = true;
            try { build(); } finally { building = false; }
            foreach (var m in scripts.ToArray()) if (m.gameObject.activeInHierarchy) Wake(m);
        }

        public static void Step()
        {
            frame++;
            for (bool more = true; more; )
            {
                more = false;
                foreach (var m in scripts.ToArray())
                    if (m.awoken && !m.started && Alive(m) && m.gameObject.activeInHierarchy) { m.started = true; Send(m, "Start"); more = true; }
            }
            foreach (var m in scripts.ToArray())
                if (m.started && Alive(m) && m.gameObject.activeInHierarchy) Send(m, "Update");
            foreach (var inv in invokes.ToArray())
            {
                if (!invokes.Contains(inv) || Clock < inv.at - Eps) continue;
                if (inv.repeat > 0) inv.at += inv.repeat; else invokes.Remove(inv);
                Call(() => inv.method.Invoke(inv.owner, null));
            }
            foreach (var co in routines.ToArray())
                if (routines.Contains(co) && frame >= co.resumeFrame && Clock >= co.resumeAt - Eps) Resume(co);
            foreach (var go in destroyQueue.ToArray()) Kill(go);
            destroyQueue.Clear();
            if (pendingScene != null) { string name = pendingScene; pendingScene = null; LoadScene(name); }
        }

        public static void Advance(float seconds)
        {
            double end = Clock + seconds;
            while (Clock < end - Eps) Step();
        }

        // The app gaining or losing focus (OnApplicationFocus on every active script).
        public static void Focus(bool hasFocus)
        {
            foreach (var m in scripts.ToArray())
                if (m.awoken && Alive(m) && m.gameObject.activeInHierarchy) Send(m, "OnApplicationFocus", hasFocus);
        }

        public static void Call(Action action)
        {
            try { action(); }
            catch (Exception e) { Record(e); }
        }

        public static GameObject FindAny(string name) { return objects.FirstOrDefault(o => o.name == name); }

        public static void Reset()
        {
            foreach (var go in objects.ToArray()) Kill(go);
            routines.Clear();
            invokes.Clear();
            destroyQueue.Clear();
            Errors.Clear();
            pendingScene = null;
            CurrentScene = null;
            building = false;
            frame = 0;
        }

        static bool Alive(Component c) { return !c.gameObject.destroyed; }

        static void Record(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            string where = (e.StackTrace ?? "").Split('\n')[0].Trim();
            string text = e.GetType().FullName + ": " + e.Message + " " + where;
            Debug.Log(text);
            Errors.Add(text);
        }

        static MethodInfo Method(Type type, string name)
        {
            MethodInfo found;
            if (!methods.TryGetValue((type, name), out found))
            {
                for (var t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == (name == "OnApplicationFocus" ? 1 : 0));
                methods[(type, name)] = found;
            }
            return found;
        }

        static void Send(MonoBehaviour m, string message, params object[] args)
        {
            var method = Method(m.GetType(), message);
            if (method != null) Call(() => method.Invoke(m, args.Length == 0 ? null : args));
        }

        static void Wake(MonoBehaviour m)
        {
            if (m.awoken || !Alive(m)) return;
            m.awoken = true;
            Send(m, "Awake");
            Send(m, "OnEnable");
        }

        // Awake and OnEnable of every script in go's hierarchy that is now active and has not woken yet (held back while a
        // scene is built); with enable, OnEnable of those that woke before too (the hierarchy has just become active).
        internal static void Awaken(GameObject go, bool enable = false)
        {
            if (building || !go.activeInHierarchy) return;
            foreach (var c in go.components.ToArray())
                if (c is MonoBehaviour m) { if (!m.awoken) Wake(m); else if (enable && Alive(m)) Send(m, "OnEnable"); }
            foreach (var child in go.transform.children.ToArray()) Awaken(child.gameObject, enable);
        }

        static void Kill(GameObject go)
        {
            if (go.destroyed) return;
            go.destroyed = true;
            foreach (var child in go.transform.children.ToArray()) Kill(child.gameObject);
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
            objects.Remove(go);
            foreach (var c in go.components)
            {
                if (c is MonoBehaviour m) scripts.Remove(m);
                routines.RemoveAll(r => r.owner == c);
                invokes.RemoveAll(i => i.owner == c);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { owner = owner, routine = routine };
            routines.Add(co);
            Resume(co);
            return co;
        }

        // Runs the routine to its next yield: WaitForSeconds waits on the clock, anything else (WWW, null) one frame.
        static void Resume(Coroutine co)
        {
            bool more = false;
            Call(() => more = co.routine.MoveNext());
            if (!more) { routines.Remove(co); return; }
            // Yielding another Coroutine resumes after one frame here, whereas Unity waits until
            // that coroutine has finished.
            var wait = co.routine.Current as WaitForSeconds;
            co.resumeFrame = frame + 1;
            co.resumeAt = wait == null ? 0 : Clock + wait.seconds;
        }

        internal static void AddInvoke(MonoBehaviour owner, string name, float time, float repeat)
        {
            var method = Method(owner.GetType(), name);
            if (method != null) invokes.Add(new Scheduled { owner = owner, method = method, at = Clock + time, repeat = repeat });
        }

        // Instantiate: a deep copy of go and its children (inactive ones too); serialized fields are copied,
        // references into the copied hierarchy point at the copy.
        internal static GameObject Clone(GameObject original)
        {
            var map = new Dictionary<Object, Object>();
            var copy = CopyTree(original, null, map);
            copy.name = original.name + "(Clone)";
            foreach (var pair in map)
                if (pair.Key is Component c && !(c is Transform)) CopyFields(c, (Component)pair.Value, map);
            Awaken(copy);
            return copy;
        }

        static GameObject CopyTree(GameObject go, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(go.name);
            copy.active = go.active;
            map[go] = copy;
            map[go.transform] = copy.transform;
            if (parent != null) { copy.transform.parentTransform = parent; parent.children.Add(copy.transform); }
            foreach (var c in go.components.Skip(1))
            {
                var n = (Component)Activator.CreateInstance(c.GetType());
                copy.Attach(n);
                map[c] = n;
            }
            foreach (var child in go.transform.children) CopyTree(child.gameObject, copy.transform, map);
            return copy;
        }

        // Unity's serialization rule: public or [SerializeField], not readonly, not a generic type other than List<T>.
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (var t = from.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var ft = f.FieldType;
                    if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute))
                        && !(ft.IsGenericType && ft.GetGenericTypeDefinition() != typeof(List<>)))
                        f.SetValue(to, CopyValue(f.GetValue(from), map));
                }
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            Object mapped;
            if (value is Object o) return map.TryGetValue(o, out mapped) ? mapped : o;
            // An array of more than one dimension falls through and stays shared with the
            // original; Unity does not serialize such arrays, so its clone leaves them unset.
            if (value is Array a && a.Rank == 1)
            {
                var b = (Array)a.Clone();
                for (int i = 0; i < b.Length; i++) b.SetValue(CopyValue(a.GetValue(i), map), i);
                return b;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                var n = (IList)Activator.CreateInstance(value.GetType());
                foreach (var x in list) n.Add(CopyValue(x, map));
                return n;
            }
            // Other values, such as instances of a plain serializable class, keep the same
            // reference in the copy here; Unity copies such fields by value into the clone.
            return value;
        }
    }
}
