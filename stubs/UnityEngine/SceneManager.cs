// Engine stand-in: UnityEngine.SceneManagement.SceneManager and Scene, and the older Application.LoadLevel calls.
// Scene files are not read: loading a scene loads nothing. A load asked for takes place at the start of the next
// frame: a Single load destroys the root objects not kept by DontDestroyOnLoad, the loaded scene becomes the active
// one (its name is what GetActiveScene().name and Application.loadedLevelName answer), then sceneUnloaded,
// sceneLoaded and activeSceneChanged are raised and the AsyncOperation is done (with allowSceneActivation false it
// waits at progress 0.9 until that is set). The start scene's name is EngineLoop.StartSceneName.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public partial struct Scene
    {
        internal int handleValue;

        public string name { get; internal set; }
        public string path { get { return name == null ? null : "Assets/" + name + ".unity"; } }
        public int buildIndex { get { return -1; } }
        public bool isLoaded { get { int h = handleValue; return h != 0 && SceneManager.loaded.Exists(s => s.handleValue == h); } }
        public int handle { get { return handleValue; } }

        public bool IsValid() { return handleValue != 0; }

        /// <summary>Every root object of the loaded scenes belongs to the one active scene here.</summary>
        public GameObject[] GetRootGameObjects()
        {
            List<GameObject> roots = new List<GameObject>();
            if (handleValue == SceneManager.active.handleValue)
                foreach (GameObject go in EngineLoop.sceneObjects)
                    if (!go.destroyed && go.transform.parent == null) roots.Add(go);
            return roots.ToArray();
        }

        public static bool operator ==(Scene a, Scene b) { return a.handleValue == b.handleValue; }
        public static bool operator !=(Scene a, Scene b) { return a.handleValue != b.handleValue; }
        public override bool Equals(object other) { return other is Scene s && s == this; }
        public override int GetHashCode() { return handleValue; }
    }

    public static partial class SceneManager
    {
        static int lastHandle;
        internal static readonly List<Scene> loaded = new List<Scene>();
        static readonly List<(string name, LoadSceneMode mode, AsyncOperation op)> pending = new List<(string, LoadSceneMode, AsyncOperation)>();
        internal static Scene active;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;

        static Scene NewScene(string name) { return new Scene { name = name, handleValue = ++lastHandle }; }

        static void EnsureStart()
        {
            if (active.handleValue != 0) return;
            active = NewScene(EngineLoop.StartSceneName);
            loaded.Add(active);
        }

        public static int sceneCount { get { EnsureStart(); return loaded.Count; } }

        public static Scene GetActiveScene() { EnsureStart(); return active; }

        public static Scene GetSceneAt(int index) { EnsureStart(); return loaded[index]; }

        public static Scene GetSceneByName(string name)
        {
            EnsureStart();
            return loaded.Find(s => s.name == name);
        }

        public static bool SetActiveScene(Scene scene)
        {
            if (!scene.isLoaded) return false;
            Scene old = active;
            active = scene;
            activeSceneChanged?.Invoke(old, scene);
            return true;
        }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }

        public static void LoadScene(string sceneName, LoadSceneMode mode) { LoadSceneAsync(sceneName, mode); }

        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            AsyncOperation op = new AsyncOperation();
            pending.Add((sceneName, mode, op));
            return op;
        }

        /// <summary>Called by EngineLoop at the start of each frame.</summary>
        internal static void LoadPending()
        {
            while (pending.Count > 0)
            {
                (string name, LoadSceneMode mode, AsyncOperation op) = pending[0];
                if (!op.allowSceneActivation)
                {
                    op.progressValue = 0.9f;
                    return;
                }
                pending.RemoveAt(0);
                EnsureStart();
                Scene scene = NewScene(name);
                if (mode == LoadSceneMode.Single)
                {
                    foreach (GameObject go in EngineLoop.sceneObjects.ToArray())
                        if (!go.destroyed && go.transform.parent == null && !go.dontDestroyOnLoad) EngineLoop.DestroyNow(go);
                    Scene[] unloaded = loaded.ToArray();
                    loaded.Clear();
                    loaded.Add(scene);
                    Scene old = active;
                    active = scene;
                    foreach (Scene s in unloaded) sceneUnloaded?.Invoke(s);
                    op.isDone = true;
                    sceneLoaded?.Invoke(scene, mode);
                    activeSceneChanged?.Invoke(old, scene);
                }
                else
                {
                    loaded.Add(scene);
                    op.isDone = true;
                    sceneLoaded?.Invoke(scene, mode);
                }
            }
        }

        internal static void Reset()
        {
            pending.Clear();
            loaded.Clear();
            active = new Scene();
        }
    }
}

namespace UnityEngine
{
    public static partial class EngineLoop
    {
        /// <summary>The name of the scene the host starts in (stand-in only).</summary>
        public static string StartSceneName = "Start";
    }

    public static partial class Application
    {
        public static string loadedLevelName { get { return SceneManagement.SceneManager.GetActiveScene().name; } }

        public static void LoadLevel(string name) { SceneManagement.SceneManager.LoadScene(name); }

        public static AsyncOperation LoadLevelAsync(string levelName) { return SceneManagement.SceneManager.LoadSceneAsync(levelName); }

        public static AsyncOperation LoadLevelAdditiveAsync(string levelName)
        {
            return SceneManagement.SceneManager.LoadSceneAsync(levelName, SceneManagement.LoadSceneMode.Additive);
        }
    }
}
