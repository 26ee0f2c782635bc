/*
 * MainRoot is the persistent root behaviour. Awake stores it as the static Instance, keeps its
 * object alive across scene loads and sets GlobalVars loading switches for each platform. Init
 * resets the data managers and connects the SDK logout and token-refresh callbacks; a logout
 * request waits until no scene is loading and then loads StartScene. Each frame it drives the
 * download and chat managers and then clears the per-frame update flags. Other members reset
 * manager state, delete extracted resource folders, toggle scene objects and particle effects,
 * free memory, switch logging and send the device push token to the server.
 */
using System.Collections;
using System.Diagnostics;
using System.Text;
using DorneLix.Interact;
using DorneLix.Scene;
using DorneLix.UI;
using DorneLix.Network;

namespace DorneLix
{
    using System;
    using System.IO;
    using DorneLix.Util;
    using UnityEngine;


    /// <summary>
    ///  mono of GlobalVars
    /// </summary>
    [RequireComponent(typeof (GlobalVars))]
    public class MainRoot : MonoBehaviour
    {
        #region variables

        /// <summary>
        /// Names for the update-state flags. kNum comes after the last real entry, so its value 2
        /// equals their count.
        /// </summary>
        public enum UpdateStat
        {
            kUI,
            kTouch,
            kNum,
        }

        public bool isNight = false;
        private ParticleSystem m_clickEffectObject;

        public GameObject managers;
        public GameObject lineUPScene;
        public GameObject CallHeroScene;

        private float _time = 0.0f;

        /// <summary>
        /// Backing storage for updateStateFlag, handed to BitFlagSetProxy in Awake.
        /// </summary>
        byte[] update_stat_ = new byte[1];

        static MainRoot instance = null;

        /// <summary>
        /// Holds the running token-refresh coroutine so that OnRefreshToken can stop it before
        /// starting another.
        /// </summary>
        private IEnumerator refresh_token_routine_;

        public BitFlagSetProxy updateStateFlag { get; private set; }
        public static MainRoot Instance
        {
            get { return instance; }
        }

        #endregion

        /// <summary>
        /// Any platform other than iPhone, including the editor and desktop players, reports
        /// Android.
        /// </summary>
        public string PlatFormName
        {
            get
            {
                string targetPlatform = "Android";
                switch (Application.platform)
                {
                    case RuntimePlatform.Android:
                        targetPlatform = "Android";
                        break;
                    case RuntimePlatform.IPhonePlayer:
                        targetPlatform = "Ios";
                        break;
                    default:
                        break;
                }
                return targetPlatform;
            }
        }

        /// <summary>
        /// Uses the same fallback as PlatFormName: every platform other than iPhone gets apk.
        /// </summary>
        public string PkgSuffix
        {
            get
            {
                string targetPlatform = "apk";
                switch (Application.platform)
                {
                    case RuntimePlatform.Android:
                        targetPlatform = "apk";
                        break;
                    case RuntimePlatform.IPhonePlayer:
                        targetPlatform = "ipa";
                        break;
                    default:
                        break;
                }
                return targetPlatform;
            }
        }

        #region functions

        void Awake()
        {
            // Plain assignment, so if a second MainRoot wakes, it replaces the first as Instance.
            instance = this;
            DontDestroyOnLoad(gameObject);

            // Created here rather than in a field initializer because an instance field
            // initializer cannot read update_stat_. Update clears all of its flags every frame.
            updateStateFlag = new BitFlagSetProxy(update_stat_);
            //如果是ios平台,那么自动打开充值功能
            if (Application.platform  == RuntimePlatform.IPhonePlayer)
            {
                GlobalVars.Instance.OpenCharge = true;
            }
            if (Application.platform == RuntimePlatform.Android ||
                Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // On devices, resources are extracted and every IsLoad*Prefab and IsLoadTableDat
                // switch is turned off. Other platforms keep whatever GlobalVars already holds.
                GlobalVars.Instance.ExtractResources = true;
                GlobalVars.Instance.IsLoadUIPrefab = false;
                GlobalVars.Instance.IsLoadEffectPrefab = false;
                GlobalVars.Instance.IsLoadMonsterPrefab = false;
                GlobalVars.Instance.IsLoadPlayerPrefab = false;
                GlobalVars.Instance.IsLoadScenePrefab = false;
                GlobalVars.Instance.IsLoadSoundPrefab = false;
                GlobalVars.Instance.IsLoadTableDat = false;
            }
        }

