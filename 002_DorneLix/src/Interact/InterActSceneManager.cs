/*
 * Runs the client side of an interactive multiplayer scene: it asks the server to enter, change or
 * leave a scene, loads the scene when the server's change-scene reply arrives, and drives
 * per-frame work while isInScene is true. The scene lifecycle calls OnStart to queue prefabs,
 * OnLoading to preload prefabs, class animations and hero icons and then start the asset, player
 * and NPC managers, OnSceneLoadFinish to mark the scene live, and OnSceneEnd to tear everything
 * down. Server player lists and sync messages are buffered until Update applies them. A scene-type
 * adapter created in Enter supplies per-scene preload, update and exit behaviour.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using DorneLix.UI;
using DorneLix.UI.Interact;
using DorneLix.Scene;
using DorneLix.Network;
using DorneLix.Adam;
using DorneLix.Adam.XInput;
using DorneLix.Interact.Utilities;
using DorneLix.Adam.Preload;
using Blackboard = DorneLix.Adam.Preload.Blackboard;
using PathologicalGames;
using proto;
using table;

namespace DorneLix.Interact
{
    /// <summary>
    /// A single instance is created by Init from a prefab and reached through Instance.
    /// </summary>
    public class InterActSceneManager : MonoBehaviour
    {
        #region variables
        /// <summary>
        /// Collects prefab paths per pool key between PreloadStart and Preloading; PreloadClear
        /// empties it.
        /// </summary>
        public Blackboard blackboard = new Blackboard();
        public delegate void CheckD();
        #endregion

        #region inspector members
        public int syncInterval = 100;
        /// <summary>
        /// Half-width of the square around the configured spawn point that randomBornPosition picks
        /// from.
        /// </summary>
        public float randomFactor = 1f;
        /// <summary>
        /// Gates all per-frame work in Update and decides whether server player updates are applied
        /// now or deferred; OnSceneLoadFinish sets it, and CleanUp and LeaveSceneTo clear it.
        /// </summary>
        public bool isInScene = false;

        public float worldBossFreshTime = 3f;
        public Transform arrowPos;
        public PlaySwitchType playSwitchType = PlaySwitchType.None;
        #endregion

        #region preloaded asset manager
        /// <summary>
        /// One default processor slot per SpawnPoolManager.PoolKey value, indexed by the key's
        /// integer value; Preloading uses a slot when a queued prefab carries no processor of its
        /// own.
        /// </summary>
        private SpawnPoolManager.ProcessPrefab[] prefabProcessers = new SpawnPoolManager.ProcessPrefab[Enum.GetValues(typeof(SpawnPoolManager.PoolKey)).Length];
        /// <summary>
        /// Head icon textures keyed by the icon's file name; PreloadIcon fills it and GetIcon reads
        /// it.
        /// </summary>
        private Dictionary<string, Texture> mHeadTextures = new Dictionary<string, Texture>();
        /// <summary>
        /// Player updates received while outside the scene; CheckStack runs only the most recent
        /// one.
        /// </summary>
        private Stack<CheckD> mCheckLists = new Stack<CheckD>();

        /// <summary>
        /// Queues the shared UI and effect prefabs by table id, then lets the current adapter queue
        /// its own; it runs from OnStart and relies on the adapter that Enter created.
        /// </summary>
        private void PreloadStart()
        {
            // common UI
            AddUiPrefab(4);
        
            // effect
            AddVfxPrefab(70);

            mCurrentAdaper.PreloadStart();
        }

        private void Preloading()
        {
            // NOTE: DO NOT FORGET
            SpawnPoolManager.Instance.ClearLoading();

            // The array index doubles as the pool key, so blackboard.prefabs must be ordered by
            // PoolKey value.
            for (int i = 0; i < blackboard.prefabs.Length; ++i)
            {
                SpawnPoolManager.PoolKey key = (SpawnPoolManager.PoolKey)i;
                SpawnPool pool = SpawnPoolManager.Instance.GetPool(key);

                foreach (Blackboard.Prefab v in blackboard.prefabs[i].current)
                {
                    SpawnPoolManager.ProcessPrefab process = (v.processor != null) ? v.processor : prefabProcessers[i];
                    pool.Preload(v.path, v.type, process);
                }
            }
        }

        private void PreloadFinish()
        {

        }
        /// <summary>
        /// Disposes the pool creation clock, empties the blackboard and bundle preload data, and
        /// resets preloadComplete; it runs after loading completes and again at scene end.
        /// </summary>
        private void PreloadClear()
        {
            if (SpawnPoolManager.Instance.createPoolClock != null)
            {
                SpawnPoolManager.Instance.createPoolClock.Dispose();
                SpawnPoolManager.Instance.createPoolClock = null;
            }

            blackboard.Clear();

            BundleManager.ClearPreloadResData();
            preloadComplete = false;
        }

        /// <summary>
        /// Waits for the pool manager to finish loading. On load errors it asks the player whether
        /// to retry, re-queues the failed prefabs and waits again, looping until loading succeeds
        /// or the player declines. preloadComplete is set after PreloadClear because PreloadClear
        /// resets it to false. A PreloadException is thrown if errors remain.
        /// </summary>
        private IEnumerator CompleteLoading()
        {
            while (true)
            {
                while (SpawnPoolManager.Instance.loading)
                    yield return null;

                if (!SpawnPoolManager.Instance.hasLoadError)
                    break;

                CoroutineEx askIfReload = BattlefieldManager.Instance.StartCoroutineEx<bool>(AskIfReload());
                yield return askIfReload.coroutine;

                // The coroutine's last yielded value is the button choice made in AskIfReload.
                if (askIfReload.ReturnValue<bool>())
                    ReloadFailedPrefabs();
                else
                    break;
            }

            PreloadClear();
            preloadComplete = true;
            
            if (SpawnPoolManager.Instance.hasLoadError)
                throw new PreloadException("some prefab failed to load during pre-load process");
        }

        /// <summary>
        /// A negative id with no record is ignored; a missing non-negative id throws ScanException
        /// and stops the preload.
        /// </summary>
        private void AddUiPrefab(int id)
        {
            var record = TableManager.Instance.uifx_res_.GetRecord(id);

            if (record == null)
            {
                if (id >= 0)
                    throw new ScanException("uifx({0}) doesn't exist", id);
                return;
            }

            blackboard.AddUiPrefab(record.prefab);
        }

        /// <summary>
        /// Same rule as AddUiPrefab, applied to the effect table.
        /// </summary>
        private void AddVfxPrefab(int id)
        {
            var record = TableManager.Instance.vfx_res_.GetRecord(id);

            if (record == null)
            {
                if (id >= 0)
                    throw new ScanException("vfx_res({0}) doesn't exist", id);
                return;
            }

            blackboard.AddVfxPrefab(record.prefab);
        }

        /// <summary>
        /// Loads the head icon of every hero in the normal lineup and waits until each load has
        /// reported back. left starts at the number of icon paths and drops once per cached icon
        /// and once per callback, whether or not the load returned an object, so a failed load does
        /// not stall the wait. For example, three heroes with one icon already cached leave two
        /// pending loads.
        /// </summary>
        private IEnumerator PreloadIcon()
        {
            List<LineUpPos> heroList = lineUpProxy.ListUpHeroList();
            List<string> headIcons = new List<string>();
            for (int i = 0; i < heroList.Count; ++i)
            {
                UserHero hero = heroList[i].Hero;
                if (hero == null)
                    continue;

                headIcons.Add("Prefabs_UI/Icon/" + hero.heroRecord.icon);
            }

            int left = headIcons.Count;
            foreach (var path in headIcons)
            {
                if (mHeadTextures.ContainsKey(Path.GetFileName(path)))
                {
                    --left;
                }
                else
                {
                    UIManager.Instance.StartCoroutine(ResourceManager.LoadAsset(path, ResourceManager.AssetType.UI, (string p, UnityEngine.Object obj) =>
                    {
                        if (null != obj)
                        {
                            // The loaded prefab is expected to carry a UITexture; only its texture
                            // is kept, keyed by file name to match GetIcon.
                            mHeadTextures.Add(Path.GetFileName(p), ((GameObject)obj).GetComponent<UITexture>().mainTexture);
                        }
                        --left;
                    }, null, null, true));
                }
            }

            while (left > 0)
                yield return null;
        }

        /// <summary>
        /// Shows a popup with back-to-main and try-again buttons and polls until it closes, then
        /// yields the choice as its final value; if the popup closes without a button press, reload
        /// stays false.
        /// </summary>
        private IEnumerator AskIfReload()
        {
            bool reload = false;

            List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();

            btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_BackToMain, delegate(GameObject go) { reload = false; }, true));
            btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_TryAgain, delegate(GameObject go) { reload = true; }, true));

            UIManager.Instance.ReconnectPopupWindow(null, Locale.Text.s_AskReload, btnSetups
                , false, null);

            while (UIManager.Instance.ReconnectWindowPopuped())
                yield return null;

            yield return reload;
        }

        /// <summary>
        /// Copies the failed list before clearing it, so failures from these Preload calls can be
        /// recorded while the copy is iterated.
        /// </summary>
        private void ReloadFailedPrefabs()
        {
            List<SpawnPoolManager.FailedPrefab> fps = new List<SpawnPoolManager.FailedPrefab>(SpawnPoolManager.Instance.failedPrefabs);
            SpawnPoolManager.Instance.failedPrefabs.Clear();

            for (int i = 0; i < fps.Count; ++i)
            {
                var fp = fps[i];

                SpawnPool pool = SpawnPoolManager.Instance.GetPool(fp.key);
                pool.Preload(fp.prefab, fp.assetType, fp.processPrefab);
            }
        }


        /// <summary>
        /// Set only at the end of CompleteLoading; Loading skips the wait when it is already true.
        /// </summary>
        public bool preloadComplete
        {
            get;
            private set;
        }

        #endregion

        #region public members
       
        static public InterActSceneManager Instance
        {
            get;
            private set;
        }

        static public InteractUpdater interactUpdater
        {
            get;
            private set;
        }

        /// <summary>
        /// Instantiates the manager prefab, keeps it across scene loads under parent, and registers
        /// its InteractUpdater with TUpdater; this must run before Instance or interactUpdater is
        /// used.
        /// </summary>
        public static void Init(GameObject parent)
        {
            GameObject go = (GameObject)ResourceManager.InstantiateResource("Prefabs_System/Managers/interact_scene_manager");
            DontDestroyOnLoad(go);
            go.transform.parent = parent.transform;
            Instance = go.GetComponent<InterActSceneManager>();

            interactUpdater = go.GetComponent<InteractUpdater>();
            TUpdater.Creat(interactUpdater);
        }

        /// <summary>
        /// Reads the last change-scene reply, so this and SceneId are valid only between
        /// ChangeScene and CleanUp.
        /// </summary>
        public int roomId
        {
            get { return mChangeSceneMsg.room_id; }
        }

        public int SceneId
        {
            get { return mChangeSceneMsg.scene_id; }
        }

        public List<InteractPlayer> playerDatas
        {
            get { return mPlayerDatas; }
        }

        public LineUpManager lineUpManager
        {
            get { return LineUpManager.Instance; }
        }

        public UserLineUpProxy lineUpProxy
        {
            get { return lineUpManager.GetLineUpProxyByType(LineUpType.LUT_NORMAL); }
        }
        public int CurrentSelectIndex { get; set; }

        public InteractAdapter currentAdapter {
            get{ return mCurrentAdaper; }
        }
        /// <summary>
        /// Picks x and z uniformly within randomFactor of the configured point, with y fixed at 0.
        /// For example, init_point_x 10 and randomFactor 1 give x between 9 and 11. Returns the
        /// origin when the scene has no config record.
        /// </summary>
        public Vector3 randomBornPosition
        {
            get
            {
                var record = TableManager.Instance.interact_scene_config.GetRecord(SceneId);

                if (record == null)
                    return Vector3.zero;

                float x = UnityEngine.Random.Range(record.init_point_x - randomFactor,
                    record.init_point_x + randomFactor);
                float z = UnityEngine.Random.Range(record.init_point_z - randomFactor,
                    record.init_point_z + randomFactor);

                return new Vector3(x, 0, z);
            }
        }
        /// <summary>
        /// Returns null for an icon that was not preloaded; the key is the icon's file name, not
        /// its full path.
        /// </summary>
        public Texture GetIcon(string icon)
        {
            Texture texture = null;
            mHeadTextures.TryGetValue(icon, out texture);
            return texture;
        }
        public bool playSwitch { get; set; }
        public Action ChangeRoomEvent { get; set; }
        #endregion

        #region private members
        private PlayerManager playerManager
        {
            get { return PlayerManager.Instance; }
        }
        private ModelAssetManager assetManager
        {
            get { return ModelAssetManager.Instance; }
        }
        private NpcManager npcManager
        {
            get { return NpcManager.Instance; }
        }
        private CameraSystem cameraSystem
        {
            get { return CameraSystem.Instance; }
        }
        private InteractAdapter mCurrentAdaper;


        private MSG_SC_ChangeScene mChangeSceneMsg { get; set; }
        private int randomSeed;
        private List<InteractPlayer> mPlayerDatas;
        private Queue<MSG_CSC_SyncPlayer> playerSyncDatas;

        #endregion

        public MiniMap miniMap { get; private set; }

        #region MonoBehaviour
        /// <summary>
        /// Per-frame order: run a deferred player update, cast rays, apply queued sync messages,
        /// step the interact updater, send local changes, then update the adapter.
        /// </summary>
        void Update()
        {
            if (isInScene)
            {
                CheckStack();

                if (cameraSystem != null)
                    cameraSystem.rayCast.CUpdate();

                ApplyChanges();

                interactUpdater.CFixedUpdate();

                SyncChanges();

                if (mCurrentAdaper != null)
                    mCurrentAdaper.AUpdate();
            }
        }
        #endregion

        #region CleanUp
        /// <summary>
        /// Clears scene-specific state, including any deferred player updates, so a later Enter
        /// starts fresh.
        /// </summary>
        public void CleanUp()
        {
            isInScene = false;
            mChangeSceneMsg = null;
            mPlayerDatas = null;
            mCurrentAdaper = null;
            CurrentSelectIndex = 0;
            mCheckLists.Clear();

        }
        #endregion

        #region Event functions
        /// <summary>
        /// Creates the adapter for sceneType before asking the server to join. It sends the first
        /// lineup slot's hero and weapon, with -1 for no hero or no valid weapon, and room id -1.
        /// </summary>
        public void Enter(InteractSceneType sceneType, params object[] p)
        {

            List<LineUpPos> heroList = lineUpProxy.ListUpHeroList();
            int id = -1;
            int weaponId = -1;
            if (heroList.Count > 0 && heroList[0].Hero != null)
            {
                id = heroList[0].Hero.heroRecord.id;
                EquipItemAdapter weapon = heroList[0].GetEquip(EquipItemType.EIT_WEAPON);
                if (weapon != null && weapon.Valid)
                {
                    weaponId = weapon.Record.id;
                }
            }

            mCurrentAdaper = AdapterUtility.Creat(sceneType, p);
            Change(sceneType, -1, id, weaponId);
        }

        public void Change(InteractSceneType sceneType, int room_id, int showHeroId, int weaponId)
        {
            var msg = new MSG_CS_ChangeScene();
            msg.scene_id = (int)sceneType;
            msg.room_id = room_id;
            msg.show_hero_id = showHeroId;
            msg.weapon_id = weaponId;
            NetworkManager.Instance.SendMessage(msg, true);
        }

        /// <summary>
        /// Keeps the current scene type and requests another room; this needs a change-scene reply
        /// to have arrived first.
        /// </summary>
        public void InSceneChange(int room_id, int showHeroId, int weaponId)
        {
            Change((InteractSceneType)mChangeSceneMsg.scene_id, room_id, showHeroId, weaponId);
        }
        /// <summary>
        /// Destroys any existing minimap before creating a new one, so only one exists.
        /// </summary>
        public void CreatMinimap()
        {
            if(miniMap != null)
            {
                ResourceManager.DestroyResource(miniMap.gameObject, false);
            }

            miniMap = MiniMap.Create();
            miniMap.EnterScene();
        }
        public void Leave()
        {
            var msg = new MSG_CS_LeaveScene();
            NetworkManager.Instance.SendMessage(msg, true);
        }
        /// <summary>
        /// Records the selected slot even when it is out of range or empty; in that case -1 is sent
        /// for both hero and weapon.
        /// </summary>
        public void ChangeHero(int index)
        {
            CurrentSelectIndex = index;
            List<LineUpPos> heroList = lineUpProxy.ListUpHeroList();
            int id = -1;
            int weaponId = -1;
            if (index >= 0 && index < heroList.Count && heroList[index].Hero != null)
            {
                LineUpPos pos = heroList[index];
                id = pos.Hero.heroRecord.id;
                EquipItemAdapter weapon = pos.GetEquip(EquipItemType.EIT_WEAPON);
                if (weapon != null && weapon.Valid)
                {
                    weaponId = weapon.Record.id;
                }
            }

            var msg = new MSG_CS_ChangeHero();
            msg.show_hero_id = id;
            msg.weapon_id = weaponId;
            NetworkManager.Instance.SendMessage(msg, false);
        }

        public void OpenList(MSG_SC_GetRoomList message)
        {
            UIManager.Instance.GetPanel<InteractRoomListPanel>(null).Open(message);
        }
        /// <summary>
        /// 切换场景结果
        /// </summary>
        /// <param name="msg"></param>
        public void ChangeScene(MSG_SC_ChangeScene msg)
        {
            mChangeSceneMsg = msg;
            mPlayerDatas = msg.players;
            if (isInScene)
            {
                UpdatePlayersByMsgChangeSCene(msg, true);
            }
            else
            {
                var record = TableManager.Instance.interact_scene_config.GetRecord(msg.scene_id);
                if (record == null)
                {
                    Debug.Log("The record isn't exist , INTERACT");
                    return;
                }
                var recordscene = TableManager.Instance.battlescene_res_.GetRecord(record.scene_id);
                if (recordscene == null)
                {
                    Debug.Log("The record isn't exist , BattlesceneResRecord");
                    return;
                }
                SceneManager.Instance.Load<InterActScene>(recordscene.res_name, false);
            }
        }

        /// <summary>
        /// 场景内更新玩家
        /// </summary>
        /// <param name="msg"></param>
        public void UpdatePlayers(MSG_SC_UpdatePlayers msg)
        {
            if (isInScene)
            {
                UpdatePlayersSync(msg);
            }
            else
            {
                mCheckLists.Push(delegate()
                {
                    UpdatePlayersSync(msg);
                });
            }
        }
        private void UpdatePlayersSync(MSG_SC_UpdatePlayers msg)
        {
            mPlayerDatas = msg.players;
            playerManager.UpdatePlayers(msg.players, false);
            GameEvent.Fire(GameEvent.InteractUpdateInfo, mChangeSceneMsg.room_id, msg.players.Count);
        }

        #endregion
        /// <summary>
        /// Stops per-frame work, then loads scene T and runs the adapter's JumpFunction once
        /// loading finishes. Without an adapter it logs an error and loads the main scene instead
        /// of T, unless T is already the main scene.
        /// </summary>
        public void LeaveSceneTo<T>(string name = null)
            where T : GameScene, new()
        {
            isInScene = false;
            if (mCurrentAdaper == null)
            {
                Debug.LogError(GetType().Name + "LeaveSceneTo(): mcurrentAdapter is null");
                if (typeof(T) != typeof(MainScene))
                {
                    LeaveToMainScene();
                    return;
                }
                SceneManager.Instance.Load(LoadParams.Create<T>(name, false));
                return;
            }
            LoadParams loadParams = LoadParams.Create<T>(name, false);
            loadParams.onFinished.Add(new LoadParams.Callback(new LoadParams.CallbackD(mCurrentAdaper.JumpFunction), new object[0]));
            SceneManager.Instance.Load(loadParams);
        }

        public void LeaveToMainScene()
        {
            LeaveSceneTo<MainScene>();
            BGM.Play(20005);
        }

        #region SceneLogic
        /// <summary>
        /// Creates the sync queue that ReceiveMessage, ApplyChanges and OnSceneEnd use, so it must
        /// run before any of them.
        /// </summary>
        public void OnStart()
        {
            playerSyncDatas = new Queue<MSG_CSC_SyncPlayer>();
            mHeadTextures.Clear();
            PreloadStart();
            BGM.Clear();
        }

        public CoroutineEx OnLoading()
        {
            return this.StartCoroutineEx(Loading());
        }

        /// <summary>
        /// Undoes OnStart and Loading: resets state, destroys input, ends the managers' scenes,
        /// reclaims pooled instances and clears preload data.
        /// </summary>
        public void OnSceneEnd()
        {
            CleanUp();
            InputSystem.Destroy();
            InputSystem.enabled = false;
            playerManager.OnSceneEnd();
            npcManager.OnSceneEnd();
            assetManager.OnSceneEnd();
            playerSyncDatas.Clear();
            mHeadTextures.Clear();
            if (miniMap != null)
                ResourceManager.DestroyResource(miniMap.gameObject, false);


            SpawnPoolManager.Instance.ReclaimAll();

            PreloadClear();
        }

        /// <summary>
        /// Uses the stored change-scene reply for the room id and player count, so that reply must
        /// already have arrived.
        /// </summary>
        public void OnSceneLoadFinish()
        {
            if (mCurrentAdaper != null)
                mCurrentAdaper.LoadFinish();

            isInScene = true;
            GameEvent.Fire(GameEvent.InteractUpdateInfo, mChangeSceneMsg.room_id, mChangeSceneMsg.players.Count);
            PlayBGM();
        }

        /// <summary>
        /// Stores the callback and switch type, then asks the player manager to switch using the
        /// current selection index.
        /// </summary>
        public void SwitchChangeRoom(Action action)
        {
            this.ChangeRoomEvent = action;
            this.playSwitchType = PlaySwitchType.ChangeRoom;
            playerManager.Switch(CurrentSelectIndex);
        }

        public void ApplyChanges()
        {
            playerManager.ApplyChanges(playerSyncDatas);
        }

        public void SyncChanges()
        {
            playerManager.SyncChanges();
        }

        /// <summary>
        /// Messages are only queued here; the player manager receives the queue in ApplyChanges on
        /// the next Update.
        /// </summary>
        public void ReceiveMessage(MSG_CSC_SyncPlayer msg)
        {
            playerSyncDatas.Enqueue(msg);
        }
        
        /// <summary>
        /// Issues the prefab loads and waits for them unless they are already complete. It then
        /// creates input for the local player's guid and preloads class animations, stopping on
        /// error. Next it preloads icons, starts the asset, player and NPC managers, and finally
        /// waits for the asset daemon.
        /// </summary>
        private IEnumerator Loading()
        {
            Preloading();

            if (!preloadComplete)
            {
                CoroutineEx completeLoading = this.StartCoroutineEx(CompleteLoading());
                yield return completeLoading.coroutine;
                completeLoading.CheckError();
            }

            ulong[] guids = new ulong[] { NetworkManager.Instance.Guid };
            InputSystem.Create(guids, transform, SinkType.DirectSink, SourceType.DirectSource);
            InputSystem.Instance.enableHolding = false;

            yield return HeroCommonAnimations.Instance.PreloadClassAnimations(true);

            if (HeroCommonAnimations.Instance.preloadError)
            {
                Debug.LogError("InterActScene preloadError");
                yield break;
            }

            CoroutineEx iconEx = SceneManager.Instance.StartCoroutineEx(PreloadIcon());
            yield return iconEx.coroutine;
            iconEx.CheckError();
            
            InputSystem.enabled = true;
            assetManager.OnSceneStart();
            playerManager.OnSceneStart(mPlayerDatas);

            npcManager.OnSceneStart(mCurrentAdaper);
            CoroutineEx routine = assetManager.InitDaemon();
            yield return routine.coroutine;
            routine.CheckError();
        }

        /// <summary>
        /// Runs only the most recently pushed update and discards the older ones, since each
        /// replaces the whole player list. For example, three deferred updates leave only the third
        /// applied.
        /// </summary>
        private void CheckStack()
        {
            if (mCheckLists.Count > 0)
            {
                mCheckLists.Pop()();
                mCheckLists.Clear();
            }
        }

        private void UpdatePlayersByMsgChangeSCene(MSG_SC_ChangeScene msg, bool fresh)
        {
            playerManager.UpdatePlayers(msg.players, fresh);
            GameEvent.Fire(GameEvent.InteractUpdateInfo, msg.room_id, msg.players.Count);
        }
        /// <summary>
        /// Plays the scene's configured track; nothing plays when the config record is missing.
        /// </summary>
        private void PlayBGM()
        {
            var record = TableManager.Instance.interact_scene_config.GetRecord(mChangeSceneMsg.scene_id);
            if (record == null)
                return;
            BGM.Play(record.bgm);
        }
        #endregion

    }
}
