// Stand-in for the engine's object model (UnityEngine.Object): names, the implicit bool of a destroyed
// object, Instantiate (a deep copy of a GameObject hierarchy with its components) and Destroy, which
// runs at the end of the frame (PlayerLoop.EndFrame).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class Object
    {
        internal bool destroyed;
        private string m_name = "";

        public virtual string name { get => m_name; set => m_name = value ?? ""; }

        /// <summary>
        /// A runtime hash code, which two live objects can share; the engine's instance IDs are
        /// unique per object.
        /// </summary>
        public int GetInstanceID() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = !a, bNull = !b;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && !this;

        public override int GetHashCode() => GetInstanceID();

        public override string ToString() => name;

        public static void Destroy(Object obj) => PlayerLoop.QueueDestroy(obj);

        /// <summary>
        /// The delay t is ignored, and the object goes at the end of this frame; the engine waits t
        /// seconds first.
        /// </summary>
        public static void Destroy(Object obj, float t) => PlayerLoop.QueueDestroy(obj);

        public static void DestroyImmediate(Object obj) => PlayerLoop.DestroyNow(obj);

        /// <summary>
        /// Does nothing here; the engine moves the root object to a scene that survives scene
        /// loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static T Instantiate<T>(T original) where T : Object => (T)CloneObject(original, null);

        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)CloneObject(original, parent);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            T copy = (T)CloneObject(original, null);
            GameObject go = copy as GameObject ?? (copy as Component)?.gameObject;
            // Only the position is applied and the rotation is ignored; the engine sets both on
            // the copy.
            if (go) go.transform.position = position;
            return copy;
        }

        public static Object Instantiate(Object original) => CloneObject(original, null);

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (T o in FindObjectsOfType<T>()) return o;
            return null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject go in GameObject.All)
                if (go.activeInHierarchy) found.AddRange(typeof(T) == typeof(GameObject) ? new[] { go as T } : go.GetComponents<T>());
            return found.ToArray();
        }

        private static Object CloneObject(Object original, Transform parent)
        {
            if (original is Component c) return CloneObject(c.gameObject, parent) is GameObject g ? g.GetComponent(c.GetType()) : null;
            if (original is not GameObject go)
            {
                // A shallow copy: reference fields, such as a material's dictionary of values,
                // stay shared with the original, whereas the engine's Instantiate gives an
                // independent asset.
                Object copy = (Object)original.MemberwiseClone();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject root = CopyHierarchy(go, map);
            root.name = go.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Value is Component comp && comp is not Transform) FixFields(comp, map, 0);
            root.transform.SetParent(parent);
            root.m_activeSelf = go.m_activeSelf;
            foreach (Object o in map.Values)
                if (o is MonoBehaviour mb && mb.gameObject.activeInHierarchy) mb.AwakeOnce();
            return root;
        }

        private static GameObject CopyHierarchy(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name, false);
            copy.m_activeSelf = true;
            copy.layer = source.layer;
            copy.tag = source.tag;
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component comp in source.components)
            {
                if (comp is Transform) continue;
                // Every field is copied, including private ones without SerializeField; the engine
                // copies only serialized fields and leaves the rest at their initializers.
                Component clone = (Component)comp.MemberwiseClone();
                clone.destroyed = false;
                clone.gameObject = copy;
                if (clone is MonoBehaviour mb) mb.ResetLifecycle();
                copy.components.Add(clone);
                map[comp] = clone;
            }
            foreach (Transform child in source.transform)
            {
                GameObject childCopy = CopyHierarchy(child.gameObject, map);
                childCopy.m_activeSelf = child.gameObject.m_activeSelf;
                childCopy.transform.SetParent(copy.transform);
            }
            return copy;
        }

        // Like the engine's serializer: references inside the copied hierarchy point at the copies,
        // and serialized lists, arrays and plain classes are copied rather than shared.
        private static void FixFields(object target, Dictionary<Object, Object> map, int depth)
        {
            for (Type t = target.GetType(); t != null && t != typeof(Component) && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly && t.IsValueType) continue;
                    f.SetValue(target, CopyValue(f.GetValue(target), map, depth));
                }
        }

        private static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            if (value == null || depth > 8) return value;
            if (value is Object o) return map.TryGetValue(o, out Object mapped) ? mapped : o;
            Type type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string || value is Delegate) return value;
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                if (array.Rank == 1)
                    for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(copy.GetValue(i), map, depth + 1), i);
                return copy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value) list.Add(CopyValue(item, map, depth + 1));
                return list;
            }
            if (type.IsSerializable && !type.IsValueType && type.Namespace?.StartsWith("System") != true)
            {
                object copy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(value, null);
                FixFields(copy, map, depth + 1);
                return copy;
            }
            return value;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type) { }
    }
}
