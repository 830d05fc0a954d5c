// Stand-in for Unity's engine (UnityEngine): objects, components and behaviours, as the game's
// scripts use them. A destroyed object compares equal to null and is false as a bool.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public string name;

        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = !a, bNull = !b;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void Destroy(Object obj) { if (obj) Engine.destroyQueue.Add(obj); }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            // This stub keeps the whole root object of whatever it is given, whereas Unity honours
            // the call only for a root object and warns otherwise.
            if (go) go.transform.root.gameObject.keptOnLoad = true;
        }

        /// <summary>Copies the object and its components (not its children) at the given place.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // A Component passed here fails the cast, whereas Unity copies that component's object
            // and returns the copied component.
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.transform.position = position;
            // The rotation argument is ignored in this stub, while Unity places the copy at that
            // rotation.
            copy.transform.eulerAngles = source.transform.eulerAngles;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components.Where(c => !(c is Transform)).ToList())
                copy.Attach(c.CloneFor(copy));
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

        internal Component CloneFor(GameObject owner)
        {
            Component c = (Component)MemberwiseClone();
            c.gameObject = owner;
            return c;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = this, routine = routine };
            Engine.coroutines.Add(c);
            c.Step();
            return c;
        }

        /// <summary>
        /// Calls the method, private ones too; a method without parameters is called without the
        /// argument. Returns whether this behaviour has such a method.
        /// </summary>
        internal bool Call(string method, object value = null)
        {
            MethodInfo m = Engine.FindMethod(GetType(), method);
            if (m == null) return false;
            object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
            object result = m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
            if (result is IEnumerator routine) StartCoroutine(routine);
            return true;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type type;
        public RequireComponent(Type requiredComponent) { type = requiredComponent; }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelf = true;
        internal bool keptOnLoad;
        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.objects.Add(this);
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

        /// <summary>Only an object that is active in its hierarchy is found.</summary>
        public static GameObject Find(string name)
        {
            return Engine.objects.FirstOrDefault(o => o && o.name == name && o.activeInHierarchy);
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            bool was = activeInHierarchy;
            activeSelf = value;
            if (was != activeInHierarchy) Engine.ActivationChanged(this, activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(string className)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(className)).FirstOrDefault(t => t != null && typeof(Component).IsAssignableFrom(t));
            return type == null ? null : AddComponent(type);
        }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent req in type.GetCustomAttributes<RequireComponent>(true))
                if (GetComponent(req.type) == null) AddComponent(req.type);
            return Attach((Component)Activator.CreateInstance(type, true));
        }

        internal Component Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            // A behaviour attached while its object is inactive never gets Awake here, even after
            // the object is activated, whereas Unity runs Awake on its first activation.
            if (c is MonoBehaviour mb && activeInHierarchy)
            {
                mb.Call("Awake");
                mb.Call("OnEnable");
            }
            return c;
        }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
        public T[] GetComponents<T>() where T : Component { return components.OfType<T>().Where(c => c).ToArray(); }
        public Component GetComponent(Type type) { return components.FirstOrDefault(c => c && type.IsInstanceOfType(c)); }

        /// <summary>Calls the method, private ones too, on every behaviour of this object.</summary>
        public void SendMessage(string methodName, object value = null) { Send(methodName, value, true); }

        internal void Send(string methodName, object value, bool requireReceiver)
        {
            bool received = false;
            foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().Where(b => b).ToList())
                received |= mb.Call(methodName, value);
            if (!received && requireReceiver) Debug.Log("SendMessage " + methodName + " has no receiver on " + name);
        }
    }
}
