// Engine stand-in: UnityEngine.Object, the base of every engine object. A destroyed object compares equal to null,
// as in Unity; Destroy takes effect at the end of the current frame (at once outside a frame).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Object
    {
        static int lastInstanceId;
        readonly int instanceId = System.Threading.Interlocked.Increment(ref lastInstanceId);
        string objectName = "";
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        public int GetInstanceID() { return instanceId; }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return !IsNull(o); }

        public override bool Equals(object other)
        {
            if (other == null) return IsNull(this);
            Object o = other as Object;
            return !ReferenceEquals(o, null) && this == o;
        }

        public override int GetHashCode() { return instanceId; }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj)
        {
            if (IsNull(obj)) return;
            if (EngineLoop.InFrame) EngineLoop.destroyQueue.Add(obj);
            else EngineLoop.DestroyNow(obj);
        }

        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (!IsNull(obj)) EngineLoop.DestroyNow(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target is Component c ? c.gameObject : null);
            // This marks the root even when target sits on a child object, while Unity's
            // DontDestroyOnLoad only acts on root GameObjects and leaves a child as it was.
            if (go != null) go.transform.root.gameObject.dontDestroyOnLoad = true;
        }

        /// <summary>Clones a GameObject (or the GameObject of a Component) with its children and components.</summary>
        public static Object Instantiate(Object original)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject go) return EngineLoop.Clone(go);
            if (original is Component c)
            {
                GameObject clone = EngineLoop.Clone(c.gameObject);
                return clone.components[c.gameObject.components.IndexOf(c)];
            }
            // Unity can also instantiate other objects, such as a ScriptableObject, but this stub
            // throws for anything that is neither a GameObject nor a Component.
            throw new ArgumentException("Only GameObjects and Components can be instantiated: " + original);
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

        public static Object FindObjectOfType(Type type)
        {
            foreach (Component c in EngineLoop.ActiveComponents(type)) return c;
            return null;
        }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
    }
}
