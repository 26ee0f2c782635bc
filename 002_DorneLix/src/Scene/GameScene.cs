/*
 * Builds and loads game scenes. GameScene.Create gives each scene its name, falling back to a
 * built-in default, and LoadParams pairs a created scene with callbacks to run after loading
 * finishes. BattleScene runs two named pipelines of coroutines side by side, waits for both, and
 * then starts the battle. InterActScene loads its steps one after another and reports progress
 * events. The shared helpers load the Unity level either directly or from a downloaded asset
 * bundle, then instantiate the scene's environment prefab. PerfCounter wraps each step in a using
 * block, which logs its start and elapsed time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Locale;

namespace  DorneLix.Scene {

/// <summary>
/// The message goes through string.Format, so braces in fmt must match args or the constructor
/// itself throws a FormatException.
/// </summary>
public class GameSceneException: System.ApplicationException {
	public
	GameSceneException(string fmt, params object[] args) : base(string.Format(fmt, args)) { }
}

public class LoadParams {
	public delegate IEnumerator CallbackD(object[] p);

	/// <summary>
	/// Holds a coroutine-returning function together with the arguments to hand it; a Callback
	/// built with no extra arguments gets an empty array.
	/// </summary>
	public class Callback {
		public object[] p;
		public CallbackD func;

		public Callback(CallbackD func, params object[] p) {
			this.func = func;
			this.p = p;
		}
	}

	public GameScene scene;

	public List<Callback> onFinished = new List<Callback>();

	/// <summary>
	/// The private constructor means instances come only from Create&lt;T&gt;, which always
	/// attaches a scene.
	/// </summary>
	private LoadParams() { }

	public static LoadParams Create<T>(string sceneName=null, bool skipLoading=false)
		where T : GameScene, new()
	{
		return new LoadParams() {
			scene = GameScene.Create<T>(sceneName, skipLoading),
		};
	}
}

public static class SLog {
	public static void Info(string fmt, params object[] args) {
		var msg = string.Format(fmt, args);

		// Wraps the message in Unity rich-text color tags so these lines stand out in the console.
		Debug.Log($"<color=cyan>SLog> {msg}</color>");
	}
}

/// <summary>
/// The stopwatch starts in the constructor and Dispose logs the elapsed time. Inside an iterator's
/// using block, the time therefore covers every frame the block spans across yields, not just CPU
/// time.
/// </summary>
public class PerfCounter: IDisposable {
	public System.Diagnostics.Stopwatch sw;
	public eSceneState type;
	public string proc;

	public PerfCounter(string proc, eSceneState type) {
		sw = System.Diagnostics.Stopwatch.StartNew();
		this.type = type;
		this.proc = proc;

		SLog.Info("{0}.{1}", type, proc);
	}

	public void Dispose() {
		SLog.Info("{0}.{1} finished, {2} ms", type, proc, sw.ElapsedMilliseconds);
	}

};

////////////////////////////////////////////////////////////////////////////////

public class BattleScene: GameScene {

	private delegate IEnumerator RoutineD();

	/// <summary>
	/// Shared between DownloadScene's retry loop and the Try Again button in
	/// DownloadFailedSolution, which resets it to Checking to request another attempt.
	/// </summary>
	private eOptionalResState mResState;

	public
	BattleScene() { }

	public override
	void Start() {
		// Takes effect only on Android; see SetFramerate.
		SetFramerate(30);
	}

	public override
	IEnumerator Loading() {
		// Every pipeline is started before any is awaited, so they run concurrently. They are then
		// awaited in dictionary order, and CheckError follows each one.
		var pipelines = InitPiplines();
		var conts = new List<CoroutineEx>();
		foreach (var pair in pipelines) {
			var coroutine = manager.StartCoroutineEx(RunPipeline(pair.Key, pair.Value));
			conts.Add(coroutine);
		}

		foreach (var cont in conts) {
			yield return cont.coroutine;
			cont.CheckError();
		}

		// The battle starts only after both pipelines have finished, and FinishLoading runs after
		// the battle has started.
		var init = manager.StartCoroutineEx(InitBattle());
		yield return init.coroutine;
		init.CheckError();
		yield return manager.StartCoroutine(BattleSceneManager.Instance.FinishLoading());
	}

	public override
	void OnDestroy() {
		// Cleanup is skipped when the next scene is the same as the current one.
		if(SceneManager.current != SceneManager.next) {
			DorneLix.UI.Battle.BattleHeadIconCache.Dispose();
		    BattleSceneManager.Instance.EndBattle();
		}
	}

	public override eSceneState type {
		get { return eSceneState.kBattle; }
	}

	public override bool autoFadeIn {
		get { return false; }
	}

	/// <summary>
	/// Within one pipeline the routines run strictly in list order, for example the scene download
	/// completes before LoadLevel starts. Logic and SceneRes have no ordering between them.
	/// </summary>
	private Dictionary<string, List<RoutineD>> InitPiplines() {
		var pipelines = new Dictionary<string, List<RoutineD>>();

		pipelines.Add(
			"Logic",
			new List<RoutineD> {
				InitGameplay,
				PreloadBattleRes,
			});
		pipelines.Add(
			"SceneRes",
			new List<RoutineD> {
				DownloadScene,
				LoadLevel,
				LoadSceneEnv,
				RenderSettings,
			});

		return pipelines;
	}

	private IEnumerator RunPipeline(string name, List<RoutineD> routines) {
		for (int i = 0; i < routines.Count; i++) {
			SLog.Info(
				"BattleScene.Pipeline[{0}].{1}",
				name, routines[i].Method.Name);

			// Each routine is awaited and error-checked before the next one starts.
			var R = manager.StartCoroutineEx(routines[i]());
			yield return R.coroutine;
			R.CheckError();
		}
	}

	private IEnumerator InitGameplay() {
		using (new PerfCounter("InitGameplay", type)) {
			yield return Adam.BattleGameplayNS.BattleGameplay.Instance.Init();
		}
	}

	private IEnumerator PreloadBattleRes() {
		using (new PerfCounter("PreloadBattleRes", type)) {
			// The whole preload is skipped once the Preloader reports completed. Otherwise it runs
			// Scan, the class animation preload, Load, CompleteLoading, and finally the head icon
			// cache, in that order.
			if (!Adam.Preload.Preloader.Instance.completed) {
				using (new PerfCounter("PreloadBattleRes.Scan", type)) {
					Adam.Preload.Preloader.Instance.Scan();

					yield return Adam.HeroCommonAnimations.Instance.PreloadClassAnimations(false);
					// A failed animation preload aborts loading with an exception instead of
					// continuing with missing animations.
					if (Adam.HeroCommonAnimations.Instance.preloadError) {
						throw new GameSceneException("HeroCommonAnimations preload failed");
					}
				}

				using (new PerfCounter("PreloadBattleRes.Load", type)) {
					Adam.Preload.Preloader.Instance.Load();

					var completeLoading = manager.StartCoroutineEx(
						Adam.Preload.Preloader.Instance.CompleteLoading());
					yield return completeLoading.coroutine;
					completeLoading.CheckError();

					var loadIcons = manager.StartCoroutineEx(DorneLix.UI.Battle.BattleHeadIconCache.Load());
					yield return loadIcons.coroutine;
					loadIcons.CheckError();
				}
			}
		}
	}

	private IEnumerator InitBattle() {
		using (new PerfCounter("InitBattle", type)) {
			var R = manager.StartCoroutineEx(BattleSceneManager.Instance.StartBattle());
			yield return R.coroutine;
			R.CheckError();
		}

		// The guide panel is requested on UIManager's own coroutine and is not awaited. The battle
		// guide step is set only when the panel is delivered.
		if(GuideManager.Instance.IfForceGuideProcessing) {
			DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.GuidePanel>(
				(p) => {
					GuideManager.Instance.SetBattleGuideStepId();
				}
				, false, false));
		}
	}

	private IEnumerator LoadLevel() {
		// Passes reload=true, so the level is loaded even when a level with the same name is
		// already loaded.
		var R =manager.StartCoroutineEx(LoadLevel(true));
		yield return R.coroutine;
		R.CheckError();
	}
	/// <summary>
	/// Both buttons end the wait. Only Try Again also resets mResState to Checking, so Back to
	/// Login leaves the error state, and DownloadScene then throws.
	/// </summary>
	IEnumerator DownloadFailedSolution(DownloadManager.DownloadFileState downloadState)
	{
		bool response = false;
		List<UI.PopupWindowPanel.BtnSetup> btnSetups = new List<UI.PopupWindowPanel.BtnSetup>();
		btnSetups.Add(new UI.PopupWindowPanel.BtnSetup(Text.s_BackToLogin, delegate(GameObject go) { response = true; }, true));
		btnSetups.Add(new UI.PopupWindowPanel.BtnSetup(Text.s_TryAgain, delegate(GameObject go) { response = true; mResState = eOptionalResState.Checking; }, true));
		// NoMemory and Timeout have their own messages; Failed, Cancel and any other state share
		// the resource-update message.
		switch (downloadState)
		{
			case DownloadManager.DownloadFileState.NoMemory:
				UI.UIManager.Instance.ReconnectPopupWindow(null, Text.load_error_no_memory, btnSetups, false, null);
				break;
			case DownloadManager.DownloadFileState.Timeout:
				UI.UIManager.Instance.ReconnectPopupWindow(null, Text.load_error_no_network, btnSetups, false, null);
				break;
			case DownloadManager.DownloadFileState.Failed:
				UI.UIManager.Instance.ReconnectPopupWindow(null, Text.load_error_if_update_res, btnSetups, false, null);
				break;
			case DownloadManager.DownloadFileState.Cancel:
                UI.UIManager.Instance.ReconnectPopupWindow(null, Text.load_error_if_update_res, btnSetups, false, null);
				break;
			default:
				UI.UIManager.Instance.ReconnectPopupWindow(null, Text.load_error_if_update_res, btnSetups, false, null);
				break;
		}

		// Polls once per frame until one of the buttons sets response.
		while (!response)
		{
			yield return null;
		}
	}
	private IEnumerator DownloadScene() {
		using (new PerfCounter("DownloadScene", type)) {
			// Without resource extraction, there is nothing to download.
			if(!GlobalVars.Instance.ExtractResources) {
				yield break;
			}
			string relativePath = BundleManager.GetSceneCommonPath(sceneName);
			// Remove(0, 1) drops the first character of the prefab path. If relativePath were
			// "forest" and sceneName "b1", the list would hold "Scenes/b1.data",
			// "<path>/forest.data" and "<path>/forest/b1_prefab.data".
			string scenePrefabPath = BundleManager.PathScenePrefab.Remove(0, 1);

			List<string> fileList = new List<string>();
			string optional_res_path = string.Format("Scenes/{0}.data", sceneName);
			fileList.Add(optional_res_path);

			if (!string.IsNullOrEmpty(relativePath))
			{
				optional_res_path = string.Format("{0}/{1}.data", scenePrefabPath, relativePath);
				fileList.Add(optional_res_path);
				optional_res_path = string.Format("{0}/{1}/{2}_prefab.data", scenePrefabPath, relativePath, sceneName);
				fileList.Add(optional_res_path);
			}
			// Clears Unity's asset bundle cache before the optional files are checked.
			Caching.CleanCache();
			mResState = eOptionalResState.Checking;
			// Starts as Cancel, so if the check never reports a status, the attempt counts as
			// failed.
			var downloadState = DownloadManager.DownloadFileState.Cancel;
			while (mResState == eOptionalResState.Checking)
			{
				yield return manager.StartCoroutine(ManifestManager.Instance.CheckOptionalResFiles(fileList, (DownloadManager.DownloadFileGroup dfg) =>
				{
					downloadState = dfg.downloadingStatus;
				}, true));
				// Any status other than Finish is an error and brings up the retry popup.
				mResState = downloadState == DownloadManager.DownloadFileState.Finish ? eOptionalResState.OK : eOptionalResState.Error;
				if (mResState != eOptionalResState.OK)
				{
					yield return manager.StartCoroutine(DownloadFailedSolution(downloadState));
				}
			}
			// Reached only after Back to Login is chosen, because Try Again loops back into
			// Checking.
			if (mResState != eOptionalResState.OK)
			{
				throw new GameSceneException("{0} Download scene res failed: {1}", sceneName, downloadState);
			}	
		}
	}

	private IEnumerator RenderSettings() {
		using (new PerfCounter("RenderSettings", type)) {
			// Half-intensity grey ambient light, with fog turned on.
			var ambientLight = new Color(1.0f/2.0f, 1.0f/2.0f, 1.0f/2.0f);

			SetRenderSettings(ambientLight, true);

			ReassignSkyboxShader();

			// The battle scene's particles and low-quality models follow the current quality
			// setup.
			manager.EnableBattleSceneParticle(QualityManager.Instance.GetQualitySetup().enableBattleSceneParticle);
			manager.EnableBattleSceneLowQualityModel(QualityManager.Instance.GetQualitySetup().enableBattleSceneLowQualityModel);
		}
		yield break;
	}
}

////////////////////////////////////////////////////////////////////////////////
public abstract class GameScene {
	protected string sceneName;
	public bool skipLoading;
	protected GameScene() { }

	/// <summary>
	/// A name passed in takes precedence. Otherwise DefaultSceneName supplies one; the trailing "??
	/// null" changes nothing. For example, Create&lt;MainScene&gt;(null, false) gets
	/// "main_zhujiemian", while Create&lt;BattleScene&gt;(null, false) throws because it has no
	/// default.
	/// </summary>
	public static T Create<T>(string sceneName, bool skiploading) where T : GameScene, new() {
		sceneName = sceneName ?? (DefaultSceneName<T>() ?? null);
		if (sceneName == null) {
			throw new GameSceneException(
				"{0}: scene name is <null>!",
				typeof(T).Name);
		}

		return new T { sceneName = sceneName, skipLoading = skiploading };
	}

	private static string DefaultSceneName<T>() where T : GameScene {
		if (typeof(T) == typeof(StartScene)) {
			return "start";
		}
		else if (typeof(T) == typeof(MainScene)) {
			return "main_zhujiemian";
		}

		return null;
	}

	protected SceneManager manager {get{return SceneManager.Instance;}}

	public abstract void Start();
	public abstract IEnumerator Loading();
	public abstract void OnDestroy();

	public abstract eSceneState type {get;}
	public abstract bool autoFadeIn {get;}

	protected void SetRenderSettings(Color ambientLight, bool fog = false) {
		RenderSettings.ambientLight = ambientLight;
		RenderSettings.fog = fog;
	}

	/// <summary>
	/// Replaces the skybox's shader with whatever Shader.Find returns under the same name. It
	/// leaves the shader alone when there is no skybox, the name is empty, or no shader is found.
	/// </summary>
	protected void ReassignSkyboxShader() {
		var skybox = RenderSettings.skybox;
		if (skybox != null) {
			var shaderName = skybox.shader.name;
			if (!string.IsNullOrEmpty(shaderName)) {
				var shader = Shader.Find(shaderName);
				if (shader != null) {
					skybox.shader = shader;
				}
			}
		}
	}

	/// <summary>
	/// Platforms other than Android keep their frame rate unchanged.
	/// </summary>
	protected void SetFramerate(int framerate) {
		if(Application.platform == RuntimePlatform.Android) {
			GameSettings.Instance.maxFPS = framerate;
			Application.targetFrameRate = framerate;	
		}
	}

	/// <summary>
	/// When resources are extracted, this only logs timing and loads nothing.
	/// </summary>
	protected IEnumerator LoadStartScene(bool reload = false) {
        using (new PerfCounter("LoadStartScene", type)) {
			if(!reload && Application.loadedLevelName == sceneName) {
				yield break;
			}
			if(!GlobalVars.Instance.ExtractResources) {
				var load = Application.LoadLevelAsync(sceneName);
				if(load != null) {
					yield return load;
				}
			}
	}
}

/// <summary>
/// A direct load is tried first when resources are not extracted. If that returns null, or when
/// resources are extracted, the scene bundle is fetched with WWW and a WWW error throws.
/// </summary>
protected IEnumerator LoadLevel(bool reload = false) {
		using (new PerfCounter("LoadLevel", type)) {
			if(!reload && Application.loadedLevelName == sceneName) {
				yield break;
			}
			bool needToLoadAB = true;
			if(!GlobalVars.Instance.ExtractResources) {
				var load = Application.LoadLevelAsync(sceneName);
				if(load != null) {
					yield return load;
					needToLoadAB = false;
				}		
			}
			if(needToLoadAB) {
				var path = BundleManager.GetBundleLoadUrl(BundleManager.PathSceneBundle, sceneName + ".data");
				WWW www = new WWW(path);
				yield return www;

				if (!string.IsNullOrEmpty(www.error)) {
					throw new GameSceneException("Load {0}.data error: {1}",
												 sceneName, www.error);
				}

				var ab = www.assetBundle;
				if(Application.platform == RuntimePlatform.IPhonePlayer)
					SLog.Info ("Load Unity Scene AssetBundle Mem = " + DialogManager.Instance.UsedMemory());
				// The bundle reference is taken before www is disposed and is kept alive until the
				// level load finishes. Unload(false) then frees the bundle while keeping the
				// objects already loaded from it.
				www.Dispose();  

				yield return Application.LoadLevelAsync(sceneName);
				if (null != ab)
				{
					ab.Unload(false);
				}	
			}
		}
	}

	/// <summary>
	/// In extracted mode, the environment loads only for scenes with a common path; otherwise
	/// envPrefab stays null. The non-extracted branch loads it through ResourceManager instead. Any
	/// loaded prefab is instantiated, its transform is reset, and it is stored as manager.sceneEnv.
	/// </summary>
	protected IEnumerator LoadSceneEnv() {
		using (new PerfCounter("LoadSceneEnv", type)) {
			UnityEngine.Object envPrefab = null;
			if (GlobalVars.Instance.ExtractResources) {
				if(Application.platform == RuntimePlatform.IPhonePlayer)
					SLog.Info ("LoadScenePrefab Before Mem = " + DialogManager.Instance.UsedMemory());
				string relativePath = BundleManager.GetSceneCommonPath(sceneName);
				if (!string.IsNullOrEmpty(relativePath)) { //普通场景
					var R = manager.StartCoroutineEx(
						BundleManager.LoadScene(
							sceneName,
							(n, o) => { envPrefab = o; }));

					yield return R.coroutine;
					R.CheckError();
				}
				if(Application.platform == RuntimePlatform.IPhonePlayer)
					SLog.Info ("LoadScenePrefab After Mem = " + DialogManager.Instance.UsedMemory());
			}
			else {
				var path = BundleManager.GetSceneSinglePath(sceneName);
				var R = manager.StartCoroutineEx(ResourceManager.LoadAsset(
						 path, ResourceManager.AssetType.Scene,
						 (n, o) => { envPrefab = o; },
						 null, null,
						 true));
				yield return R.coroutine;
				R.CheckError();
			}

			if (null != envPrefab) {
				var sceneEnv = ResourceManager.InstantiateResource(envPrefab) as GameObject;
				sceneEnv.transform.Reset();
				manager.sceneEnv = sceneEnv;
			}
		}
	}
}

public class InterActScene : GameScene
{
    /// <summary>
    /// Maps each panel type to whether it should be shown once loading finishes: InteractPanel is
    /// shown and InteractRoomListPanel is only preloaded.
    /// </summary>
    Dictionary<Type, bool> preloadPanelTypes;
    Dictionary<UI.Panel, bool> finishLoadPanels;
    public InterActScene()
    {
        preloadPanelTypes = new Dictionary<Type, bool>() { { typeof(global::DorneLix.UI.Interact.InteractPanel), true }, { typeof(global::DorneLix.UI.Interact.InteractRoomListPanel), false } };
        finishLoadPanels = new Dictionary<UI.Panel, bool>();
    }

    UI.UIManager uiManager { get { return UI.UIManager.Instance; } }

    public override bool autoFadeIn { get { return true; } }

    public override eSceneState type
    {
        get { return eSceneState.kInterAct; }
    }

    /// <summary>
    /// The steps run in sequence, each error-checked before the next starts, and report progress at
    /// 0.1, 0.3, 0.5 and 0.8.
    /// </summary>
    public override IEnumerator Loading()
    {
        var R = manager.StartCoroutineEx(LoadLevel(true));
        yield return R.coroutine;
        R.CheckError();
        Adam.GameEvent.Fire(Adam.GameEvent.SetLoadingPercent, "finish load level in InnerAct", 0.1f);

        Interact.InterActSceneManager.Instance.CreatMinimap();
        Adam.GameEvent.Fire(Adam.GameEvent.SetLoadingPercent, "load mini map in InnerAct", 0.3f);

        R = manager.StartCoroutineEx(LoadSceneEnv());
        yield return R.coroutine;
        R.CheckError();
        Adam.GameEvent.Fire(Adam.GameEvent.SetLoadingPercent, "finish load scene in InnerAct", 0.5f);

        R = manager.StartCoroutineEx(PreLoadPanels());
        yield return R.coroutine;
        R.CheckError();
        Adam.GameEvent.Fire(Adam.GameEvent.SetLoadingPercent, "finish load level in InnerAct", 0.8f);

        var cont = Interact.InterActSceneManager.Instance.OnLoading();
        yield return cont.coroutine;
        cont.CheckError();
        Adam.GameEvent.Fire(Adam.GameEvent.SetLoadingPercent, "finish  interAct scene preparation", 0.8f);
    }

    public override void OnDestroy()
    {
        Interact.InterActSceneManager.Instance.OnSceneEnd();
    }

    /// <summary>
    /// Clearing matters because Dictionary.Add in PreLoadPanels throws if a panel instance is
    /// already a key. LoadFinished is queued on the current load parameters.
    /// </summary>
    public override void Start()
    {
        finishLoadPanels.Clear();
        Interact.InterActSceneManager.Instance.OnStart();
        SceneManager.Instance.loadParams.onFinished.Add(new LoadParams.Callback(LoadFinished));
    }

    IEnumerator PreLoadPanels()
    {
        // Panels are requested one at a time, each awaited before the next is requested.
        foreach (var pair in preloadPanelTypes)
        {
            yield return uiManager.StartCoroutine(uiManager.AsyncGetPanel(pair.Key, (p) =>
            {
                finishLoadPanels.Add(p, pair.Value);
            }, false, false));
        }
    }
    
    /// <summary>
    /// Only panels flagged true are shown; it then yields once so the callback takes at least one
    /// frame.
    /// </summary>
    IEnumerator LoadFinished(object p)
    {
        Interact.InterActSceneManager.Instance.OnSceneLoadFinish();
        foreach (var pair in finishLoadPanels)
        {
            if (pair.Value)
                pair.Key.Show = true;
        }
        yield return null;
    }
}

}
