// Stand-in for UnityEngine's object model (Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform), written from the calls the project's scripts make; not Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// This is only a null test, whereas in Unity a destroyed object also converts to false.
        /// </summary>
        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null); }

        public static Object FindObjectOfType(Type type) { return Player.FindObjectOfType(type); }

        /// <summary>Copies a GameObject (name, tag, collider kind) into the scene at the given place.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // Only the name and tag are copied and the clone gets no components, unlike Unity,
            // which copies the object with all its components.
            var source = (GameObject)original;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        public override string ToString() { return name; }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Player.Register(this);
        }

        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        public void SetActive(bool value) { active = value; }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            Player.Added(component);
            return component;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }
        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
        public Component GetComponent(string type) { return components.Find(c => c.GetType().Name == type); }

        public Collider collider { get { return GetComponent<Collider>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }

        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
        public Collider collider { get { return gameObject.collider; } }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour { }

    /// <summary>Position and rotation, local to the parent; no scale.</summary>
    public class Transform : Component
    {
        Transform parentTransform;
        public Vector3 localPosition;
        public Vector3 localEulerAngles;

        /// <summary>
        /// Setting parent only swaps the reference, so the local values stay and the world position
        /// moves, whereas Unity's parent setter keeps the world position.
        /// </summary>
        public Transform parent { get { return parentTransform; } set { parentTransform = value; } }

        public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

        public Quaternion localRotation
        {
            get { return Quaternion.Euler(localEulerAngles); }
            set { localEulerAngles = value.eulerAngles; }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
            set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        public Vector3 TransformPoint(Vector3 point) { return position + rotation * point; }
        public Vector3 InverseTransformPoint(Vector3 point) { return Quaternion.Inverse(rotation) * (point - position); }
        public Vector3 up { get { return rotation * Vector3.up; } }
    }
}
