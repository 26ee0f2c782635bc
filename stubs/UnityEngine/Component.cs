// Engine stand-in: UnityEngine.Component, Behaviour and MonoBehaviour. EngineLoop sends the messages (Awake, OnEnable,
// Start, Update, LateUpdate, FixedUpdate, OnDisable, OnDestroy) and runs the coroutines and invokes started here.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject { get { return go; } }

        public Transform transform { get { return go.transform; } }

        public override string name { get { return go.name; } set { go.name = value; } }

        public string tag { get { return go.tag; } set { go.tag = value; } }

        /// <summary>
        /// This stub only compares strings, so a tag that is not defined gives false; Unity reports
        /// an error for such a tag.
        /// </summary>
        public bool CompareTag(string tag) { return go.tag == tag; }

        public Component GetComponent(Type type) { return go.GetComponent(type); }

        public T GetComponent<T>() { return go.GetComponent<T>(); }

        public T[] GetComponents<T>() { return go.GetComponents<T>(); }

        public void GetComponents<T>(List<T> results) { go.GetComponents(results); }

        public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive) { return go.GetComponentInChildren<T>(includeInactive); }

        public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive) { return go.GetComponentsInChildren<T>(includeInactive); }

        public void GetComponentsInChildren<T>(List<T> result) { go.GetComponentsInChildren<T>(false, result); }

        public Component[] GetComponentsInChildren(Type type) { return go.GetComponentsInChildren(type); }

        public T GetComponentInParent<T>() { return go.GetComponentInParent<T>(); }

        public Component[] GetComponents(Type type) { return go.GetComponents(type); }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            go.SendMessage(methodName, value, options);
        }

        public void SendMessage(string methodName, SendMessageOptions options) { go.SendMessage(methodName, null, options); }

        public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            go.BroadcastMessage(methodName, parameter, options);
        }

        // The component shortcuts of the older API.
        public Animation animation { get { return go.animation; } }
        public Renderer renderer { get { return go.renderer; } }
        public Collider collider { get { return go.collider; } }
        public Camera camera { get { return go.camera; } }
        public AudioSource audio { get { return go.audio; } }
        public ParticleSystem particleSystem { get { return go.particleSystem; } }
        public Rigidbody rigidbody { get { return go.rigidbody; } }
        public GUITexture guiTexture { get { return go.guiTexture; } }
    }

    public partial class Behaviour : Component
    {
        internal bool enabledValue = true;

        public bool enabled
        {
            get { return enabledValue; }
            set
            {
                if (enabledValue == value) return;
                enabledValue = value;
                if (this is MonoBehaviour mb && mb.awoken && go.activeInHierarchy && !go.isAsset)
                    EngineLoop.Send(mb, value ? "OnEnable" : "OnDisable");
            }
        }

        public bool isActiveAndEnabled { get { return enabledValue && go != null && go.activeInHierarchy; } }
    }

    public partial class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public static void print(object message) { Debug.Log(message); }

        /// <summary>Runs the routine at once up to its first yield; the frames resume it. Null on an inactive object.</summary>
        public Coroutine StartCoroutine(IEnumerator routine) { return EngineLoop.StartCoroutine(this, routine, null); }

        public Coroutine StartCoroutine(string methodName)
        {
            IEnumerator routine = EngineLoop.Send(this, methodName) as IEnumerator;
            return routine == null ? null : EngineLoop.StartCoroutine(this, routine, methodName);
        }

        public void StopCoroutine(Coroutine routine) { EngineLoop.StopCoroutines(this, c => c == routine); }

        public void StopCoroutine(IEnumerator routine) { EngineLoop.StopCoroutines(this, c => c.routine == routine); }

        public void StopCoroutine(string methodName) { EngineLoop.StopCoroutines(this, c => c.methodName == methodName); }

        public void StopAllCoroutines() { EngineLoop.StopCoroutines(this, c => true); }

        public void Invoke(string methodName, float time) { EngineLoop.invokes.Add(new EngineLoop.Invocation(this, methodName, time, -1f)); }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            EngineLoop.invokes.Add(new EngineLoop.Invocation(this, methodName, time, repeatRate));
        }

        public void CancelInvoke() { EngineLoop.invokes.RemoveAll(i => i.owner == this); }

        public void CancelInvoke(string methodName) { EngineLoop.invokes.RemoveAll(i => i.owner == this && i.method == methodName); }

        public bool IsInvoking(string methodName) { return EngineLoop.invokes.Exists(i => i.owner == this && i.method == methodName); }
        public bool IsInvoking() { return EngineLoop.invokes.Exists(i => i.owner == this); }
    }
}
