/*
 * Serialises scene changes through one long-lived MonoBehaviour. Load only enqueues a request;
 * Update starts the Loading coroutine when requests are queued and none is in progress. Loading
 * shows the loading screen, then drains the queue through LoadOne, which tears down the current
 * scene, runs the new scene's Start and Loading, and only then records it as current. It then
 * frees memory, hides the loading screen and runs the finish callbacks of the last request. Any
 * step that throws is caught by CheckError and turned into a popup that waits for the player to
 * choose between returning to login and quitting.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System;
using CJSON;
using DorneLix;
using DorneLix.Init;
using DorneLix.Scene;
using DorneLix.UI;
using RekoosdkFramework;
using DorneLix.Adam;

namespace DorneLix.Scene {
    public class SceneManager : MonoBehaviour {
        /// <summary>
        /// kNum stands for "no scene yet" and is also what current and next report when there is no
        /// instance or no load in progress.
        /// </summary>
        eSceneState mCurrentState = eSceneState.kNum;

        GameScene mCurrent;

        Queue<LoadParams> mLoadQueue = new Queue<LoadParams>();
        /// <summary>
        /// The request currently being loaded; it is non-null from its dequeue until just before
        /// its finish callbacks start, and scenes reach it through loadParams.
        /// </summary>
        LoadParams mLoading;

        /// <summary>
        /// Non-null for the whole Loading routine, including finish callbacks, which is why
        /// isLoadFinish stays false longer than isLoading stays true.
        /// </summary>
        Coroutine mLoadRoutine;
        public static SceneManager Instance {
            get;
            private set;
        }

        public static eSceneState current {
            get {
                return null == Instance ? eSceneState.kNum : Instance.mCurrentState;
            }
        }

        public static eSceneState next {
            get {
                // next reports the type of the request in progress, which DestroyCurrent compares
                // with current to decide whether asset bundles must be released.
                return ( null != Instance && null != Instance.mLoading ? Instance.mLoading.scene.type : eSceneState.kNum ) ;
            }
        }
        
        public static bool isLoading {
            get {
                return (null != Instance && ( Instance.mLoading != null || Instance.mLoadQueue.Count > 0) );
            }
        }

        /// <summary>
        /// Scenes call this from Start or Loading to append finish callbacks to their own request;
        /// it returns null once the callbacks are running.
        /// </summary>
        public LoadParams loadParams {
            get {
                return mLoading;
            }
        }

        public static bool isLoadFinish {
            get {
                return (null == Instance || ( Instance.mLoadRoutine == null && !( Instance.mLoadQueue.Count > 0 ) ) );
            }
        }

        public GameObject sceneEnv {
            get;
            set;
        }

        /// <summary>
        /// Adding the component in the constructor runs Awake, which publishes Instance;
        /// DontDestroyOnLoad keeps the manager alive across Unity level loads.
        /// </summary>
        public static void Init() {
            GameObject go = new GameObject("SceneManager", typeof(SceneManager));
            DontDestroyOnLoad(go);
        }

        /// <summary>
        /// Loads the start scene directly, without the queue, loading screen or finish callbacks;
        /// on failure the popup offers only the exit button.
        /// </summary>
        public IEnumerator InitStartScene() {
            var R = this.StartCoroutineEx(LoadOne(LoadParams.Create<StartScene>()));
            yield return R.coroutine;
            if(!CheckError(R)) {
                yield return StartCoroutine(LoadErrorResponse(true));
            }
        }

        void Awake()
        {
            Instance = this;
        }

        void Update() {
            // Unity's StartCoroutine runs Loading up to its first yield at once, so mLoading is
            // already set when this returns and the next frame does not start a second routine.
            if(mLoadQueue.Count > 0 && mLoading == null) {
                mLoadRoutine = StartCoroutine(Loading());
            }
        }

        public void Load<T>(string sceneName = null, bool skipLoading = false) where T : GameScene,new() {
            Load( LoadParams.Create<T>(sceneName, skipLoading) );
        }

        /// <summary>
        /// Only queues the request; loading begins in a later Update, so a caller cannot assume the
        /// scene has changed when this returns.
        /// </summary>
        public void Load(LoadParams loadParams) {
            mLoadQueue.Enqueue(loadParams);
            SLog.Info("Request loading <{0}>", loadParams.scene.type);
        }

        IEnumerator Loading() {
            if(mLoadQueue.Count == 0) {
                yield break;
            }

            mLoading = mLoadQueue.Dequeue();
            if(!mLoading.scene.skipLoading) {
                // 加载界面
                yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black, 0f);
                yield return UIManager.Instance.Loading.ShowLoading(true);
                DorneLix.Adam.GameEvent.Fire(GameEvent.SetLoadingPercent, "begin loading", 0.1f);
            }
            
            CoroutineEx R;
            // Requests queued while a load is running are loaded back to back under one loading
            // screen. Only the last request's onFinished list is run after the loop.
            do {
                using(new PerfCounter("Loading", mLoading.scene.type))
                {
                    R = this.StartCoroutineEx(LoadOne(mLoading));
                    yield return R.coroutine;
                }
                // After the error popup is answered, the loop continues; choosing "back to login"
                // enqueues StartScene, which the loop then dequeues and loads next.
                if(!CheckError(R)) {
                    yield return StartCoroutine(LoadErrorResponse());
                }

                if(mLoadQueue.Count > 0) {
                    mLoading = mLoadQueue.Dequeue();
                } else {
                    break;
                }
            }while(true);

            /// 释放堆栈
            yield return null;
            ReleaseMem();
            Network.MSG_SC_KickHandler.ClearCache(true);

            // This check reads the last request loaded in the batch, while the loading screen was
            // shown based on the first.
            if(!mLoading.scene.skipLoading) {
                DorneLix.Adam.GameEvent.Fire(GameEvent.SetLoadingPercent, "finish loading", 1f);
                yield return null;

                // 关闭加载界面
                yield return UIManager.Instance.Loading.ShowLoading(false);
            }

            /// 自定义结束操作
            R = this.StartCoroutineEx(OnFinishedCallback(mLoading.onFinished));
            // mLoading is cleared before the callbacks are awaited, so isLoading and next already
            // report idle while callbacks run.
            mLoading = null;
            yield return R.coroutine;
            if(!CheckError(R)) {
                yield return StartCoroutine(LoadErrorResponse());
            } else {
                /// 黑幕退散
                if(mCurrent.autoFadeIn) {
                    yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0f);
                }
            }

            // Cleared only on the success and handled-error paths; isLoadFinish becomes true at
            // this point.
            mLoadRoutine = null;
        }

        /// <summary>
        /// The old scene is destroyed before the new one starts. If the new scene's Loading throws,
        /// mCurrent stays null and the recorded state keeps the old type.
        /// </summary>
        IEnumerator LoadOne(LoadParams lp) {
            DestroyCurrent();
            lp.scene.Start();
            var R = this.StartCoroutineEx(lp.scene.Loading());
            yield return R.coroutine;
            R.CheckError();

            mCurrent = lp.scene;
            mCurrentState = mCurrent.type;
            GlobalVars.Instance.sceneState = current;
        }

        /// <summary>
        /// UIManager.OnSceneEnd runs even when no scene is loaded; the remaining cleanup needs an
        /// existing scene.
        /// </summary>
        void DestroyCurrent() {
            UIManager.Instance.OnSceneEnd();
            if(mCurrent != null) {
                mCurrent.OnDestroy();
                mCurrent = null;
                
                // destoryCurrent
                if(null != sceneEnv) {
                    Destroy(sceneEnv);
                    sceneEnv = null;
                }

                // Asset bundles are kept when reloading the same scene type. For example, main to
                // main keeps them, while main to start releases them.
                if(current != next) {
                    ResourceManager.ReleaseAssetBundle();
                }

                ReleaseMem();
            }
        }

        /// <summary>
        /// The plain collection runs every time; full=true also forces collection of generations 0,
        /// 1 and 2 in turn.
        /// </summary>
        public void ReleaseMem(bool full = false) {
            SLog.Info(string.Format("<color=yellow>Release mem full={0}</color>", full));
            Resources.UnloadUnusedAssets();
            GC.Collect();
            if(full) {
                GC.Collect(0, GCCollectionMode.Forced);
                GC.Collect(1, GCCollectionMode.Forced);
                GC.Collect(2, GCCollectionMode.Forced);
            }
        }

        /// <summary>
        /// Turns an error stored in the coroutine into a logged exception and a false result, so
        /// callers can branch instead of aborting the whole loading routine.
        /// </summary>
        bool CheckError(CoroutineEx R) {
            try {
                R.CheckError();
                return true;
            } catch(Exception e) {
                UnityEngine.Debug.LogException(e);
            }
            return false;
        }

        /// <summary>
        /// Polls once per frame until a button callback sets response; with onlyExit the popup
        /// offers only quitting.
        /// </summary>
        IEnumerator LoadErrorResponse(bool onlyExit = false) {
            bool response = false;

            var btnSetups = new List<PopupWindowPanel.BtnSetup>();
            if(!onlyExit) {
                btnSetups.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_BackToLogin, (go)=> {
                    response = true;
                    Load<StartScene>();
                }));
            }
            btnSetups.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_ExitGame, (go) => {
                response = true;
                Application.Quit();
            }));

            UIManager.Instance.ReconnectPopupWindow(null, DorneLix.Locale.Text.s_LoadAssetFailedBack, btnSetups); // 公共错误此时回退
        
            while(!response) {
                yield return null;
            }
        }

        IEnumerator OnFinishedCallback(List<LoadParams.Callback> onFinished) {
            // Count is read on every pass, so callbacks appended while earlier ones run are also
            // executed. A null func is skipped, and an error in one callback stops the rest.
            for(int i = 0; i < onFinished.Count; i++) {
                var callback = onFinished[i];
                if(callback.func != null) {
                    var R = this.StartCoroutineEx(callback.func(callback.p));
                    yield return R.coroutine;
                    R.CheckError();
                }
            }
        }

        // 设置战斗场景场景特效
        public void EnableBattleSceneParticle(bool enable) {
            // On low-memory machines, hiding the effects also hands the child to
            // ResourceManager.DestroyResource. A later enable call then finds no child and does
            // nothing.
            if(null != sceneEnv) {
                Transform trans = sceneEnv.transform.FindChild("Scenes_effects");
                if(trans != null) {
                    trans.gameObject.SetActive(enable);
                    if(!enable && QualityManager.Instance.lowMemoryMachine) {
                        ResourceManager.DestroyResource(trans.gameObject, true);
                    }
                }
            }
        }

        // 设置战斗场景低质量模型
        public void EnableBattleSceneLowQualityModel(bool enable) {
            // Applies the same hide-or-destroy rule to both static model children; each one is
            // looked up and handled independently when present.
            if(null != sceneEnv) {
                Transform trans = sceneEnv.transform.FindChild("SceneStatic_low");
                if(trans != null) {
                    trans.gameObject.SetActive(enable);
                    if(!enable && QualityManager.Instance.lowMemoryMachine) {
                        ResourceManager.DestroyResource(trans.gameObject, true);
                    }
                }

                trans = sceneEnv.transform.FindChild("SceneStatic_jiguan");
                if(trans != null) {
                    trans.gameObject.SetActive(enable);
                    if(!enable && QualityManager.Instance.lowMemoryMachine) {
                        ResourceManager.DestroyResource(trans.gameObject, true);
                    }
                }
            }
        }
    }
}
