/*
 * Builds the main-menu scene that SceneManager drives: Start runs first and synchronously, then
 * the Loading coroutine loads the level and the scene environment, reports loading progress and
 * waits for any background table load. Loading adds InitUIs to the front of the manager's
 * finish-callback list and FadeIn to its end. As a result, the main panel and guide setup run
 * before any other finish callback, and the fade runs after all of them. enteredFromStart copies
 * fromStart during Loading, because by the time InitUIs runs, SceneManager.current already reports
 * this scene rather than the start scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam;
using DorneLix.Adam.SceneDirectors;
using DorneLix;
using DorneLix.Battle;
using DorneLix.UI;
using DorneLix.Init;
using DorneLix.Network;
using table;
using proto;
using DorneLix.Guide;
namespace DorneLix.Scene {
    public class MainScene : GameScene {
        public const string defaultSceneName = "main_zhujiemian";
        public override void Start() {
            // Receipt data is read from disk before the SDK consume check runs, and the frame rate
            // is set to 60 here, while the start scene uses 30.
            DiskDataManager.Instance.Read(DiskDataManager.DiskDataType.Receipt);

            SDKManager.Instance.CheckConsume();
            SetFramerate(60);
            CameraManager.Instance.Use("main");   

            // The character-creation object left on SceneDirector is destroyed and its reference
            // cleared, so a later entry into this scene finds null and does not destroy it twice.
            if(null != SceneDirector.Instance.objCreatChar)
            {
                ResourceManager.DestroyResource(SceneDirector.Instance.objCreatChar);
                SceneDirector.Instance.objCreatChar = null;
            }
        }

        public override IEnumerator Loading() {
            var R = manager.StartCoroutineEx(LoadLevel());
            yield return R.coroutine;
            // The receipt check runs before CheckError, so it happens even when the level load
            // failed; CheckError then rethrows the load error out of this coroutine.
            NetworkManager.Instance.CheckReceipt();
            R.CheckError();
            DorneLix.Adam.GameEvent.Fire(GameEvent.SetLoadingPercent, "finish load level in mainscene", 0.5f);

            SetRenderSettings(Color.white);
            ReassignSkyboxShader();

            R = manager.StartCoroutineEx(LoadSceneEnv());
            yield return R.coroutine;
            R.CheckError();
            DorneLix.Adam.GameEvent.Fire(GameEvent.SetLoadingPercent, "finish load scene enviroment", 0.7f);

            // Captured now because SceneManager only switches current to this scene after Loading
            // finishes, so fromStart is true here only when the previous scene was the start
            // scene.
            enteredFromStart = fromStart;
            if(fromStart) {
                MainSceneCameraController.Instance.Reset();
                BiDisplayMainSceneEvent();
            }

            // Waits for the table-loading coroutine, if one is still running, so that tables are
            // ready before InitUIs builds the panels.
            if(TableManager.Instance.threadLoadCoroutine != null) {
                yield return TableManager.Instance.threadLoadCoroutine;
                DorneLix.Adam.GameEvent.Fire(GameEvent.SetLoadingPercent, "talbe thread coroutine check", 0.9f);
            }

            // Inserting at index 0 puts InitUIs ahead of callbacks already queued on this load
            // request; FadeIn is appended, so it runs last, once the panels exist.
            manager.loadParams.onFinished.Insert(0, new LoadParams.Callback(InitUIs));
            manager.loadParams.onFinished.Add(new LoadParams.Callback(FadeIn));
        }

        public override void OnDestroy() {
            if(MainRoot.Instance.lineUPScene != null) {
                MainRoot.Instance.lineUPScene.SetActive(false);
            }
        }

        public override eSceneState type {
            get {
                return eSceneState.kMain;
            }
        }

        /// <summary>
        /// False stops SceneManager from fading in by itself; FadeIn does the fade here so it can
        /// run the guide callback when the fade completes.
        /// </summary>
        public override bool autoFadeIn {
            get {
                return false;
            }
        }

        bool enteredFromStart;

        bool fromStart {
            get {
                return SceneManager.current == eSceneState.kStart;
            }
        }

        private void BiDisplayMainSceneEvent() {
            Dictionary<string, string> paraDic = new Dictionary<string, string>();
            paraDic.Add("role_id", SDKManager.Instance.loginRes.guid);
            paraDic.Add("scenename", "main");
            paraDic.Add("channel", ConfigManager.Instance.GetChannelNameStr());
            SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.DISPLAYMAINSCENE), paraDic);
        }

        /// <summary>
        /// Runs as a finish callback after the loading screen is hidden; the royal store is played
        /// only when the scene was entered from the start scene.
        /// </summary>
        IEnumerator InitUIs(object[] param) {
            UserManager.Instance.ShowUserLevelUpPanel();

            MainPanel main_panel = null;
            yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MainPanel>((p) => {
                main_panel = (MainPanel)p;
                if(enteredFromStart) {
                    main_panel.PlayRoyalStore();
                }

                main_panel.ResetMainMenuPanel(true);
                main_panel.UpdateWorldBossInfo();
            }, false));

            // A forced guide in progress takes priority: its two panels are opened before the
            // guide restarts, and the activity push panel is skipped on that entry.
            if(GuideManager.Instance.IfForceGuideProcessing) {
                yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuidePanel>((p) => {
                }, false));

                yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideColliderPanel>((p) => {
                }, false));

                yield return UIManager.Instance.StartCoroutine(GuideManager.Instance.ForceGuideRestart());
            } else if(LoginManager.Instance.isFirstEnterMainFromLogin) {
                // The flag is cleared before the panel opens, so the push panel is offered at most
                // once per arrival from login, and only when the push list is not empty.
                LoginManager.Instance.isFirstEnterMainFromLogin = false;
                var recordList = UIManager.Instance.GetPushList();
                if(recordList.Count > 0) {
                    yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityPushPanel>((p) => {
                        ((ActivityPushPanel)p).Open(recordList);
                    }, false));
                }
            }
        }

        /// <summary>
        /// The guide callback is passed as the fade's completion action, so the guide resumes only
        /// once the screen has cleared.
        /// </summary>
        IEnumerator FadeIn(object[] p) {
            yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0f, () => {
                GuideManager.Instance.GuideCallBack();
            });
        }
    }
}
