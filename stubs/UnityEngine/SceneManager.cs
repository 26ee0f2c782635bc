// Engine stand-in: UnityEngine.SceneManagement.SceneManager and Scene, and the older Application.LoadLevelAsync.
// Scene files are not read: loading a scene loads nothing. A load asked for takes place at the start of the next
// frame: the root objects not kept by DontDestroyOnLoad are destroyed, the loaded scene becomes the active one (its
// name is what GetActiveScene().name and Application.loadedLevelName answer), then sceneUnloaded (for the old
// scene), sceneLoaded and activeSceneChanged are raised and the AsyncOperation is done (with allowSceneActivation
// false it waits at progress 0.9 until that is set). The start scene's name is EngineLoop.StartSceneName.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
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

        public bool IsValid() { return handleValue != 0; }
    }

    public static partial class SceneManager
    {
        static int lastHandle;
        static readonly List<(string name, AsyncOperation op)> pending = new List<(string, AsyncOperation)>();
        static Scene active;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;

        public static Scene GetActiveScene()
        {
            if (!active.IsValid()) active = new Scene { name = EngineLoop.StartSceneName, handleValue = ++lastHandle };
            return active;
        }

        public static void LoadScene(string sceneName) { LoadSceneAsync(sceneName); }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation op = new AsyncOperation();
            pending.Add((sceneName, op));
            return op;
        }

        /// <summary>Called by EngineLoop at the start of each frame.</summary>
        internal static void LoadPending()
        {
            while (pending.Count > 0)
            {
                (string name, AsyncOperation op) = pending[0];
                if (!op.allowSceneActivation)
                {
                    op.progressValue = 0.9f;
                    return;
                }
                pending.RemoveAt(0);
                foreach (GameObject go in EngineLoop.sceneObjects.ToArray())
                    if (!go.destroyed && go.transform.parent == null && !go.dontDestroyOnLoad) EngineLoop.DestroyNow(go);
                Scene old = GetActiveScene();
                active = new Scene { name = name, handleValue = ++lastHandle };
                sceneUnloaded?.Invoke(old);
                op.isDone = true;
                sceneLoaded?.Invoke(active, LoadSceneMode.Single);
                activeSceneChanged?.Invoke(old, active);
            }
        }

        internal static void Reset()
        {
            pending.Clear();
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

        public static AsyncOperation LoadLevelAsync(string levelName) { return SceneManagement.SceneManager.LoadSceneAsync(levelName); }
    }
}
