// Engine stand-in: UnityEngine.GameObject, with its Transform, its components and its active state. A new GameObject
// lives in the scene; one built by Resources.Load (a prefab asset) is outside it: no messages, not found by Find.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isAsset;
        internal bool dontDestroyOnLoad;
        bool activeSelfValue = true;
        Transform transformValue;

        /// <summary>
        /// Any string is accepted as a tag here; Unity throws when a tag not defined in its tag
        /// list is assigned.
        /// </summary>
        public string tag = "Untagged";
        /// <summary>
        /// Takes any value here, while Unity accepts only layers 0 to 31 and logs an error
        /// otherwise.
        /// </summary>
        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false) { }

        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (Type t in components) AddComponent(t);
        }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            transformValue = new Transform();
            transformValue.go = this;
            components.Add(transformValue);
            if (!asset) EngineLoop.sceneObjects.Add(this);
        }

        public Transform transform { get { return transformValue; } }

        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return activeSelfValue; } }

        public bool activeInHierarchy
        {
            get
            {
                if (!activeSelfValue) return false;
                Transform parent = transformValue.parent;
                return parent == null || parent.gameObject.activeInHierarchy;
            }
        }

        [Obsolete("GameObject.active is obsolete. Use SetActive, activeSelf or activeInHierarchy.")]
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            bool was = activeInHierarchy;
            activeSelfValue = value;
            if (was != activeInHierarchy && !isAsset) EngineLoop.ActiveChanged(this, value);
        }

        public bool CompareTag(string tag) { return this.tag == tag; }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        /// <summary>
        /// DisallowMultipleComponent is not checked here, so a second copy of such a component is
        /// added; Unity refuses it.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent rc in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type required in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (required != null && GetComponent(required) == null) AddComponent(required);
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.go = this;
            components.Add(c);
            if (c is MonoBehaviour mb && !isAsset) EngineLoop.Added(mb);
            return c;
        }

        /// <summary>The older call by class name (a Component type of that name in the loaded assemblies).</summary>
        public Component AddComponent(string className)
        {
            Type type = Resources.FindType(className);
            if (type == null)
            {
                Debug.LogError("AddComponent asking for invalid class name '" + className + "'");
                return null;
            }
            return AddComponent(type);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component[] GetComponents(Type type) { return components.FindAll(type.IsInstanceOfType).ToArray(); }

        public T[] GetComponents<T>() { return Array.ConvertAll(GetComponents(typeof(T)), c => (T)(object)c); }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            results.AddRange(GetComponents<T>());
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            foreach (Component c in InChildren(typeof(T), includeInactive)) return (T)(object)c;
            return default(T);
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return new List<Component>(InChildren(typeof(T), includeInactive)).ConvertAll(c => (T)(object)c).ToArray();
        }

        public void GetComponentsInChildren<T>(List<T> result) { GetComponentsInChildren<T>(false, result); }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result)
        {
            result.Clear();
            result.AddRange(GetComponentsInChildren<T>(includeInactive));
        }

        public Component[] GetComponentsInChildren(Type type) { return new List<Component>(InChildren(type, false)).ToArray(); }

        /// <summary>
        /// Inactive objects are searched here too, whereas Unity's GetComponentInParent without an
        /// includeInactive argument passes over inactive ones.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (Transform t = transformValue; t != null; t = t.parent)
            {
                Component c = t.gameObject.GetComponent(typeof(T));
                if (c != null) return (T)(object)c;
            }
            return default(T);
        }

        // Depth first, this object first; inactive objects (and all below them) only when asked for.
        IEnumerable<Component> InChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) yield break;
            foreach (Component c in components.ToArray())
                if (type.IsInstanceOfType(c)) yield return c;
            foreach (Transform child in transformValue.children.ToArray())
                foreach (Component c in child.gameObject.InChildren(type, includeInactive))
                    yield return c;
        }

        /// <summary>Calls the method on every behaviour of this object, enabled or not (none if the object is inactive).</summary>
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            if (activeInHierarchy && !isAsset)
                foreach (Component c in components.ToArray())
                    if (c is MonoBehaviour b && !b.destroyed) received |= EngineLoop.SendWithArgument(b, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        /// <summary>SendMessage to this object and its children; inactive ones get nothing.</summary>
        public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            // The options argument is ignored here, so no error is ever logged; Unity logs one for
            // RequireReceiver when nothing in the hierarchy receives the message.
            SendMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
            foreach (Transform child in transformValue.children.ToArray())
                child.gameObject.BroadcastMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }

        // The component shortcuts of the older API: the first component of that type, or null.
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

        /// <summary>Finds an active scene object by name, or by a path "a/b/c" from a root object.</summary>
        public static GameObject Find(string name)
        {
            string[] parts = name.TrimStart('/').Split(new[] { '/' }, 2);
            foreach (GameObject go in EngineLoop.sceneObjects.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                if (parts.Length == 1 && go.name == name) return go;
                if (parts.Length == 2 && go.transform.parent == null && go.name == parts[0])
                {
                    Transform t = go.transform.Find(parts[1]);
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
            }
            return null;
        }

        /// <summary>
        /// A tag that is not defined gives null here, unlike Unity, which throws for it.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in EngineLoop.sceneObjects)
                if (!go.destroyed && go.activeInHierarchy && go.tag == tag) return go;
            return null;
        }
    }
}
