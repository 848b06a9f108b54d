// Stand-in for UnityEngine's GameObject, Component, Behaviour and MonoBehaviour: components, activation, lifecycle messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        bool activeFlag = true;
        public int layer;
        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            live.Add(this);
            transform = new Transform { go = this };
            components.Add(transform);
        }
        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type t in components) AddComponent(t);
        }

        public bool activeInHierarchy => activeFlag && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (value != activeFlag) ChangeHierarchy(() => activeFlag = value);
        }

        // Runs a change of activation or parent, then wakes or stops the behaviours where activeInHierarchy changed.
        internal void ChangeHierarchy(Action change)
        {
            var before = new List<(GameObject, bool)>();
            Walk(g => before.Add((g, g.activeInHierarchy)));
            change();
            foreach (var (g, was) in before)
            {
                if (!g.destroyed && g.activeInHierarchy != was) g.ActiveChanged(!was);
            }
        }

        /// <summary>
        /// Only wakes behaviours or stops their coroutines, and OnEnable and OnDisable are not sent
        /// here, unlike Unity, which sends them whenever activation changes.
        /// </summary>
        void ActiveChanged(bool now)
        {
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToArray())
            {
                if (now) { if (!b.awoken) b.Wake(); }
                else b.StopAllCoroutines();
            }
        }

        internal void Walk(Action<GameObject> action)
        {
            action(this);
            foreach (Transform c in transform.children.ToArray()) c.gameObject.Walk(action);
        }

        // The first active object of that name.
        public static GameObject Find(string name) => live.FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
            {
                Debug.LogError($"AddComponent: '{type}' is not a concrete Component type");
                return null;
            }
            if (type.IsDefined(typeof(DisallowMultipleComponent), true) && GetComponent(type) != null) return null;
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
            }
            Component c = Attach(type);
            if (c is MonoBehaviour b && activeInHierarchy) b.Wake();
            return c;
        }

        internal Component Attach(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type.IsInstanceOfType(transform)) return transform;
                var nt = (Transform)Activator.CreateInstance(type, true);
                nt.go = this;
                transform.MoveTo(nt);
                components[components.IndexOf(transform)] = nt;
                transform.destroyed = true;
                transform = nt;
                return nt;
            }
            var c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            components.Add(c);
            if (c is MonoBehaviour mb) EngineLoop.behaviours.Add(mb);
            return c;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type || c.GetType().FullName == type);
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var list = new List<T>();
            Walk(g => { if (includeInactive || g.activeInHierarchy) list.AddRange(g.components.OfType<T>()); });
            return list.ToArray();
        }

        /// <summary>
        /// A method name that no behaviour implements is silently ignored, where Unity's default
        /// SendMessageOptions.RequireReceiver logs an error.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToArray()) b.Send(methodName, value);
        }

        internal GameObject CloneTree(Dictionary<Object, Object> map)
        {
            var go = new GameObject(name) { layer = layer, activeFlag = activeFlag };
            map[this] = go;
            foreach (Component c in components)
            {
                if (c.destroyed) continue;
                Component copy = go.Attach(c.GetType());
                map[c] = copy;
                if (c is Transform t) t.CopyTo((Transform)copy);
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.CloneTree(map).transform.SetParent(go.transform, false);
            }
            return go;
        }

        internal void WakeTree()
        {
            if (!activeInHierarchy) return;
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToArray()) if (!b.awoken) b.Wake();
            foreach (Transform child in transform.children.ToArray()) child.gameObject.WakeTree();
        }

        internal void DestroyTree()
        {
            if (destroyed) return;
            foreach (Transform child in transform.children.ToArray()) child.gameObject.DestroyTree();
            foreach (Component c in components.ToArray()) c.Teardown();
            transform.parentT?.children.Remove(transform);
            transform.parentT = null;
            live.Remove(this);
            destroyed = true;
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject => go;
        public Transform transform => go?.transform;
        public override string name { get => go?.name; set => go.name = value; }

        public T GetComponent<T>() => go.GetComponent<T>();
        public T[] GetComponents<T>() => go.GetComponents<T>();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => go.GetComponentsInChildren<T>(includeInactive);

        internal void DestroyComponent()
        {
            if (this is Transform) { go.DestroyTree(); return; }
            Teardown();
        }

        /// <summary>
        /// Only OnDestroy is sent, and only to awoken behaviours, whereas Unity first sends
        /// OnDisable to a behaviour that was enabled.
        /// </summary>
        internal virtual void Teardown()
        {
            if (this is MonoBehaviour b)
            {
                b.StopAllCoroutines();
                b.CancelInvoke();
                if (b.awoken) b.Send("OnDestroy");
            }
            go.components.Remove(this);
            destroyed = true;
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// There is no enabled flag, so this is just activeInHierarchy, whereas in Unity a disabled
        /// behaviour also reads false.
        /// </summary>
        public bool isActiveAndEnabled => go != null && go.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        internal bool awoken, started;

        internal void Wake()
        {
            awoken = true;
            Send("Awake");
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (messages.TryGetValue((type, name), out MethodInfo m)) return m;
            for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1 && !x.IsGenericMethod);
            }
            return messages[(type, name)] = m;
        }

        internal bool Send(string name, object arg = null)
        {
            MethodInfo m = FindMethod(GetType(), name);
            if (m == null) return false;
            try
            {
                object r = m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { arg });
                if (r is IEnumerator e) StartCoroutine(e);
            }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex); }
            return true;
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (!go.activeInHierarchy)
            {
                Debug.LogError($"Coroutine couldn't be started because the the game object '{name}' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = this };
            c.stack.Push(routine);
            EngineLoop.coroutines.Add(c);
            c.Advance();
            return c;
        }

        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.done = true; }
        public void StopAllCoroutines()
        {
            foreach (Coroutine c in EngineLoop.coroutines) if (c.owner == (object)this) c.done = true;
        }

        public void Invoke(string methodName, float time) =>
            EngineLoop.invokes.Add(new EngineLoop.Invocation { owner = this, method = methodName, at = Time.time + time });
        public void CancelInvoke() => EngineLoop.invokes.RemoveAll(i => i.owner == (object)this);
    }
}
