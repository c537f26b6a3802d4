// Stand-in of the Unity engine: Object, GameObject, Component, Behaviour and MonoBehaviour.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public class Object {
        public string name;
        internal bool destroyed;

        public static bool operator ==(Object a, Object b) {
            bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => o != null;
        public override bool Equals(object o) => ReferenceEquals(this, o);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// With no delay, this stub removes the object at once. Unity instead defers the actual
        /// destruction until after the current frame's update loop.
        /// </summary>
        public static void Destroy(Object obj, float delay = 0) {
            if (delay > 0) Host.Later(delay, () => Destroy(obj));
            else if (obj is GameObject go) go.Remove();
            else ((Component)obj).Remove();
        }

        /// <summary>
        /// Only a GameObject can be given as the original here, because a Component fails the cast.
        /// Unity accepts a component, clones its GameObject and returns the copied component.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
            GameObject go = ((GameObject)original).Clone(null);
            go.transform.position = position;
            go.transform.rotation = rotation;
            Host.Wake(go);
            return go;
        }

        public static Object FindObjectOfType(Type type) {
            foreach (GameObject go in Host.Active())
                foreach (Component c in go.components) if (type.IsInstanceOfType(c)) return c;
            return null;
        }
    }

    public class GameObject : Object {
        public Transform transform;
        internal List<Component> components = new List<Component>();
        internal bool active = true;

        public GameObject(string name) {
            this.name = name;
            transform = AddComponent<Transform>();
            Host.objects.Add(this);
        }

        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) {
            bool was = activeInHierarchy;
            active = value;
            if (!was && activeInHierarchy) Host.Wake(this);
        }

        /// <summary>
        /// This stub matches only the whole name. Unity also treats a name containing '/' as a path
        /// through the hierarchy.
        /// </summary>
        public static GameObject Find(string name) => Host.Active().Find(go => go.name == name);

        public T GetComponent<T>() where T : class => components.Find(c => c is T) as T;
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : class {
            List<T> found = new List<T>();
            if (!includeInactive && !active) return found.ToArray();
            foreach (Component c in components) if (c is T t) found.Add(t);
            foreach (Transform child in transform.children) found.AddRange(child.gameObject.GetComponentsInChildren<T>(includeInactive));
            return found.ToArray();
        }

        public T AddComponent<T>() where T : Component, new() {
            T c = new T { gameObject = this };
            components.Add(c);
            if (!Host.loading && transform != null && activeInHierarchy) Host.Wake(c);
            return c;
        }

        public void SendMessage(string method, object value = null) {
            foreach (Component c in components.ToArray()) if (c is MonoBehaviour) Host.Call(c, method, value);
        }
        public void SendMessageUpwards(string method, object value = null) {
            for (Transform t = transform; t != null; t = t.parent) t.gameObject.SendMessage(method, value);
        }

        internal GameObject Clone(Transform parent) {
            GameObject go = new GameObject(parent == null ? name + "(Clone)" : name) { active = parent == null || active };
            go.components.Clear();
            foreach (Component c in components) {
                Component copy = c.Copy();
                copy.gameObject = go;
                go.components.Add(copy);
                if (copy is Transform t) go.transform = t;
            }
            go.transform.children = new List<Transform>();
            go.transform.parentT = parent;
            parent?.children.Add(go.transform);
            foreach (Transform child in transform.children) child.gameObject.Clone(go.transform);
            return go;
        }

        internal void Remove() {
            if (destroyed) return;
            foreach (Transform child in transform.children.ToArray()) child.gameObject.Remove();
            foreach (Component c in components.ToArray()) c.Remove();
            transform.parent?.children.Remove(transform);
            destroyed = true;
            Host.objects.Remove(this);
        }
    }

    public class Component : Object {
        public GameObject gameObject;
        internal bool awake, started;

        public Transform transform => gameObject.transform;
        public new string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
        public T[] GetComponentsInChildren<T>() where T : class => gameObject.GetComponentsInChildren<T>();

        internal virtual Component Copy() {
            Component c = (Component)MemberwiseClone();
            c.awake = c.started = false;
            return c;
        }
        internal void Remove() {
            if (destroyed) return;
            Host.Call(this, "OnDestroy", null);
            destroyed = true;
            gameObject.components.Remove(this);
        }
    }

    public class Behaviour : Component {
        /// <summary>
        /// This is a plain field here, so setting it calls no OnEnable or OnDisable, unlike Unity's
        /// enabled property.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour {
        public void Invoke(string method, float delay) =>
            Host.Later(delay, () => { if (this && gameObject.activeInHierarchy) Host.Call(this, method, null); }, this);
        public void CancelInvoke() => Host.timers.RemoveAll(t => ReferenceEquals(t.owner, this));
    }
}