        /// <summary>
        /// The body is empty and carries the same conditional as PrintInitTime, so calls do nothing
        /// in any build.
        /// </summary>
        [Conditional("DORNELIX_DEBUG")]
        private void PrintMemLog(string func)
        {
        }

        /// <summary>
        /// Calls to this method, including evaluation of their arguments, are removed unless
        /// DORNELIX_DEBUG is defined. lasttime is moved to now, so the next call measures only the
        /// time since this one.
        /// </summary>
        [Conditional("DORNELIX_DEBUG")]
        public void PrintInitTime(string msg, ref long lasttime, ref string lastmsg)
        {
            var now = ShowFPS.TickToMilliSec(GameClock.now.Ticks);
            // Example: lasttime 1000 and now 1250 give a delta of 250, and lasttime becomes 1250
            // for the next call.
            var delta = now - lasttime;
            lasttime = now;

            StringBuilder builder = new StringBuilder(msg, 64);
            builder.Append(" Init Time = ");
            builder.Append(delta);
            builder.Append("ms");
            lastmsg = msg;
        }

        /// <summary>
        ///  重新加载管理器,用于返回登录或客户端再次登录的时候使用
        /// </summary>
        public void Init()
        {
            // Passes false so GuideManager keeps its state; the default value would also reset it.
            InitDataManagers(false);
            SDKManager.Instance.SetLogOutDelegate(OnLogoutDelegate);
            SDKManager.Instance.SetRefreshTokenCallBack(OnRefreshTokenDelegate);
            SDKManager.Instance.m_logoutCorotine = OnLogOutCorotine;
        }

        void OnLogoutDelegate()
        {
            // The logout flag is set before the StartScene load is requested.
            LoginManager.Instance.IsLogOut = true;
            SceneManager.Instance.Load<StartScene>(null);
        }

        private bool is_wait_to_logout = false;

        IEnumerator OnLogOutCorotine(bool login_auto)
        {
            // A second request made while one is already waiting ends at once, so the login_auto
            // of that later request is dropped.
            if (is_wait_to_logout)
            {
                yield break;
            }
            is_wait_to_logout = true;

            LoginManager.Instance.autoLogin = login_auto;

            // Polls once per frame so that StartScene is not loaded while another scene is still
            // loading.
            while (SceneManager.isLoading)
            {
                yield return null;
            }

            // Reset before the logout runs, so later logout requests are accepted again.
            is_wait_to_logout = false;

            OnLogoutDelegate();
        }

        void OnRefreshTokenDelegate()
        {
            UIManager.Instance.PopupOnLoginNoneWindow(Locale.Text.D_CHARGE_INVALID);
        }

        void test()
        {
            Font f = new Font();
            CharacterInfo ci;
            ci = new CharacterInfo();

            if (f.GetCharacterInfo('灞', out ci))
            {
                Debug.LogWarning(ci.index.ToString());
            }           

        }
     
        /// <summary>
        /// 主要用于下载进度显示
        /// </summary>
        void Update()
        {
            // DownloadManager.Instance is checked for null, while ChatManager.Instance is updated
            // without a check.
            if (DownloadManager.Instance != null)
            {
                DownloadManager.Instance.Update();
            }

            ChatManager.Instance.Update();

            // Runs last in this method, so flags set earlier in the frame are gone before the next
            // frame. Flags set by code running after this Update in the same frame last into the
            // next frame.
            updateStateFlag.ClearAllFlags();
        }

        #endregion

        #region 统一初始化Prefab

        public static GameObject InitPrefab2Holder(string prefab, Transform parent, float x=0, float y=0)
        {
            // The cast throws InvalidCastException if the resource is not a GameObject. A null
            // result fails at the transform access below.
            GameObject obj = (GameObject)ResourceManager.InstantiateResource(prefab);
            obj.transform.localPosition = new Vector3(x, y);
            obj.transform.localRotation = Quaternion.identity;
            obj.transform.localScale = Vector3.one;
            // With worldPositionStays false, the local values just set are kept. The object
            // therefore sits at (x, y, 0) relative to parent, with identity rotation and unit
            // scale.
            obj.transform.SetParent(parent, false);
            return obj;
        }

