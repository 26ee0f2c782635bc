/*
 * Builds and runs the main battle HUD panel. OnLoadRes registers two prefabs, and OnEventSetup
 * fetches them, collects the sibling pane components, hooks up the minimap and pause button and
 * subscribes to battle events; OnDestroy removes the same subscriptions. On BattleStart or
 * BattleSkipRestart, Init creates the hero frames, the switch effects, the main-hero frame and
 * three pooled drag frames, then initializes the panes and shows the panel. Each frame, Update
 * drives the low-HP overlay, the guide pane and the main frame's restrain markers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Adam;
using proto;
using BattlePlayer = DorneLix.Adam.BattlePlayer;

namespace DorneLix.UI.Battle
{
    public class BattlePanel : Panel
    {
        public GameObject skillIconPrefab;
        public Transform mainHeroAnchor;
        public UIGrid teammateGrid;
        public UITexture minimapTexture;
        public GameObject pause;
        public UIWidget hostMark;
        public List<Transform> upperLeft;
        public List<Transform> upperRight;
        public UIToggle delegateToggle;
        public GameObject lowHpRed;

        /// <summary>
        /// These are filled in OnEventSetup from the loaded resources and sibling components rather
        /// than from the inspector.
        /// </summary>
        [NonSerialized]
        public GameObject heroFramePrefab;
        [NonSerialized]
        public GameObject resVfxPrefab;
        [NonSerialized]
        public List<BattleHeroFrame> heroFrames = new List<BattleHeroFrame>();
        [NonSerialized]
        public List<BattleHeroFrame> partnerFrames = new List<BattleHeroFrame>();
        [NonSerialized]
        public PartnerPane partnerPane;
        [NonSerialized]
        public TeammatePane teammatePane;
        [NonSerialized]
        public CandidatePane candidatePane;
        [NonSerialized]
        public SkillBtn skillBtn;
        [NonSerialized]
        public SpBar spBar;
        [NonSerialized]
        public BattlePanelLayout layout;
        [NonSerialized]
        public SkillGrowableBtn skillGrowableBtn;
        [NonSerialized]
        public KillInfomation killInfomation;
        [NonSerialized]
        public BattleGuidePane battleGuidePane;
        /// <summary>
        /// Frame under mainHeroAnchor that shows the player's current hero. It is created once and
        /// rebound on HeroSwitch.
        /// </summary>
        [NonSerialized]
        public BattleHeroFrame mainHero;
				
		/// <summary>
		/// Hidden frames parented under the partner pane's pool, three per InitDragFrame call.
		/// </summary>
		public Queue<BattleHeroFrame> dragFrames = new Queue<BattleHeroFrame>();

        /// <summary>
        /// Low-HP warning threshold in percent, read from the global table. It stays -1 until
        /// OnEventSetup runs, which Update's clamp turns into 0.
        /// </summary>
        private int lowBlood = -1;

        #region Mono
        private BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
        private BattlePlayer player { get { return battlefield.player.mine; } }

        protected override void OnLoadRes()
        {
			AddLoadRes("Prefabs_UI/Common/new_grid_battle_hero", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_Effect/effect_UI@huanrentishi_vfx", ResourceManager.AssetType.Effect);
        }

        protected override void OnEventSetup()
        {
            heroFramePrefab = (GameObject)GetLoadRes("Prefabs_UI/Common/new_grid_battle_hero");
            resVfxPrefab = (GameObject)GetLoadRes("Prefabs_Effect/effect_UI@huanrentishi_vfx");
            partnerPane = GetComponent<PartnerPane>();
            teammatePane = GetComponent<TeammatePane>();
            candidatePane = GetComponent<CandidatePane>();
            skillBtn = GetComponent<SkillBtn>();
            spBar = GetComponent<SpBar>();
            layout = GetComponent<BattlePanelLayout>();
            skillGrowableBtn = GetComponent<SkillGrowableBtn>();
            killInfomation = GetComponent<KillInfomation>();
            battleGuidePane = GetComponent<BattleGuidePane>();
            
            // The minimap shows whatever the minimap camera renders into its target texture.
            minimapTexture.mainTexture = (Texture)BattlefieldManager.Instance.miniMap.mapCamera.targetTexture;

            UIEventListener.Get(pause).onClick = OnPauseClicked;

            battleGuidePane.guideControl.SetActive(false);

            GameEvent.Subscribe(GameEvent.BattleSkipRestart, this.Init);
            GameEvent.Subscribe(GameEvent.BattleStart, this.Init);
            GameEvent.Subscribe(GameEvent.BattleEnd, this.ShowPanel);

            GameEvent.Subscribe(GameEvent.HeroSwitch, this.OnHeroSwitch);

            GameEvent.Subscribe(GameEvent.NextTargetChanged, this.OnTargetChanged);

            // The threshold is the first int of the G_LOWHP_WARNING record.
            lowBlood = TableManager.Instance.global_.GetRecord("G_LOWHP_WARNING").r_int[0];
        }
        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.BattleSkipRestart, this.Init);
            GameEvent.Unsubscribe(GameEvent.BattleStart, this.Init);
            GameEvent.Unsubscribe(GameEvent.BattleEnd, this.ShowPanel);

            GameEvent.Unsubscribe(GameEvent.HeroSwitch, this.OnHeroSwitch);

            GameEvent.Unsubscribe(GameEvent.NextTargetChanged, this.OnTargetChanged);

            base.OnDestroy();
        }

        /// <summary>
        /// heroFrames and partnerFrames each hold one frame per hero in player order. Only partner
        /// frames are draggable and get the switch effect.
        /// </summary>
        private void InitHeroFrames()
        {
            // 初始化上阵对象
            InitHeroFrames(heroFrames);

            // 初始化替补对象
            InitHeroFrames(partnerFrames, true);

            // 初始化突破特效
            InitEffects(partnerFrames);

            // The main frame has no SP gem, lock or drag, and is bound to the hero at
            // player.heroIndex.
            if (null == mainHero)
            {
                // 主显示初始化
                GameObject go = (GameObject)Instantiate(heroFramePrefab);
                go.name = "main_hero";
                go.transform.parent = mainHeroAnchor;
                go.transform.Reset();
                go.SetActive(true);
                mainHero = go.GetComponent<BattleHeroFrame>();
                mainHero.showSpGem = false;
                mainHero.showLock = false;
                mainHero.dragDropItem.Enabled = false;
                mainHero.Init(player.hero, player.heroConfigs[player.heroIndex]);
            }
        }

        /// <summary>
        /// Does nothing if the list already has frames, so a restart reuses the frames built at the
        /// first start. Each frame is named after its hero, starts locked if the battlefield locks
        /// partners, and is bound to the config at the same index.
        /// </summary>
        private void InitHeroFrames(List<BattleHeroFrame> list, bool canDrag = false)
        {
            if (list.Count > 0)
            {
                return;
            }

            for (int i = 0, c = player.heros.Count; i < c; ++i)
            {
                Character hero = player.heros[i];
                BattlePlayer.CacheConfig config = player.heroConfigs[i];

                GameObject go = (GameObject)Instantiate(heroFramePrefab);
                go.name = hero.status.characterName;
                go.transform.parent = transform;
                go.transform.Reset();
                go.SetActive(true);
                BattleHeroFrame frame = go.GetComponent<BattleHeroFrame>();
                frame.showLock = battlefield.lockPartner;

                frame.dragDropItem.Enabled = canDrag;

                frame.Init(hero, config);

                list.Add(frame);
            }
        }

		/// <summary>
		/// Each pooled frame has its widget depths raised by 100 through CollectWidget and is bound
		/// to the first hero. It is then hidden and queued.
		/// </summary>
		private void InitDragFrame()
		{
            for (int i = 0; i < 3; i++)
            {
                GameObject go = (GameObject)Instantiate(heroFramePrefab);
                go.transform.parent = partnerPane.framePool.transform;
                go.transform.Reset();
                var frame = go.GetComponent<BattleHeroFrame>();
                frame.showLock = battlefield.lockPartner;
                frame.CollectWidget(go.transform, 100);
                frame.Init(player.heros[0], player.heroConfigs[0]);
                go.SetActive(false);
                dragFrames.Enqueue(frame);
            }
		}

        /// <summary>
        /// Attaches one switch-effect instance to each frame and stores it as changeHeroVfx, hidden
        /// until UpdateRestrain shows it. PutParticleAtFront is added when the prefab lacks it,
        /// then pointed at this panel with depth 6.
        /// </summary>
        private void InitEffects(List<BattleHeroFrame> list)
        {
            // 初始化突破特效
            for (int i = 0; i < list.Count; ++i)
            {
                GameObject go = (GameObject)Instantiate(resVfxPrefab);
                go.transform.parent = list[i].transform;
                PutParticleAtFront ppaf = go.GetComponent<PutParticleAtFront>();
                if (ppaf == null)
                {
                    ppaf = go.AddComponent<PutParticleAtFront>();
                }
                ppaf.panel = this.PanelObj;
                ppaf.depth = 6;
                go.transform.Reset();
                list[i].changeHeroVfx = go.transform;
                go.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// The toggle is visible only when delegation is possible. Its value starts from the
        /// current delegate state, and changes are forwarded through OnDelegateChanged.
        /// </summary>
        private void InitDelegateToggle()
        {
            bool canDelegate = battlefield.battleDelegate.canDelegate;
            delegateToggle.gameObject.SetActive(canDelegate);
            if (canDelegate)
            {
                delegateToggle.value = battlefield.battleDelegate.state;

                delegateToggle.onChange.Add(new EventDelegate(OnDelegateChanged));
            }
        }

        private void Update()
        {
            if (null != battlefield)
            {
                bool flag = battlefield.player.battlePlayers.Count > 1 && battlefield.isHost;

                flag = false;

                // The host mark is only touched when its active state differs from flag.
                if (null != hostMark && flag != hostMark.gameObject.activeSelf)
                {
                    hostMark.gameObject.SetActive(flag);
                }

                // The red overlay shows when the hero is alive and its HP ratio is at or below the
                // threshold. With lowBlood 30 the limit is 0.3, so 25% HP shows the overlay and
                // 35% does not.
                bool lowHp = player.hero.status.alive && player.hero.status.normalizedHp <= Mathf.Clamp01(lowBlood / 100f);
				lowHpRed.SetActive(lowHp);

                battleGuidePane.BUpdate();
                if (mainHero != null)
                {
                    // Refreshes the main frame's restrain markers every frame, passing hasRestrain
                    // as false.
                    mainHero.UpdateRestrain(false);
                }
            }
        }

        private void OnPauseClicked(GameObject go)
        {
            // Opens the fight settings only during battle and while no TransportInScene director
            // is running. The panel is fetched asynchronously in a coroutine.
            if (BattlefieldManager.Instance.inBattle && !Adam.SceneDirectors.SceneDirector.Instance.Contains<Adam.SceneDirectors.TransportInScene>())
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<FightSetPanel>((p)=>((FightSetPanel)p).Open()));
            }
        }

        /// <summary>
        /// Rebinds the existing main frame with Init, so its SP gem, HP bar and markers are reset
        /// for the new hero.
        /// </summary>
        private void OnHeroSwitch(int e, object[] p)
        {
            mainHero.Init(player.hero, player.heroConfigs[player.heroIndex]);
        }

        private void OnTargetChanged(int e, object[] p)
        {
        }

        /// <summary>
        /// The frames must exist before the panes receive them, and InitDragFrame needs the partner
        /// pane's pool.
        /// </summary>
        private void Init(int e, object[] p)
        {
            InitHeroFrames();
            partnerPane.Init(partnerFrames);
            candidatePane.Init(heroFrames);
			InitDragFrame();
            skillBtn.Init();
            spBar.Init();
            skillGrowableBtn.Init();
            InitDelegateToggle();
            Show = true;
        }

        /// <summary>
        /// Shows the panel at battle end; in PVP_PLACEMENT stages the pause button is also hidden.
        /// </summary>
        private void ShowPanel(int e, object[] p)
        {
            Show = true;

            if (battlefield.stageType == StageType.PVP_PLACEMENT)
            {
                pause.SetActive(false);
            }
        }

        private void OnDelegateChanged()
        {
            battlefield.battleDelegate.SetState(delegateToggle.value);
        }
        #endregion
    }
}
