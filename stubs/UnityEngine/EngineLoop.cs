// Engine stand-in only (no such class in Unity): the host's driver of the frame loop, and the roots it sets.
//
//   EngineLoop.DataPath / PersistentDataPath / StreamingAssetsPath / TemporaryCachePath  -> Application's paths
//   EngineLoop.ResourcesPath   the folder Resources.Load reads (default: DataPath/Resources)
//   EngineLoop.Frame(dt)       one frame: Start (first frame of a behaviour), FixedUpdate (as fixedDeltaTime fits),
//                              Update, Invoke/InvokeRepeating, coroutines (null, WaitForSeconds, WWW, AsyncOperation,
//                              Coroutine), the engine's own components (animations, navigation agents, particles,
//                              audio clocks), LateUpdate, coroutines at WaitForEndOfFrame, then the Destroy calls made.
//                              A scene load asked for (SceneManager.LoadScene) takes place at the start of the next frame.
//   EngineLoop.RunFrames(n, dt), EngineLoop.RunUntil(condition, dt, maxFrames)
//   EngineLoop.Reset()         destroys every object, clears coroutines, invokes, loaded resources, Input and the clock.
// Messages are found by reflection on public or private methods without parameters, as Unity does; an exception in
// one is logged (Debug.LogException) and the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static partial class EngineLoop
    {
        static string resourcesPath;

        public static string DataPath = Path.Combine(AppContext.BaseDirectory, "Data");
        public static string PersistentDataPath = Path.Combine(AppContext.BaseDirectory, "Persistent");
        public static string StreamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "Data", "StreamingAssets");
        public static string TemporaryCachePath = Path.Combine(AppContext.BaseDirectory, "Cache");

        public static string ResourcesPath
        {
            get { return resourcesPath ?? Path.Combine(DataPath, "Resources"); }
            set { resourcesPath = value; }
        }

        public static bool InFrame { get; private set; }

        internal static readonly List<GameObject> sceneObjects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        internal static readonly List<ITicked> ticked = new List<ITicked>();
        static bool endOfFrame;
        static float fixedTimeLeft;

        /// <summary>An engine component that runs its own clock each frame (while its object is active in the scene).</summary>
        internal interface ITicked
        {
            void Tick(float deltaTime);
        }

        /// <summary>An engine component whose state Instantiate copies itself (after the fields are copied).</summary>
        internal interface ICopied
        {
            void CopyFrom(Component source);
        }

        internal static void Track(ITicked component) { ticked.Add(component); }

        static void TickComponents(float deltaTime)
        {
            ticked.RemoveAll(t => ((Component)t).destroyed);
            foreach (ITicked t in ticked.ToArray())
            {
                Component c = (Component)t;
                if (c.destroyed || c.go == null || c.go.isAsset || !c.go.activeInHierarchy) continue;
                try
                {
                    t.Tick(deltaTime);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        public static void Frame(float deltaTime)
        {
            if (InFrame) throw new InvalidOperationException("EngineLoop.Frame called inside a frame");
            InFrame = true;
            endOfFrame = false;
            try
            {
                Time.Advance(deltaTime);
                SceneManagement.SceneManager.LoadPending();
                MonoBehaviour[] list = behaviours.ToArray();
                foreach (MonoBehaviour b in list)
                {
                    if (b.destroyed || b.started || !b.awoken || !b.isActiveAndEnabled) continue;
                    b.started = true;
                    if (Send(b, "Start") is IEnumerator routine) StartCoroutine(b, routine, null);
                }
                fixedTimeLeft += Time.deltaTime;
                float frameDelta = Time.deltaTime;
                for (; fixedTimeLeft >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0f; fixedTimeLeft -= Time.fixedDeltaTime)
                {
                    Time.deltaTime = Time.fixedDeltaTime;
                    SendAll(list, "FixedUpdate");
                }
                Time.deltaTime = frameDelta;
                SendAll(list, "Update");
                foreach (Invocation i in invokes.ToArray())
                {
                    if (i.owner.destroyed) { invokes.Remove(i); continue; }
                    if (Time.time < i.due) continue;
                    if (i.rate < 0f) invokes.Remove(i);
                    else i.due += Math.Max(i.rate, 0.0001f);
                    Send(i.owner, i.method);
                }
                RunCoroutines();
                TickComponents(Time.deltaTime);
                SendAll(list, "LateUpdate");
                endOfFrame = true;
                RunCoroutines();
                while (destroyQueue.Count > 0)
                {
                    Object o = destroyQueue[0];
                    destroyQueue.RemoveAt(0);
                    DestroyNow(o);
                }
                behaviours.RemoveAll(b => b.destroyed);
                sceneObjects.RemoveAll(g => g.destroyed);
            }
            finally
            {
                InFrame = false;
            }
        }

        public static void RunFrames(int count, float deltaTime)
        {
            for (int i = 0; i < count; i++) Frame(deltaTime);
        }

        /// <summary>Runs frames until the condition holds (checked before each frame); false if maxFrames ran first.
        /// Between frames it gives other threads (WWW, downloads) a moment.</summary>
        public static bool RunUntil(Func<bool> condition, float deltaTime, int maxFrames)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (condition()) return true;
                Frame(deltaTime);
                System.Threading.Thread.Sleep(1);
            }
            return condition();
        }

        public static void Reset()
        {
            foreach (GameObject go in sceneObjects.ToArray())
                if (!go.destroyed && go.transform.parent == null) DestroyNow(go);
            sceneObjects.Clear();
            behaviours.Clear();
            coroutines.Clear();
            invokes.Clear();
            destroyQueue.Clear();
            ticked.Clear();
            SceneManagement.SceneManager.Reset();
            Resources.cache.Clear();
            PlayerPrefs.Reload();
            Input.Reset();
            Time.Reset();
            fixedTimeLeft = 0f;
        }

        static void SendAll(MonoBehaviour[] list, string message)
        {
            foreach (MonoBehaviour b in list)
                if (!b.destroyed && b.started && b.isActiveAndEnabled) Send(b, message);
        }

        /// <summary>Calls the behaviour's parameterless method of that name, if it has one; returns what it returns.</summary>
        internal static object Send(MonoBehaviour b, string message)
        {
            Type type = b.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.Name == message && m.GetParameters().Length == 0) { method = m; break; }
                messages[(type, message)] = method;
            }
            if (method == null) return null;
            try
            {
                return method.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        /// <summary>Calls the behaviour's method of that name taking no parameter or the one given; false if it has none.</summary>
        internal static bool SendWithArgument(MonoBehaviour b, string message, object argument)
        {
            for (Type t = b.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != message) continue;
                    ParameterInfo[] p = m.GetParameters();
                    if (p.Length > 1 || p.Length == 1 && argument != null && !p[0].ParameterType.IsInstanceOfType(argument)) continue;
                    try
                    {
                        object result = m.Invoke(b, p.Length == 0 ? null : new[] { argument });
                        if (result is IEnumerator routine) StartCoroutine(b, routine, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        Debug.LogException(e.InnerException);
                    }
                    return true;
                }
            return false;
        }

        internal static void Added(MonoBehaviour b)
        {
            behaviours.Add(b);
            if (b.gameObject.activeInHierarchy) Awaken(b);
        }

        static void Awaken(MonoBehaviour b)
        {
            b.awoken = true;
            Send(b, "Awake");
            if (!b.destroyed && b.enabledValue && b.gameObject.activeInHierarchy) Send(b, "OnEnable");
        }

        /// <summary>The object's activeInHierarchy turned to <paramref name="active"/>: tell it and its active children.</summary>
        internal static void ActiveChanged(GameObject go, bool active)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (!(c is MonoBehaviour b) || b.destroyed) continue;
                if (active && !b.awoken) Awaken(b);
                else if (active && b.enabledValue) Send(b, "OnEnable");
                else if (!active)
                {
                    if (b.awoken && b.enabledValue) Send(b, "OnDisable");
                    StopCoroutines(b, r => true);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) ActiveChanged(child.gameObject, active);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Component c in go.components.ToArray()) DestroyComponent(c);
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                go.transform.parentValue?.children.Remove(go.transform);
                go.transform.parentValue = null;
                go.destroyed = true;
            }
            else if (obj is Transform)
                Debug.LogError("Destroying the Transform component is not permitted; destroy the GameObject instead.");
            else if (obj is Component c)
            {
                DestroyComponent(c);
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c is MonoBehaviour b && !b.destroyed)
            {
                if (b.awoken && !b.gameObject.isAsset)
                {
                    if (b.enabledValue && b.gameObject.activeInHierarchy) Send(b, "OnDisable");
                    Send(b, "OnDestroy");
                }
                StopCoroutines(b, r => true);
                invokes.RemoveAll(i => i.owner == b);
            }
            c.destroyed = true;
        }

        internal static IEnumerable<Component> ActiveComponents(Type type)
        {
            foreach (GameObject go in sceneObjects.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                    if (type.IsInstanceOfType(c)) yield return c;
            }
        }

        // ---- coroutines and invokes ----

        internal sealed class Invocation
        {
            public readonly MonoBehaviour owner;
            public readonly string method;
            public readonly float rate;
            public float due;

            public Invocation(MonoBehaviour owner, string method, float time, float rate)
            {
                this.owner = owner;
                this.method = method;
                this.rate = rate;
                due = Time.time + time;
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.gameObject.activeInHierarchy || owner.gameObject.isAsset)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine(owner, routine, methodName);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (Coroutine c in coroutines)
                if (c.owner == owner && which(c)) c.done = true;
        }

        static void RunCoroutines()
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.done) continue;
                if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) { c.done = true; continue; }
                if (Ready(c)) Step(c);
            }
            coroutines.RemoveAll(c => c.done);
        }

        static bool Ready(Coroutine c)
        {
            object wait = c.waitFor;
            if (wait is WaitForEndOfFrame) return endOfFrame && Time.frameCount >= c.waitFrame;
            if (endOfFrame || Time.frameCount <= c.waitFrame) return false;
            if (wait is WaitForSeconds w) return Time.time >= c.waitStart + w.seconds;
            return !(wait is YieldInstruction y) || !y.keepWaiting;
        }

        /// <summary>Moves the coroutine on to its next wait; a yielded IEnumerator runs nested, inside it.</summary>
        static void Step(Coroutine c)
        {
            while (!c.done)
            {
                IEnumerator top = c.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    c.done = true;
                    break;
                }
                if (c.done) break;
                if (!more)
                {
                    c.stack.Pop();
                    c.done = c.stack.Count == 0;
                    continue;
                }
                if (top.Current is IEnumerator nested && !(top.Current is YieldInstruction))
                {
                    c.stack.Push(nested);
                    continue;
                }
                c.waitFor = top.Current;
                c.waitFrame = Time.frameCount;
                c.waitStart = Time.time;
                break;
            }
        }

        // ---- Instantiate ----

        internal static GameObject Clone(GameObject original)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject clone = CloneTree(original, null, map);
            clone.name = original.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component source && !(source is Transform))
                {
                    CopyFields(source, pair.Value, map);
                    if (pair.Value is ICopied copied) copied.CopyFrom(source);
                }
            Publish(clone);
            if (clone.activeInHierarchy) ActiveChanged(clone, true);
            return clone;
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(source.name, true) { tag = source.tag, layer = source.layer };
            if (!source.activeSelf) go.SetActive(false);
            map[source] = go;
            map[source.transform] = go.transform;
            go.transform.parentValue = parent;
            parent?.children.Add(go.transform);
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localRotation = source.transform.localRotation;
            go.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.go = go;
                if (copy is Behaviour b) b.enabledValue = ((Behaviour)c).enabledValue;
                go.components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in source.transform.children)
                CloneTree(child.gameObject, go.transform, map);
            return go;
        }

        static void Publish(GameObject go)
        {
            go.isAsset = false;
            sceneObjects.Add(go);
            foreach (Component c in go.components)
                if (c is MonoBehaviour b) behaviours.Add(b);
            foreach (Transform child in go.transform.children) Publish(child.gameObject);
        }

        // Copies what Unity would serialize: public and [SerializeField] fields (every field of an engine type),
        // with references into the cloned hierarchy pointed at their copies.
        static void CopyFields(object source, object target, Dictionary<Object, Object> map, int depth = 0)
        {
            for (Type t = source.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour)
                && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || (f.Attributes & FieldAttributes.NotSerialized) != 0) continue;
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true) && t.Assembly != typeof(Object).Assembly) continue;
                    if (CloneValue(f.GetValue(source), map, depth, out object value)) f.SetValue(target, value);
                }
            }
        }

        static bool CloneValue(object value, Dictionary<Object, Object> map, int depth, out object result)
        {
            result = value;
            // A null field stays null in the clone here, whereas Unity's serializer gives the
            // clone a new instance for a null field of a plain serializable class.
            if (value == null || value is string) return true;
            if (value is Object o)
            {
                if (map.TryGetValue(o, out Object mapped)) result = mapped;
                return true;
            }
            Type type = value.GetType();
            if (type.IsValueType) return true;
            if (depth > 7 || value is Delegate) return false;
            // Arrays and lists nested in each other are copied here too, whereas Unity's
            // serializer skips fields of such types (an array of arrays, a list of lists).
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                    if (CloneValue(copy.GetValue(i), map, depth + 1, out object e)) copy.SetValue(e, i);
                result = copy;
                return true;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value)
                    list.Add(CloneValue(item, map, depth + 1, out object e) ? e : null);
                result = list;
                return true;
            }
            // The copy takes the value's runtime type, so a subclass instance stays a subclass;
            // Unity's serializer, without SerializeReference, writes such a field by its declared
            // type.
            if ((type.Attributes & TypeAttributes.Serializable) == 0 || (type.Namespace ?? "").StartsWith("System")) return false;
            try
            {
                result = Activator.CreateInstance(type, true);
            }
            catch (MissingMethodException)
            {
                return true;
            }
            CopyFields(value, result, map, depth + 1);
            return true;
        }
    }
}