        #endregion

        #region data managers


        /// <summary>
        ///   调用所有数据管理类的清空函数
        /// </summary>
        public void InitDataManagers(bool revert2login = true)
        {
            AchievementManager.Instance.CleanUp();
            ActivityTaskManager.Instance.CleanUp();
            ActivityManager.Instance.CleanUp();
            ArenaManager.Instance.CleanUp();
            BasicUserManager.Instance.CleanUp();
            BuyManager.Instance.CleanUp();
            ChatManager.Instance.CleanUp();
            UIManager.Instance.CleanUp();
            ColosseumManager.Instance.CleanUp();
            LuckyBarrierManager.Instance.CleanUp();
            EquipCastManager.Instance.CleanUp();
            EquipMeltManager.Instance.CleanUp();
            ExploreManager.Instance.CleanUp();
            FriendManager.Instance.CleanUp();
            GoblinStoreBuyManager.Instance.CleanUp();
            GuildManager.Instance.CleanUp();
            HeroManager.Instance.CleanUp();
            ItemManager.Instance.CleanUp();
            LineUpManager.Instance.CleanUp();
            LineUpSkillsManager.Instance.CleanUp();
            MailManger.Instance.CleanUp();
            MissionManager.Instance.CleanUp();
            BeginnerMissionManager.Instance.CleanUp();
            MixingIntoManager.Instance.CleanUp();
            NoticeManager.Instance.CleanUp();
            OtherUserManager.Instance.CleanUp();
            PrestigeManager.Instance.CleanUp();
            RedPackageManager.Instance.CleanUp();
            StageManager.Instance.CleanUp();
            TeamManager.Instance.CleanUp();
            TransportManager.Instance.CleanUp();
            DesertIslandManager.Instance.CleanUp();
            UserManager.Instance.CleanUp();
            VipManager.Instance.CleanUp();
            BattleSceneManager.Instance.CleanUp();
            LoginManager.Instance.CleanUp();
            if (revert2login)
            {
                GuideManager.Instance.CleanUp();
            }
            CameraManager.Instance.CleanUp();
            NetworkManager.Instance.CleanUp();
            DiskDataManager.Instance.CleanUp();
            SystemAwardManager.Instance.CleanUp();
            InterActSceneManager.Instance.CleanUp();
            WorldBossManager.Instance.CleanUp();

			HomeManager.Instance.ClearUp();
        }

        /// <summary>
        /// Each name is appended directly to BundleManager.LocalPathRoot, which is why the literal
        /// names begin with a slash.
        /// </summary>
        public void CleanExtractedPath()
        {
            DeleteExtractDir(ResOper.VersionDataPath);
            DeleteExtractDir("/Prefabs_UI");
            DeleteExtractDir("/Prefabs_Player");
            DeleteExtractDir("/Prefabs_Monster");
            DeleteExtractDir("/Prefabs_Effect");
            DeleteExtractDir("/Prefabs_Sound");
            DeleteExtractDir("/Prefabs_Scene");
            DeleteExtractDir("/Scenes");
            DeleteExtractDir("/Tables");
        }

        private void DeleteExtractDir(string dir)
        {
            // Directories that do not exist are skipped, so this can run before anything has been
            // extracted.
            if (Directory.Exists(BundleManager.LocalPathRoot + dir))
            {
                FileSystem.DeleteFolder(BundleManager.LocalPathRoot + dir, true);
            }
        }

        public void DisableLight()
        {   //取消光照效果
            // GameObject.Find returns only an active object, the first one named Light. If none is
            // found, nothing happens.
            var light = GameObject.Find("Light");
            if (light != null)
            {
                light.SetActive(false);
            }
        }

        public void EnableSceneModel(bool act)
        {
            // Unity appends (Clone) to instantiated objects, so this finds the instance of a
            // prefab named after the loaded level. Only its direct children are toggled; the root
            // itself stays active.
            var root = GameObject.Find(Application.loadedLevelName + "(Clone)");
            if (root != null)
            {
                for (int i = 0; i < root.transform.childCount; i++)
                {
                    Transform child = root.transform.GetChild(i);
                    child.gameObject.SetActive(act);
                }
            }

        }

