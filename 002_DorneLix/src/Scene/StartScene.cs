/*
 * Builds the login/start scene. The static onAppStart separates the first launch from later
 * returns. On a return, Start closes all panels, resets the network and data managers, clears
 * message caches and schedules OpenLoginPanel as a finish callback of the current load request.
 * Loading prepares an optional login background, loads the scene, applies render and game
 * settings, removes InitGame's temporary camera and then clears onAppStart. OnDestroy undoes
 * login-only state when the scene is left.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Init;
using DorneLix.UI;
using DorneLix.Network;
using proto;
using IFHotfix;

namespace DorneLix.Scene {
    public class StartScene : GameScene {
        public const string defaultSceneName = "start";
        GameObject loginPrefab = null;

        /// <summary>
        /// Static, so it survives scene instances; it stays true until the first Loading run
        /// reaches its end, so an earlier failure keeps the first-launch path.
        /// </summary>
        static bool onAppStart = true;
        public override void Start() {
            UIManager.Instance.broadcastMsgPanel.hideContent = true;

            BGM.PlaySystem("Prefabs_System/main_01");

            SetFramerate(30);
            CameraManager.Instance.Use("default");
            WebViewManager.Instance.Check();

            if(!onAppStart) {
                UIManager.Instance.CloseAllPanels();

                NetworkManager.Instance.ResetState();
                MainRoot.Instance.InitDataManagers(true);
                Connection.CacheMessageClear();
                MSG_SC_KickHandler.ClearCache(false);

                // Added to the request being loaded, so the login panel opens only after loading
                // finishes and the loading screen is hidden.
                manager.loadParams.onFinished.Add(new LoadParams.Callback(OpenLoginPanel));
            }
        }

        public override IEnumerator Loading() {
            var R = manager.StartCoroutineEx(GetLoginBG());
            yield return R;
            R.CheckError();
            DorneLix.Adam.GameEvent.Fire(GameEvent.SetLoadingPercent, "finish load dymamic login bg", 0.3f);


            R = manager.StartCoroutineEx(LoadStartScene());
            yield return R.coroutine;
            R.CheckError();
            DorneLix.Adam.GameEvent.Fire(GameEvent.SetLoadingPercent, "finish load in start scene", 0.8f);

            // A grey ambient colour is used here, while the main scene uses white.
            SetRenderSettings(new Color(0.5f ,0.5f, 0.5f));
            ReassignSkyboxShader();

            GameSettings.Instance.ApplyGameSettings();

            // The temporary camera from InitGame is destroyed only after the start scene has
            // loaded, so a camera exists throughout the first load.
            if(null != InitGame.Instance.tmpCam) {
                UnityEngine.Object.Destroy(InitGame.Instance.tmpCam.gameObject);
            }

            onAppStart = false;
            yield break;
        }

        public override void OnDestroy() {
            CameraManager.Instance.enteredLogin = true;
            
            // 低端机型默认质量，关闭逐像素灯，登录界面修改回来
            QualitySettings.pixelLightCount = 0;

            SDKManager.Instance.m_onLonginNotifyDelegate = null;
            UIManager.Instance.loginTexture = null;
            // loginPrefab is set only when GetLoginBG built the background, so most sessions skip
            // this step.
            if (loginPrefab != null)
            {
                ResourceManager.DestroyResource(loginPrefab);
            }
        }

        public override eSceneState type {
            get {
                return eSceneState.kStart;
            }
        }


        /// <summary>
        /// True lets SceneManager fade from black itself after the finish callbacks, including
        /// OpenLoginPanel.
        /// </summary>
        public override bool autoFadeIn {
            get {
                return true;
            }
        }

        /// <summary>
        /// The background is built only when resources are extracted and the account is a guest.
        /// The instance is parented to the UI root, kept inactive, and its texture is published
        /// through UIManager.loginTexture, which OnDestroy clears.
        /// </summary>
        IEnumerator GetLoginBG()
        {
            if (!GlobalVars.Instance.ExtractResources)
            {
                yield break;
            }

            if(SDKManager.Instance.GetAccountType() != AccountType.kGuest){
                yield break;
            }

            UnityEngine.Object prefab = Resources.Load("Prefabs_System/login_bg");
            loginPrefab = ResourceManager.InstantiateResource(prefab) as GameObject;
            loginPrefab.transform.parent = UIManager.Instance.UIRoot.transform;
            loginPrefab.transform.Reset();
            UITexture tex = loginPrefab.GetComponent<UITexture>();
            UIManager.Instance.loginTexture = tex.mainTexture;
            loginPrefab.SetActive(false);
            yield return null;
        }

        /// <summary>
        /// The panel is registered with NetworkManager before Open, and nothing happens if the
        /// fetched panel is not a LoginPanel.
        /// </summary>
        IEnumerator OpenLoginPanel(object[] param) {
            yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginPanel>((p) => {
                LoginPanel login = p as LoginPanel;
                if(login != null) {
                    NetworkManager.Instance.SetOnlogin(login);
                    login.Open();
                }
            }, false));
        }
    }
}
