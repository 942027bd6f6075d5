// Stand-in for the engine's Component, Behaviour and Transform (parent, children, Find("a/b")).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public Component GetComponent(System.Type type) => gameObject.GetComponent(type);

        public bool TryGetComponent<T>(out T component) => gameObject.TryGetComponent(out component);

        public T[] GetComponents<T>() => gameObject.GetComponents<T>();

        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();

        /// <summary>
        /// includeInactive defaults to true here, while the engine's GetComponentsInChildren skips
        /// inactive objects unless asked.
        /// </summary>
        public T[] GetComponentsInChildren<T>(bool includeInactive = true) => gameObject.GetComponentsInChildren<T>(includeInactive);

        public T GetComponentInParent<T>() => gameObject.GetComponentInParent<T>();
    }

    public partial class Behaviour : Component
    {
        public bool enabled = true;

        public bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy;
    }

    public partial class Transform : Component, IEnumerable
    {
        private readonly List<Transform> children = new List<Transform>();
        private Transform m_parent;

        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent { get => m_parent; set => SetParent(value); }

        public int childCount => children.Count;

        public Transform root => m_parent == null ? this : m_parent.root;

        public Vector3 position
        {
            // The world position is the parent's position plus the local one, ignoring the
            // parent's rotation and scale, which the engine applies.
            get => m_parent == null ? localPosition : m_parent.position + localPosition;
            set => localPosition = m_parent == null ? value : value - m_parent.position;
        }

        public Quaternion rotation { get => localRotation; set => localRotation = value; }

        public void SetParent(Transform newParent) => SetParent(newParent, true);

        /// <summary>
        /// worldPositionStays is ignored: localPosition is kept, so the world position moves with
        /// the new parent, while the engine, given true, adjusts the local values to keep it.
        /// </summary>
        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            m_parent?.children.Remove(this);
            m_parent = newParent;
            newParent?.children.Add(this);
        }

        public Transform GetChild(int index) => children[index];

        // Like the engine: every child of the first name is tried in order, descending with the rest of the path.
        public Transform Find(string path) => Find(path.Split('/'), 0);

        private Transform Find(string[] parts, int index)
        {
            if (index == parts.Length) return this;
            foreach (Transform child in children)
                if (child.name == parts[index] && !child.destroyed && child.Find(parts, index + 1) is Transform found) return found;
            return null;
        }

        public IEnumerator GetEnumerator() => new List<Transform>(children).GetEnumerator();

        internal void Detach() => m_parent?.children.Remove(this);
    }
}