        public void EnableSceneParticles(bool act)
        {
            var root = GameObject.Find(Application.loadedLevelName + "(Clone)");
            if (root != null)
            {
                EnableParticles(root, act);
            }

            // MainRoot's own hierarchy is always processed, even when no scene root is found.
            EnableParticles(gameObject, act);
        } 

        /// <summary>
        /// Targets objects whose name contains effect_ (a case-sensitive substring). Without
        /// recursiveEnable, the first effect_ object on each branch is toggled and its subtree is
        /// not visited. With recursiveEnable, that object is left as it is and every object below
        /// it is toggled. Example: for Root &gt; effect_fire &gt; spark &gt; glow, false toggles
        /// only effect_fire, while true toggles spark and glow but not effect_fire.
        /// </summary>
        public static void EnableParticles(GameObject go, bool act, bool recursiveEnable = false, bool inRoot = true)
        {
            bool isEffect = false;
            if (go.name.Contains("effect_"))
            {
                isEffect = true;
                if (!recursiveEnable)
                {
                    go.SetActive(act);
                    return;
                }
            }

            // inRoot stays true until an effect_ ancestor has been passed, so only descendants of
            // an effect are switched here.
            if (!inRoot && recursiveEnable)
            {
                go.SetActive(act);
            }

            if (isEffect && recursiveEnable)
            {
                inRoot = false;
            }


            for (int i = 0; i < go.transform.childCount; i++)
            {
                Transform child = go.transform.GetChild(i);
                EnableParticles(child.gameObject, act, recursiveEnable, inRoot);
            }
        }

        public void ReleaseMem(bool full = false)
        {
            Debug.Log(string.Format("<color=yellow>Release mem full={0}</color>", full));

            // UnloadUnusedAssets starts an asynchronous operation that is not waited on, so the
            // collection below may run before it finishes.
            Resources.UnloadUnusedAssets();
            GC.Collect();

            if (full)
            {
                // Full mode also forces a collection of each generation in turn.
                GC.Collect(0, GCCollectionMode.Forced);
                GC.Collect(1, GCCollectionMode.Forced);
                GC.Collect(2, GCCollectionMode.Forced);
            }
        }

        public void ShowLog()
        {
            // Works as a toggle: None becomes Log, and any other level becomes None.
            if (WatchDog.Instance.logLevel == WatchDog.LogLevel.None)
            {
                WatchDog.Instance.logLevel = WatchDog.LogLevel.Log;
            }
            else
            {
                WatchDog.Instance.logLevel = WatchDog.LogLevel.None;
            }
        }

        public void Log2Disk(bool enable)
        {
            WatchDog.Instance.logToDisk = enable;
        }

        public void OnRefreshToken()
        {
            // Only one refresh routine runs at a time, and a new request restarts the wait from
            // zero.
            if (refresh_token_routine_ != null)
            {
                StopCoroutine(refresh_token_routine_);
            }
            refresh_token_routine_ = __RefreshToken();
            StartCoroutine(refresh_token_routine_); 
        }

        IEnumerator __RefreshToken()
        {
            // Push registration is requested first; LoginState.OnPushRegisterResult handles its
            // result.
            SDKManager.Instance.RegisterPush(NetworkManager.Instance.guid_.ToString(), LoginState.OnPushRegisterResult);
            int wait_times = 0;
            // A token of "0", an empty string or null counts as not yet available. wait_times is
            // tested before it is incremented, so the values 0 to 10 each lead to a 0.5 s wait.
            // After these 11 waits, about 5.5 s, the routine ends without sending anything.
            while (DeviceInfoManager.Instance.GetDeviceToken() == "0" || DeviceInfoManager.Instance.GetDeviceToken() == string.Empty || DeviceInfoManager.Instance.GetDeviceToken() == null)
            {
                if (wait_times++ > 10) yield break;
                yield return new WaitForSeconds(0.5f);
            }

            // Sent only once a usable token exists, and it carries that token.
            proto.MSG_CS_RefreshToken msg = new proto.MSG_CS_RefreshToken();
            msg.device_token = DeviceInfoManager.Instance.GetDeviceToken();
            NetworkManager.Instance.SendMessage(msg); 
        }

        #endregion


    }
}
