// Stand-in for Unity's engine: objects, GameObjects and their components, as far as the game's scripts use them.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        /// <summary>Deferred to the end of the frame, as in Unity.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null)
                PlayerLoop.destroyQueue.Add(obj);
        }

        /// <summary>Copies the original's GameObject, with its components and children, into the scene.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = (original is Component component ? component.gameObject : (GameObject)original).Copy();
            copy.name += "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return original is Component ? copy.GetComponent(original.GetType()) : copy;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            (target is Component component ? component.gameObject : (GameObject)target).keep = true;
        }

        /// <summary>A destroyed object compares equal to null.</summary>
        public static bool operator ==(Object x, Object y) => ReferenceEquals(Alive(x), Alive(y));

        public static bool operator !=(Object x, Object y) => !(x == y);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;

        public override int GetHashCode() => base.GetHashCode();

        static Object Alive(Object o) => o is null || o.destroyed ? null : o;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;
        bool activeSelf = true;

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            transform = AddComponent<Transform>();
            SceneManager.objects.Add(this);
        }

        public string tag { get; set; } = "Untagged";

        public Transform transform { get; }

        public GameObject gameObject => this;

        public bool active
        {
            get => activeSelf;
            set => activeSelf = value;
        }

        internal bool activeInHierarchy =>
            activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        internal bool kept => keep || (transform.parent != null && transform.parent.gameObject.kept);

        /// <summary>
        /// Only the flag changes; Unity would also send OnEnable or OnDisable to the object's
        /// behaviours.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        /// <summary>Host side: what the scene's editor does when it puts a component on an object.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            // Awake waits for the next PlayerLoop.RunFrame here, while Unity calls Awake inside
            // AddComponent when the object is active.
            T component = new T();
            Attach(component);
            return component;
        }

        /// <summary>Host side: how the engine delivers a message such as OnTriggerEnter.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
                behaviour.Call(methodName, value);
        }

        void Attach(Component component)
        {
            component.owner = this;
            components.Add(component);
        }

        internal GameObject Copy()
        {
            GameObject copy = new GameObject(name) { tag = tag, activeSelf = activeSelf };
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localRotation = transform.localRotation;
            foreach (Component component in components.Where(c => !(c is Transform)))
                copy.Attach(component.Copy());
            foreach (Transform child in transform.children)
                child.gameObject.Copy().transform.Adopt(copy.transform);
            return copy;
        }

        /// <summary>Leaves the scene with its children; its behaviours and coroutines stop.</summary>
        internal void Remove()
        {
            if (destroyed)
                return;
            foreach (Transform child in transform.children.ToList())
                child.gameObject.Remove();
            transform.parent?.children.Remove(transform);
            // No OnDestroy message is sent, unlike Unity, which sends it to the behaviours of an
            // object that had been active.
            destroyed = true;
            components.ForEach(c => c.destroyed = true);
            SceneManager.objects.Remove(this);
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject => owner;

        public Transform transform => owner.transform;

        public string tag => owner.tag;

        public override string name
        {
            get => owner.name;
            set => owner.name = value;
        }

        public T GetComponent<T>() where T : Component => owner.GetComponent<T>();

        public Component GetComponent(Type type) => owner.GetComponent(type);

        /// <summary>
        /// A shallow copy: fields still point at the original's objects, while Unity's Instantiate
        /// points references inside the copied hierarchy at the clones.
        /// </summary>
        internal virtual Component Copy() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 localPosition;
        Transform parentTransform;

        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
            set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
        }

        public Quaternion rotation
        {
            get => parent == null ? localRotation : parent.rotation * localRotation;
            set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
        }

        public Vector3 forward => rotation * new Vector3(0f, 0f, 1f);

        public Vector3 right => rotation * new Vector3(1f, 0f, 0f);

        /// <summary>Setting it makes this a child, keeping its place in the world.</summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                Vector3 worldPosition = position;
                Quaternion worldRotation = rotation;
                parentTransform?.children.Remove(this);
                Adopt(value);
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];

        /// <summary>
        /// Matches direct children by exact name only; Unity's Transform.Find also accepts paths
        /// such as a/b through grandchildren.
        /// </summary>
        public Transform FindChild(string name) => children.FirstOrDefault(child => child.name == name);

        internal void Adopt(Transform newParent)
        {
            parentTransform = newParent;
            newParent?.children.Add(this);
        }
    }
}
