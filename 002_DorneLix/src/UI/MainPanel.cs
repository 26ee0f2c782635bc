/*
 * Runs the main-scene HUD. It wires clicks on buttons and on scene building objects to panel
 * openings or function jumps, and keeps their red dots, icons, timers and popups in step with the
 * game managers. OnEventSetup registers the handlers and calls ReSetBuildId, which fills four
 * dictionaries keyed by building object or function id. Building clicks and building red-dot
 * refreshes read those dictionaries, so that setup has to come first. RefreshAllRedPoints is the
 * central refresh pass, reached through UpdateInfo when the panel becomes visible; it dispatches
 * per building to the Fresh helpers, which all end in SetBuildRed, while GameEvent handlers and
 * OnPanelShow rerun parts of that pass in between and OnDestroy removes the GameEvent
 * subscriptions.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Adam;
using DorneLix.Procedure;
using DorneLix.Scene;
using DorneLix.Table;
using static HyperlinkSystem;
using DorneLix.Locale;
using proto;
using table;

namespace DorneLix.UI {

/// <summary>
/// Driven by the Panel lifecycle hooks: OnEventSetup for wiring, OnVisible for a full refresh,
/// OnInvisible to hide the royal store hint and OnDestroy to drop event subscriptions.
/// </summary>
internal sealed class MainPanel : Panel {
	/// <summary>
	/// Player info widgets; UpdateInfo calls its UpdateUserInfo, and UpdateCombatPower writes the
	/// power text into its uerPowerNum label.
	/// </summary>
	public UserHeroData heroData;

	public GameObject obj_package_activity;
	public GameObject obj_package_activity_red_dot;
	public GameObject obj_activity_task;
	public GameObject obj_activity_task_red_dot;
	public GameObject obj_activity;
	public GameObject obj_activity_red_dot;

	public GameObject obj_first_charge;
	public GameObject obj_first_charge_red_dot;
	/// <summary>
	/// This sprite and the label below are switched by FreshFirstChargeRedDot between entry 0 and
	/// entry 1 of their lookup arrays, depending on the old flag reported by IsFirstRechargeRedOn.
	/// </summary>
	public UISprite sp_first_charge;
	public UILabel lb_first_charge;

	public GameObject obj_beginner_task;
	public GameObject obj_beginner_task_red_dot;
	/// <summary>
	/// Filled by FreshBeginnerLastTime with the role creation hour and minute placed between two
	/// string-table texts.
	/// </summary>
	public UILabel lb_beginner_time;

	public GameObject obj_rank;
	public GameObject obj_power;

	public GameObject obj_treasure_bay;
	public Animation ani_bay_disappear;
	public UISprite sp_bay_red;
	/// <summary>
	/// Besides showing the countdown text, this label hosts the LeftTime coroutine, so calling
	/// StopAllCoroutines on it cancels a running countdown.
	/// </summary>
	public UILabel lb_left_time;

	public GameObject obj_announcement_btn;

	public GameObject obj_open_service_package;
	public GameObject open_service_package_red;
	public GameObject obj_first_recharge;
	public GameObject first_recharge_red;

	public GameObject obj_new_func_open;
	public GameObject obj_barrel_pop;
	public GameObject obj_barrel_kingdom;

	/// <summary>
	/// Royal store hint: PlayRoyalStore shows it and replays the tween from the start, while
	/// OnInvisible and RoyalInactive hide it.
	/// </summary>
	public TweenAlpha ta_obj_royal_;

	public MainMenuPanel menu;
	public MainTaskPreview task_preview;
	/// <summary>
	/// Building object to function id; -1 marks buildings that only show a not-open notice when
	/// clicked, and a missing key makes OnClickBuilding do nothing.
	/// </summary>
	private Dictionary<UnityEngine.GameObject, int> dic_buildings = new Dictionary<UnityEngine.GameObject, int>();
	/// <summary>
	/// Building object to the code passed to ElmeroBiConfig.SendMainPanelClickMotion on a
	/// successful click; the three -1 buildings have no entry here.
	/// </summary>
	private Dictionary<UnityEngine.GameObject, int> dic_buildings_count = new Dictionary<UnityEngine.GameObject, int>();
	/// <summary>
	/// Function id to the building name label; RefreshBuildingName shows each label only while its
	/// function is open.
	/// </summary>
	private Dictionary<int, UnityEngine.GameObject> dic_buildings_name = new Dictionary<int, UnityEngine.GameObject>();
	/// <summary>
	/// Building object to its red-dot objects; SetBuildRed activates at most one of them by index,
	/// and buildings without a MainSceneBuildingReds component have no entry.
	/// </summary>
	private Dictionary<UnityEngine.GameObject, UnityEngine.GameObject[]> dic_buildings_reds = new Dictionary<UnityEngine.GameObject, UnityEngine.GameObject[]>();
	/// <summary>
	/// Members take sequential values from 0, so PlayerInfo is 0 and FirstChargeEntry is 35;
	/// inserting a member shifts every later value.
	/// </summary>
	public enum MainEntryType
	{
		PlayerInfo = 0, 		// 个人信息
		IncCombatEff, 			// 激情战力
		IncVit, 				// 充精力
		IncGold, 				// 充银币
		IncDiamond, 			// 充钻石
		PublicAnnoun, 			// 公告
		SevenDayAct, 			// 七日活动
		RankingList, 			// 排行榜
		VariousAct, 			// 各种活动
		EveryDayBoon, 			// 每日福利
		FastTask, 				// 快捷任务
		ChatEntry, 				// 聊天
		SettingExpand,			// 设置扩展
		SettingEntry,			// 设置
		MailEntry,				// 邮件
		FriendEntry, 			// 好友
		LineUpEntry,			// 上阵
		HeroEntry,				// 英雄
		EquipEntry, 			// 装备
		BagEntry, 				// 背包
		TaskEntry, 				// 任务
		BoxEntry, 				// 宝箱
		AdventureEntry, 		// 探险
		Act3V3Entry, 			// 抢夺物资战
		GuildEntry, 			// 公会
		GatherStoneEntry,		// 征集石
		SummonEntry,			// 召唤
		DesertIslandEntry,		// 遗忘荒岛
		GoblinStoreEntry,		// 黑市
		ArenaEntry,				// 竞技场
		WorldBossEntry,			// 世界BOSS
		HomeEntry,				// 家园
		BulletBoardEntry,		// 公告栏 -> 疯狂竞技场
		BlackEntry,				// 黑市
		OpenServerEntry,		// 开服
		FirstChargeEntry,		// 首充
	}
	/// <summary>
	/// Each read returns the current MainSceneObjects singleton rather than a cached reference.
	/// </summary>
	MainSceneObjects msObjects
	{
		get{ return MainSceneObjects.Instance; }
	}

	protected override void OnLoadRes() {
	}

	/// <summary>
	/// Wires notifiers, click handlers and GameEvent subscriptions, then builds the building tables
	/// and does the first name and task-preview refresh.
	/// </summary>
	protected override void OnEventSetup() {
        UIManager.Instance.propNotifyer.Register(this, UpdateTBayIcon);
        UIManager.Instance.activityNotifyer.Register(this, UpdateWorldBossInfo);

		// The explore guide object and its Animation are cached here because Update and
		// UpdateExploreGuide use them every frame without any lookup.
		var sce_obj = SceneManager.Instance.sceneEnv.GetComponent<MainSceneObjects>();
		exploreGuide = sce_obj.newStage;
		exploreAnims = exploreGuide.GetComponent<Animation>();

		// 跳转
		UIEventListener.Get(obj_rank).onClick += OnRankClick;
		UIEventListener.Get(obj_power).onClick += OnAddPowerClick;
        UIEventListener.Get(obj_treasure_bay.gameObject).onClick += OnTbayClick;
		UIEventListener.Get(obj_package_activity).onClick += OnPackageActivityClick;
		UIEventListener.Get(obj_activity_task.gameObject).onClick += OnDailyCheckClick;
		UIEventListener.Get(obj_activity.gameObject).onClick += OnActivityOpen;
		UIEventListener.Get(obj_first_charge.gameObject).onClick += FirstRechargeClick;
		UIEventListener.Get(obj_beginner_task.gameObject).onClick += BeginnerTaskClick;
		UIEventListener.Get(obj_announcement_btn).onClick += OnAnnounceClick;
		// These two use assignment instead of +=, so any handler already on these listeners is
		// replaced instead of stacked.
		UIEventListener.Get(obj_open_service_package).onClick = OnOpenServicePackageClick;
		UIEventListener.Get(obj_first_recharge).onClick = OnFirstRechargeClick;

		// ReSetBuildId must run before RefreshBuildingName, because the name refresh walks
		// dic_buildings_name, which stays empty until ReSetBuildId fills it.
		ReSetBuildId();
		RefreshBuildingName();
		RefreshTaskPreview();

		GameEvent.Subscribe(GameEvent.UpdateLineUpPower, UpdateCombatPower);
		GameEvent.Subscribe(GameEvent.PackCombatPowerChanged, UpdateCombatPower);
		GameEvent.Subscribe(GameEvent.LineUpChanged, UpdateCombatPower);
		GameEvent.Subscribe(GameEvent.HeroListChanged, UpdateCombatPower);
		GameEvent.Subscribe(GameEvent.HeroLevelUp, UpdateCombatPower);
		GameEvent.Subscribe(GameEvent.HeroWakeLevelUp, UpdateCombatPower);
		GameEvent.Subscribe(GameEvent.PackCombatPowerChanged, UpdateLineUpRed);
		GameEvent.Subscribe(GameEvent.HeroListChanged, UpdateLineUpRed);
		GameEvent.Subscribe(GameEvent.HeroLevelUp, UpdateLineUpRed);
		GameEvent.Subscribe(GameEvent.HeroWakeLevelUp, UpdateLineUpRed);
		GameEvent.Subscribe(GameEvent.OldWarriorPackChanged, UpdateLineUpRed);
		GameEvent.Subscribe(GameEvent.GemListChanged, UpdateLineUpRed);

		GameEvent.Subscribe(GameEvent.OnPanelShow, OnPanelShow);
		GameEvent.Subscribe(GameEvent.PreciousBoxRootRed, RefrshPreciousBoxRed);
		GameEvent.Subscribe(GameEvent.UpdateChatInfo, UpdateChatInfo);
		GameEvent.Subscribe(GameEvent.UpdateChatAddSingleMsg, UpdateChatSingleMsg);
		GameEvent.Subscribe(GameEvent.TransportCarryStateChanged, FreshHomeRed);

	}

	/// <summary>
	/// Removes every GameEvent subscription made in OnEventSetup, pairing each event with the same
	/// handler, before the base teardown.
	/// </summary>
	protected override void OnDestroy() {
		GameEvent.Unsubscribe(GameEvent.UpdateLineUpPower, UpdateCombatPower);
		GameEvent.Unsubscribe(GameEvent.PackCombatPowerChanged, UpdateCombatPower);
		GameEvent.Unsubscribe(GameEvent.LineUpChanged, UpdateCombatPower);
		GameEvent.Unsubscribe(GameEvent.HeroListChanged, UpdateCombatPower);
		GameEvent.Unsubscribe(GameEvent.HeroLevelUp, UpdateCombatPower);
		GameEvent.Unsubscribe(GameEvent.HeroWakeLevelUp, UpdateCombatPower);
		GameEvent.Unsubscribe(GameEvent.PackCombatPowerChanged, UpdateLineUpRed);
		GameEvent.Unsubscribe(GameEvent.HeroListChanged, UpdateLineUpRed);
		GameEvent.Unsubscribe(GameEvent.HeroLevelUp, UpdateLineUpRed);
		GameEvent.Unsubscribe(GameEvent.HeroWakeLevelUp, UpdateLineUpRed);
		GameEvent.Unsubscribe(GameEvent.OldWarriorPackChanged, UpdateLineUpRed);
		GameEvent.Unsubscribe(GameEvent.GemListChanged, UpdateLineUpRed);

		GameEvent.Unsubscribe(GameEvent.OnPanelShow, OnPanelShow);
		GameEvent.Unsubscribe(GameEvent.PreciousBoxRootRed, RefrshPreciousBoxRed);
		GameEvent.Unsubscribe(GameEvent.UpdateChatInfo, UpdateChatInfo);
		GameEvent.Unsubscribe(GameEvent.UpdateChatAddSingleMsg, UpdateChatSingleMsg);
		GameEvent.Unsubscribe(GameEvent.TransportCarryStateChanged, FreshHomeRed);
		base.OnDestroy();
	}

	/// <summary>
	/// Fills the four building dictionaries from the scene objects and attaches OnClickBuilding to
	/// every building key.
	/// </summary>
	private void ReSetBuildId()
	{
		//刷新功能ID
        if (dic_buildings.Count > 0) {
            return;
        }
		dic_buildings.Add(msObjects.summons.gameObject, (int)FunctionID.Draw);
		dic_buildings_count.Add(msObjects.summons.gameObject, (int)ElmeroBiConfig.MainPanelClickMotion.CLICK_EXORSIM);

		dic_buildings.Add(msObjects.adventure.gameObject, (int)FunctionID.Adventure);
		dic_buildings_count.Add(msObjects.adventure.gameObject, (int)ElmeroBiConfig.MainPanelClickMotion.EXPLORE);

		dic_buildings.Add(msObjects.bulletin.gameObject, (int)FunctionID.CrazyArena);
		dic_buildings_count.Add(msObjects.bulletin.gameObject, (int)ElmeroBiConfig.MainPanelClickMotion.CRAZYRACE);

		dic_buildings.Add(msObjects.arena.gameObject, (int)FunctionID.Arena);
		dic_buildings_count.Add(msObjects.arena.gameObject, (int)ElmeroBiConfig.MainPanelClickMotion.CLICK_ARENA);

		dic_buildings.Add(msObjects.aggregate.gameObject, (int)FunctionID.Activity);
		dic_buildings_count.Add(msObjects.aggregate.gameObject, (int)ElmeroBiConfig.MainPanelClickMotion.CLICK_ACTIVITY);

		dic_buildings.Add(msObjects.guild.gameObject, (int)FunctionID.Guild);
		dic_buildings_count.Add(msObjects.guild.gameObject, (int)ElmeroBiConfig.MainPanelClickMotion.GUILD);

		dic_buildings.Add(msObjects.pvp.gameObject, (int)FunctionID.Pvp);
		dic_buildings_count.Add(msObjects.pvp.gameObject, (int)ElmeroBiConfig.MainPanelClickMotion.GOLD_GAME);

		dic_buildings.Add(msObjects.company.gameObject, (int)FunctionID.Goblin);
		dic_buildings_count.Add(msObjects.company.gameObject, (int)ElmeroBiConfig.MainPanelClickMotion.CLICK_HERO_STORE);

		dic_buildings.Add(msObjects.blacksmith.gameObject, (int)FunctionID.Blacksmith);
		dic_buildings_count.Add(msObjects.blacksmith.gameObject, (int)ElmeroBiConfig.MainPanelClickMotion.CLICK_SMITE);

		dic_buildings.Add(msObjects.blackcar.gameObject, (int)FunctionID.BlackMarket);
		dic_buildings_count.Add(msObjects.blackcar.gameObject, (int)ElmeroBiConfig.MainPanelClickMotion.BLACK_MARKET);

        dic_buildings.Add(msObjects.island.gameObject, (int)FunctionID.Island);
		dic_buildings_count.Add(msObjects.island.gameObject, (int)ElmeroBiConfig.MainPanelClickMotion.DESERTEDISLAND);

		// These three buildings get -1 and no click-motion code, so a click only plays the sound
		// and shows the not-open notice.
		dic_buildings.Add(msObjects.entryworld.gameObject, -1);//默认暂时没开启
		dic_buildings.Add(msObjects.entrypvp.gameObject, -1);//默认暂时没开启
		dic_buildings.Add(msObjects.congress.gameObject, -1);//默认暂时没开启
		dic_buildings.Add(msObjects.worldboss.gameObject, (int)FunctionID.Band);
		dic_buildings_count.Add(msObjects.worldboss.gameObject, (int)ElmeroBiConfig.MainPanelClickMotion.BAND);
		// Every building, including the -1 ones, shares OnClickBuilding, which looks the clicked
		// object up in dic_buildings.
		foreach (UnityEngine.GameObject _building in dic_buildings.Keys)
			UIEventListener.Get(_building).onClick += OnClickBuilding;

		//添加所有按钮红点组件对象
		 MainSceneBuildingReds _summons = msObjects.summons.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_summons != null) 
		 {
			 dic_buildings_reds.Add(msObjects.summons.gameObject, _summons.reds);
			dic_buildings_name.Add((int)FunctionID.Draw,_summons.building_name);
		}
		 MainSceneBuildingReds _adventure = msObjects.adventure.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_adventure != null) 
		 {
			 dic_buildings_reds.Add(msObjects.adventure.gameObject, _adventure.reds);
			dic_buildings_name.Add((int)FunctionID.Adventure,_adventure.building_name);

		 } 
		 MainSceneBuildingReds _bulletin = msObjects.bulletin.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_bulletin != null) 
		 {
			 dic_buildings_reds.Add(msObjects.bulletin.gameObject, _bulletin.reds);
			dic_buildings_name.Add((int)FunctionID.CrazyArena,_bulletin.building_name);

		 } 
		 MainSceneBuildingReds _arena  = msObjects.arena.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_arena != null) 
		 {
			 dic_buildings_reds.Add(msObjects.arena.gameObject, _arena.reds);
			dic_buildings_name.Add((int)FunctionID.Arena,_arena.building_name);

		 } 
		 MainSceneBuildingReds _aggregate = msObjects.aggregate.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_aggregate != null) 
		 {
			 dic_buildings_reds.Add(msObjects.aggregate.gameObject, _aggregate.reds);
			dic_buildings_name.Add((int)FunctionID.Activity,_aggregate.building_name);

		 } 
		 MainSceneBuildingReds _guild = msObjects.guild.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_guild != null) 
		 {
			 dic_buildings_reds.Add(msObjects.guild.gameObject, _guild.reds);
			dic_buildings_name.Add((int)FunctionID.Guild,_guild.building_name);

		 } 
		 MainSceneBuildingReds _pvp = msObjects.pvp.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_pvp != null) 
		 {
			 dic_buildings_reds.Add(msObjects.pvp.gameObject, _pvp.reds);
			dic_buildings_name.Add((int)FunctionID.Pvp,_pvp.building_name);

		 } 
		 MainSceneBuildingReds _company = msObjects.company.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_company != null) 
		 {
			 dic_buildings_reds.Add(msObjects.company.gameObject, _company.reds);
			dic_buildings_name.Add((int)FunctionID.Goblin,_company.building_name);

		 } 
		 MainSceneBuildingReds _blacksmith = msObjects.blacksmith.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_blacksmith != null) 
		 {
			 dic_buildings_reds.Add(msObjects.blacksmith.gameObject, _blacksmith.reds);
			dic_buildings_name.Add((int)FunctionID.Black,_blacksmith.building_name);

		 } 
		 MainSceneBuildingReds _blackcar = msObjects.blackcar.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_blackcar != null) 
		 {
			 dic_buildings_reds.Add(msObjects.blackcar.gameObject, _blackcar.reds);
			dic_buildings_name.Add((int)FunctionID.BlackMarket,_blackcar.building_name);

		 } 
		 MainSceneBuildingReds _island = msObjects.island.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_island != null) 
		 {
			 dic_buildings_reds.Add(msObjects.island.gameObject, _island.reds);
			dic_buildings_name.Add((int)FunctionID.Island,_island.building_name);

		 } 
		 // The two entry buildings register red dots only, with no name label.
		 MainSceneBuildingReds _entryworld = msObjects.entryworld.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_entryworld != null) 
		 {
			 dic_buildings_reds.Add(msObjects.entryworld.gameObject, _entryworld.reds);
		 }
		 MainSceneBuildingReds _entrypvp = msObjects.entrypvp.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_entrypvp != null) 
		 {
			 dic_buildings_reds.Add(msObjects.entrypvp.gameObject, _entrypvp.reds);
		 } 
		 MainSceneBuildingReds _congress = msObjects.congress.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_congress != null) 
		 {
			 dic_buildings_reds.Add(msObjects.congress.gameObject, _congress.reds);
			dic_buildings_name.Add((int)FunctionID.Service,_congress.building_name);

		 } 
		 MainSceneBuildingReds _worldboss = msObjects.worldboss.gameObject.GetComponent<MainSceneBuildingReds>();
		 if (_worldboss != null) 
		 {
			 dic_buildings_reds.Add(msObjects.worldboss.gameObject, _worldboss.reds);
			dic_buildings_name.Add((int)FunctionID.Band,_worldboss.building_name);

		 } 
	}

	/// <summary>
	/// Each name label's active state follows IsFuncOpen for its function id, so this must be rerun
	/// whenever the set of opened functions changes.
	/// </summary>
	public void RefreshBuildingName()
	{
		foreach(KeyValuePair<int, UnityEngine.GameObject> m in dic_buildings_name)
		{
			m.Value.gameObject.SetActive(MonoSingleton<UserManager>.Instance.IsFuncOpen((table.FunctionID)m.Key));
		}
	}

	/// <summary>
	/// Maps the clicked building to a function id and then jumps to it, shows a not-open notice, or
	/// opens the not-opened tips panel.
	/// </summary>
	public void OnClickBuilding(UnityEngine.GameObject go)
	{
		// -2 stands for an object missing from dic_buildings; since it is neither -1 nor positive,
		// such a click does nothing.
		int _func_id = -2;
		if(dic_buildings.ContainsKey(go))  {

			_func_id = dic_buildings[go];
		}

		if(_func_id == -1) {
			UISound.Play(10001);
            UIManager.Instance.Notice(StringTable.getValue("D_MAIN_FUNCTION_NOT_OPEN"));
            return;

        } else if (_func_id > 0) {

            UISound.Play(10001);
			// An open function sends its click-motion code when one is registered, then jumps
			// through FuncJump and returns.
			if(MonoSingleton<UserManager>.Instance.IsFuncOpen((FunctionID)_func_id)) {

				if(dic_buildings_count.ContainsKey(go)) {
					ElmeroBiConfig.SendMainPanelClickMotion(dic_buildings_count[go]);
				}

				FuncJump.DoJumpFunctionTable((FunctionID)_func_id);

                return;
            }
			//模块未开启情景
			table.FunctionConfigRecord _record = MonoSingleton<TableManager>.Instance.function_config_.GetRecord(_func_id);
			if(_record != null && _record.unopened_show == 1)	{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MainTipsPanel>((p) => {
						MainTipsPanel _panel = (MainTipsPanel)p;
						_panel.Open(_record.id);
					}, false));
			}
        }
	}

	/// <summary>
	/// Shows the task preview only when the Task function is open and the daily preview list is not
	/// empty; its data is refreshed only while it is shown.
	/// </summary>
	public void RefreshTaskPreview()
	{
		bool _show = false;
		if(MonoSingleton<UserManager>.Instance.IsFuncOpen(FunctionID.Task) && MissionManager.Instance.DailyTaskPreviewList().Count > 0) {

			_show = true;
		}
		task_preview.gameObject.SetActive(_show);
		if(!task_preview.gameObject.activeSelf && _show)
		{
			var _anims = task_preview.GetComponent<Animation>();
			if( _anims != null )
			{
				_anims.Play();
			}
		}
		if(_show)
			task_preview.RefreshTaskData();
	}

	/// <summary>
	/// The click-motion code is sent inside the callback, so it is recorded only once the panel has
	/// loaded.
	/// </summary>
	void OnOpenServicePackageClick(GameObject go)
	{
		UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SingleActivityPanel>((p) => {
				ElmeroBiConfig.SendMainPanelClickMotion((int)ElmeroBiConfig.MainPanelClickMotion.CLICK_OPEN_SERVICE_PACKAGE);
				SingleActivityPanel _panel = (SingleActivityPanel)p;
				_panel.Open(ActivityIDDefine.OPEN_SERVICE_PACKAGE_ACTIVITY);
			}));
	}
	/// <summary>
	/// Does nothing when the first-charge activity is missing; the adapter captured here is passed
	/// to the panel's Open.
	/// </summary>
	void OnFirstRechargeClick(GameObject go)
	{
		ActivityAdapter _first_charge_adapter = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_FIRST_CHARGE);
		if(_first_charge_adapter != null) {
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<FirstRechargePanel>((p) => {
					ElmeroBiConfig.SendMainPanelClickMotion((int)ElmeroBiConfig.MainPanelClickMotion.CLICK_FIRST_CHARGE);
					FirstRechargePanel _panel = (FirstRechargePanel)p;
					_panel.Open(_first_charge_adapter);
				}));
		}
	}

	/// <summary>
	/// Gated by the Board function's open level; below that level the record's unopend_tips text is
	/// formatted with the open level as its argument and shown as a notice.
	/// </summary>
	void OnAnnounceClick(GameObject go)
	{
		table.FunctionConfigRecord _record = TableManager.Instance.function_config_.GetRecord((int)table.FunctionID.Board);
		int _open_level = _record.open_level;
		if (UserManager.Instance.DynamicInfo.level >= _open_level) {
			List<table.ActivityPushRecord> _record_lists = UIManager.Instance.GetPushList();
			// At or above the level, the push panel opens only when the push list is not empty;
			// otherwise the click has no effect.
			if(_record_lists.Count > 0)
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityPushPanel>((p) =>
						{
						ElmeroBiConfig.SendMainPanelClickMotion((int)ElmeroBiConfig.MainPanelClickMotion.CLICK_ANNOUNCEMENT);
						ActivityPushPanel _panel = (ActivityPushPanel)p;
						_panel.Open(_record_lists);
						}));
			}
			return;
		} else {
			UIManager.Instance.Notice(string.Format(StringTable.getValue(_record.unopend_tips), _open_level));
			return;
		}
	}

	/// <summary>
	/// Level-gated like the announcement button, but nothing at all happens when the PackageAct
	/// config record is missing.
	/// </summary>
	void OnPackageActivityClick(GameObject go)
	{

		table.FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord((int)table.FunctionID.PackageAct);

		if (record != null) {

			if (UserManager.Instance.DynamicInfo.level >= record.open_level) {

				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>((p) => {
						ElmeroBiConfig.SendMainPanelClickMotion((int)ElmeroBiConfig.MainPanelClickMotion.PACKAGE_ACTIVITY);
						ActivityNormalPanel activity_panel = (ActivityNormalPanel)p;
						activity_panel.Open(ActivityDisplayType.ActivityTaskTab);
					}));
				return;

			} else {

				UIManager.Instance.Notice(string.Format(StringTable.getValue(record.unopend_tips), record.open_level));
				return;
			}

		}

	}

	/// <summary>
	/// The old flag from IsFirstRechargeRedOn decides the route: old opens the exchange award
	/// panel, otherwise UserManager opens its change panel.
	/// </summary>
	void FirstRechargeClick(GameObject go)
	{
        bool _is_old = false;
        ActivityManager.Instance.IsFirstRechargeRedOn(out _is_old);
        if (_is_old) {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<FirstExchangeAwardPanel>((p) => {
                    FirstExchangeAwardPanel _panel = (FirstExchangeAwardPanel)p;
                    _panel.Open();
                }));
        } else {
            UserManager.Instance.OpenChangePanel();
        }
	}

	/// <summary>
	/// After the panel opens, the entry is marked with SetEnter and the icon is refreshed, so the
	/// icon's red dot takes the new state into account.
	/// </summary>
	void BeginnerTaskClick(GameObject go)
	{
		UIManager.Instance.StartCoroutine(
				UIManager.Instance.AsyncGetPanel<OpenServiceTaskPanel>((p) => {
                    ElmeroBiConfig.SendMainPanelClickMotion((int)ElmeroBiConfig.MainPanelClickMotion.BEGINNING_TASK);
					OpenServiceTaskPanel _panel = (OpenServiceTaskPanel)p;
					_panel.Open();
					BeginnerMissionManager.Instance.SetEnter();
					this.FreshBeginnerTaskIcon();
				}));

	}

	/// <summary>
	/// This button, the daily check button and the package button all open ActivityNormalPanel,
	/// each on a different tab and each with its own click-motion code.
	/// </summary>
	void OnActivityOpen(GameObject go)
	{
		UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>((p) => {
				ElmeroBiConfig.SendMainPanelClickMotion((int)ElmeroBiConfig.MainPanelClickMotion.VISIBLE_ACTIVITY);
				ActivityNormalPanel activity_panel = (ActivityNormalPanel)p;
				activity_panel.Open(ActivityDisplayType.RegularActivityTab);
			}));

	}

	void OnDailyCheckClick(GameObject go)
	{
		UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityNormalPanel>((p) => {
				ElmeroBiConfig.SendMainPanelClickMotion((int)ElmeroBiConfig.MainPanelClickMotion.DAILY_ACTIVITY);
				ActivityNormalPanel activity_panel = (ActivityNormalPanel)p;
				activity_panel.Open(ActivityDisplayType.ActivityGetAward);
			}));

	}

	/// <summary>
	/// Refreshes chat even with is_show false; with is_show true it shows the menu and this panel
	/// and refreshes chat again after they become visible.
	/// </summary>
	public void ResetMainMenuPanel(bool is_show = true)
	{
		menu.RefreshChat();
		if(is_show)
		{
			menu.Show = true;

			Show = true;

			menu.RefreshChat();

			// The effect-length coroutine runs on this panel and only when the task preview is
			// already active.
			if (task_preview.gameObject.activeSelf) {
				StartCoroutine(task_preview.GetEffectLength());
			}
		}
	}

	//----------------------表现部分----------------------
	GameObject exploreGuide;
	Animation exploreAnims;
	/// <summary>
	/// Set by UpdateExploreGuide and read each frame by Update, which shows the guide and keeps its
	/// animation playing while this is true.
	/// </summary>
	bool explore_guide_show;

	/// <summary>
	/// Decides whether the explore guide should show, and hides it at once when it should not;
	/// showing it is left to Update.
	/// </summary>
	public void UpdateExploreGuide()
	{
		var idle_guide_level = MonoSingleton<TableManager>.Instance.global_.GetRecord("G_IDLE_GUIDE_LEVEL").r_int[0];
		var challengeNow = ExploreManager.Instance.GetCurrChallengeMap(ExploreMapType.Normal);
		bool func_open = MonoSingleton<UserManager>.Instance.IsFuncOpen(FunctionID.Explore);
		var advance_map = ExploreManager.Instance.GetCurrChallengeMap(ExploreMapType.Advance);
        // && binds tighter than ||, so func_open only gates the advanced-map half; an open,
        // unfinished normal map sets adv_noty even when the Explore function is closed.
        bool adv_noty = func_open && advance_map != null && advance_map.IsOpen() && !advance_map.IsFinish()
                    || (challengeNow != null && !challengeNow.IsFinish() && challengeNow.IsOpen());
		// Shows only below the G_IDLE_GUIDE_LEVEL level; for example, with that level at 20, a
		// level 19 player with an unfinished open map gets the guide and a level 20 player does
		// not.
		explore_guide_show = MonoSingleton<UserManager>.Instance.DynamicInfo.level < idle_guide_level && adv_noty;
		if(!explore_guide_show) {
			exploreGuide.SetActive(false);
		}
	}

	/// <summary>
	/// Checks BarrelPopularity first, so it wins when both barrel functions are newly opened; the
	/// matching activity id is stored in NewActivityFuncOpenID and only that banner is shown.
	/// </summary>
	void UpdateNewFuncOpen()
	{
		bool _open_flag = false;
		if(UserManager.Instance.NewFunctionOpens.Contains((uint)FunctionID.BarrelPopularity)) {
			var _adapter = ActivityManager.Instance.GetActivity((uint)ActivityIDDefine.BARREL_POPULARITY);
			ActivityManager.Instance.NewActivityFuncOpenID = _adapter.Record.id;
			_open_flag = true;
			obj_barrel_pop.SetActive(true);
			obj_barrel_kingdom.SetActive(false);
		} else if(UserManager.Instance.NewFunctionOpens.Contains((uint)FunctionID.BarrelKingdom)) {
			var _adapter = ActivityManager.Instance.GetActivity((uint)ActivityIDDefine.BARREL_KINGDOM);
			ActivityManager.Instance.NewActivityFuncOpenID = _adapter.Record.id;
			_open_flag = true;
			obj_barrel_kingdom.SetActive(true);
			obj_barrel_pop.SetActive(false);
		}
		obj_new_func_open.gameObject.SetActive(_open_flag);
	}

	/// <summary>
	/// Marks both barrel functions as seen whichever banner was shown, then hides the container,
	/// and does nothing if the container is already hidden.
	/// </summary>
	public void CloseObjNewFunc()
	{
      
		if(obj_new_func_open.gameObject.activeSelf) {
			UserManager _user_manager = MonoSingleton<UserManager>.Instance;
			_user_manager.MarkNewFunctionSeen((uint)FunctionID.BarrelPopularity);
			_user_manager.MarkNewFunctionSeen((uint)FunctionID.BarrelKingdom);
			obj_new_func_open.gameObject.SetActive(false);
		}
    }            

	/// <summary>
	/// While the guide should show, the first frame activates it and later frames replay the named
	/// clip whenever it stops, giving a loop without a looping clip.
	/// </summary>
	void Update()
	{
		if(explore_guide_show) { 
			if(!exploreGuide.activeSelf) {
			exploreGuide.SetActive(true);
			} else if (!exploreAnims.isPlaying) {
			exploreAnims.Play("animation_xinguanqiazhiyin_2");
			}
		}
	}

	/// <summary>
	/// Full refresh run from OnVisible; it stops with a logged error when DynamicInfo is null,
	/// since later steps read level and VIP data from it.
	/// </summary>
	public void UpdateInfo()
	{
		if(UserManager.Instance.DynamicInfo == null){
			Debug.LogError("UserManager.Instance.DynamicInfo==null");
			return;
		}
		RefreshAllRedPoints();
		UpdateCombatPower();
		UpdateNewFuncOpen();
		heroData.UpdateUserInfo();
		UpdateTBayIcon();
	}

	/// <summary>
	/// GameEvent adapter that ignores the event id and arguments and refreshes the menu's line-up
	/// and package red dots.
	/// </summary>
	void UpdateLineUpRed(int e,object[] p)
	{
		menu.RefreshLineUpAndPackageRed();
	}

	/// <summary>
	/// GameEvent adapter that discards its arguments so the power text can be refreshed from many
	/// hero and line-up events.
	/// </summary>
	void UpdateCombatPower(int e, object[] p)
	{
		UpdateCombatPower();
	}

	public void UpdateCombatPower()
	{
		heroData.uerPowerNum.text = StringTable.getValue("D_HERO_POWER")+ LineUpManager.Instance.GetMainCombatPower().ToString();
	}

	void RefrshPreciousBoxRed(int e, object[] p)
	{
		menu.RefreshPreciousBoxRed();
	}

	/// <summary>
	/// Activates only the element whose index equals red_num: -1 hides them all, 0 shows the first,
	/// and with three elements a red_num of 2 shows only the third while a red_num of 5 hides all.
	/// </summary>
	private void SetBuildRed(GameObject[] reds, int red_num = 0)
	{
		for(var _red=0; _red<reds.Length; _red++) {
			reds[_red].gameObject.SetActive(red_num == _red);		
		}
	}

	/// <summary>
	/// Recomputes the menu's red hints, every building's red dots and the HUD icons and popups in
	/// one pass.
	/// </summary>
	public void RefreshAllRedPoints()
	{
		// The menu refresh goes through the panel instance UIManager returns, and only while a
		// MainPanel is visible.
		if(UIManager.Instance.IsPanelVisible<MainPanel>()) {
			MainPanel main_panel = UIManager.Instance.GetPanel<MainPanel>(null);
			main_panel.menu.RefreshRedHint();
		}
		foreach (KeyValuePair<GameObject, int> map in dic_buildings)
		{
			if(!dic_buildings_reds.ContainsKey(map.Key)) {
				continue;
			}
			// For the -1 buildings the lookup uses id -1, so they only pass the check below if a
			// config record exists for that id.
			var _building_config = MonoSingleton<TableManager>.Instance.function_config_.GetRecord(map.Value);
			// All dots are cleared first, so a closed function or a missing config leaves the
			// building with no dot.
			SetBuildRed(dic_buildings_reds[map.Key], -1);
			if(_building_config != null && MonoSingleton<UserManager>.Instance.IsFuncOpen((FunctionID)map.Value)){
				 // Open functions start with the first dot when newly opened; the switch below can
				 // then override that with a function-specific rule.
				 SetBuildRed(dic_buildings_reds[map.Key], UserManager.Instance.IsNewFunctionOpen((uint)map.Value)? 0 : -1);
				switch(_building_config.id)
				{
					case (int)FunctionID.CrazyArena : 
						var _function_config = TableManager.Instance.function_config_.GetRecord((int)FunctionID.CrazyArena);
						if(_function_config != null) {
							// Read as (activities red && function open) || newly opened, so the
							// newly-opened flag alone lights the dot.
							bool _b = ActivityManager.Instance.IsActivitiesRedPointOn(ActivityDisplayType.CrazyArenaTab) &&
                                MonoSingleton<UserManager>.Instance.IsFuncOpen(FunctionID.CrazyArena) ||
                                UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.CrazyArena);

							SetBuildRed(dic_buildings_reds[map.Key], _b? 0 : -1);
						}
						break ;
					case (int)FunctionID.Activity : 
						var _activity_config = TableManager.Instance.function_config_.GetRecord((int)FunctionID.Activity);
						if(_activity_config != null) {
							bool _b = ActivityManager.Instance.IsActivitiesRedPointOn(ActivityDisplayType.ActivityTab) &&
                                MonoSingleton<UserManager>.Instance.IsFuncOpen(FunctionID.Activity) ||
                                UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.Activity);
							SetBuildRed(dic_buildings_reds[map.Key], _b? 0 : -1);
						}
						break ;
					// Cases from here on call helpers that look up their own building's red dots
					// instead of using map.Key.
					case (int)FunctionID.Goblin:
						FreshGoblinStoreRedDot();
						break;
					case (int)FunctionID.Draw:
						bool _show = false;
						_show = IsShowDrawCallRed();
						SetBuildRed(dic_buildings_reds[map.Key], _show ? 0 : -1);
						break;
					case (int)FunctionID.Equipment:
						FreshEquipRedDot();
						break;
					case (int)FunctionID.Guild:
						FreshGuildRedDot();
						break;
					case (int)FunctionID.Service:
						RefreshPrestigeRedDot();
						break;
					case (int)FunctionID.Pit:
						FreshPitRedDot();
						break;
					case (int)FunctionID.Arena:
						FreshArenaRedDot();
						break;
					case (int)FunctionID.Transport:
						FreshTransportRed();
						break;
					case (int)FunctionID.BlackMarket:
						FreshHomeRed();
						break;
                    case (int)FunctionID.Island:
                        bool is_show = DesertIslandManager.Instance.ShowRed();
                        SetBuildRed(dic_buildings_reds[map.Key], is_show ? 0 : -1);
                        break;
                    // The Blacksmith case runs the world boss rule, which writes to the same
                    // blacksmith dots as FreshEquipRedDot, so whichever of the two runs last sets
                    // them.
                    case (int)FunctionID.Blacksmith:
                        FreshWorldBossRed();
                        break;
					default:break;
				}
			}
		}
        // These run after the building loop and cover HUD buttons and scene popups that are not in
        // dic_buildings.
        FreshActivityRedDot();
        FreshActivityPackageRedDot();
        FreshActivityTaskRetDot();
        FreshFirstChargeRedDot();
        FreshBeginnerTaskIcon();
		RefreshGuildWarTips();
		RefreshWorldBossTips();
		RefreshOblivionRuinsTips();
		RefreshBulletinBoardTips();
		ReFreshOpenServicePackage();
		ReFreshFirstRechargeRedDot();
	}

	/// <summary>
	/// Shows the treasure bay icon only while BarrelRank is open; the countdown label stays hidden
	/// unless a bay is currently in progress.
	/// </summary>
	public void UpdateTBayIcon()
	{
		if(MonoSingleton<UserManager>.Instance.IsFuncOpen(FunctionID.BarrelRank)) {
			obj_treasure_bay.SetActive(true);
			lb_left_time.gameObject.SetActive(false);
			var open_times = ActivityManager.Instance.TBayInfo.open_times;
			var left_times = UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.TBayAddOpenTime);
            // The dot shows for a bay in progress, or when a bay prop can be used and open_times
            // is below the value GetVipAdditionTimes returns; for example 1 against 2 shows it and
            // 2 against 2 does not.
            sp_bay_red.gameObject.SetActive(ActivityManager.Instance.TBayInfo.curr_tbay_data != null  ||
					(ActivityManager.Instance.HasBayPropCanUse() && open_times < left_times ));
			if(ActivityManager.Instance.TBayInfo.curr_tbay_data != null) {
                lb_left_time.gameObject.SetActive(true);
                // The old countdown is stopped before a new one starts, so repeated refreshes
                // leave a single LeftTime loop updating the label.
                lb_left_time.StopAllCoroutines();
                lb_left_time.StartCoroutine(LeftTime());
            }
        } else {
            obj_treasure_bay.SetActive(false);
        }
    }
    /// <summary>
    /// Shows the world boss popup once the time left to next_time is at or below
    /// G_WORLD_BOSS_TIME_NOTIFY seconds and the activity is not displayed; a past next_time gives a
    /// negative span and also counts.
    /// </summary>
    public void UpdateWorldBossInfo()
    {
        var world_boss_act_adapter = ActivityManager.Instance.GetActivity((uint)ActivityIDDefine.WORLD_BOSS_ACTIVITY);
        if (world_boss_act_adapter == null) { 
            return; 
        }

        TimeSpan ts = GameClock.ToDateTime((double)world_boss_act_adapter.Info.next_time) - GameClock.now;
        bool show = ts.TotalSeconds <= TableManager.Instance.GetGlobalInt("G_WORLD_BOSS_TIME_NOTIFY");
        msObjects.objWorldBossPop.SetActive(!world_boss_act_adapter.Info.display && show);
    }

    public void FreshActivityTaskRetDot()
    {
        obj_activity_task_red_dot.SetActive(ActivityManager.Instance.IsActivitiesRedPointOn(ActivityDisplayType.ActivityGetAward));
    }
    
    public void FreshActivityRedDot()
    {
        obj_activity_red_dot.SetActive(ActivityManager.Instance.IsActivitiesRedPointOn(ActivityDisplayType.RegularActivityTab));
    }

	/// <summary>
	/// The red dot needs both IsRedPointOn and LevelOpened, while the button's visibility follows
	/// Info.display; with no adapter the button is hidden and the dot is left as it is.
	/// </summary>
	public void ReFreshOpenServicePackage()
	{
        var adapter = ActivityManager.Instance.GetActivity((uint)ActivityIDDefine.OPEN_SERVICE_PACKAGE_ACTIVITY);
        if (adapter != null) {
			open_service_package_red.SetActive(adapter.IsRedPointOn() && adapter.LevelOpened);
			obj_open_service_package.SetActive(adapter.Info.display);
        } else {
            obj_open_service_package.SetActive(false);
        }
	}

	/// <summary>
	/// Same pattern as the open-service package, except that visibility comes from DisplayInTab.
	/// </summary>
	public void ReFreshFirstRechargeRedDot()
	{
        var adapter = ActivityManager.Instance.GetActivity((uint)ActivityIDDefine.FIRST_RECHARGE_ACTIVITY);
        if (adapter != null) {
			first_recharge_red.SetActive(adapter.IsRedPointOn() && adapter.LevelOpened);
			obj_first_recharge.SetActive(adapter.DisplayInTab());
        } else {
            obj_first_recharge.SetActive(false);
        }
	}
    
    public void FreshActivityPackageRedDot()
    {
        obj_package_activity_red_dot.SetActive(ActivityManager.Instance.IsActivitiesRedPointOn(ActivityDisplayType.ActivityTaskTab));
    }

    /// <summary>
    /// Picks sprite and label entry 0 for the old state and entry 1 otherwise; the red dot can show
    /// only in the old state.
    /// </summary>
    public void FreshFirstChargeRedDot()
    {
        bool _is_old = false;
        bool _red = ActivityManager.Instance.IsFirstRechargeRedOn(out _is_old);
        sp_first_charge.spriteName = _is_old ? Atlas.Sprite.first_charge_change[0] : Atlas.Sprite.first_charge_change[1];
        lb_first_charge.text = _is_old ? DorneLix.Locale.Text.icon_name[0] : DorneLix.Locale.Text.icon_name[1];
        if (_is_old) {
            obj_first_charge_red_dot.SetActive(_red);
        } else {
            obj_first_charge_red_dot.SetActive(false);
        }
        // Only the entry-1 sprite is resized to its native size.
        if (!_is_old) {
            sp_first_charge.MakePixelPerfect();
        }
    }

	/// <summary>
	/// The red dot is updated only while the icon is displayed; the time label is refreshed either
	/// way.
	/// </summary>
	public void FreshBeginnerTaskIcon()
	{
        obj_beginner_task.SetActive(BeginnerMissionManager.Instance.DisplayFlag());
        if (BeginnerMissionManager.Instance.DisplayFlag()) {
			obj_beginner_task_red_dot.SetActive(BeginnerMissionManager.Instance.IsRedDotIcon() ||
					BeginnerMissionManager.Instance.FlashSaleHasGoodsBuy(true));
		}
		FreshBeginnerLastTime();
	}

	/// <summary>
	/// Builds the label from the role creation time formatted as two-digit hour and minute; a role
	/// created at 9:05 gives "09:05" between the two string-table texts.
	/// </summary>
	void FreshBeginnerLastTime()
	{
		StringBuilder _str = new StringBuilder();
		_str.Append(StringTable.getValue("D_MAIN_SEVEN_DAY_TIME"));
		DateTime _role_create_time = GameClock.ToDateTime((long)UserManager.Instance.DynamicInfo.role_create_time);
		_str.AppendFormat("{0:D2}:{1:D2}", _role_create_time.Hour, _role_create_time.Minute);
        _str.Append(StringTable.getValue("D_MAIN_SEVEN_DAY_REFRESH"));
		lb_beginner_time.text = _str.ToString();
    }

	/// <summary>
	/// Lights the blacksmith building when Equipment or Junhui is newly opened, when Constellation
	/// is newly opened and the VIP level is at least the first G_EQUIP_CAST_VIP_LEVEL value, or
	/// when the exchange equipment page has a red point.
	/// </summary>
	public void FreshEquipRedDot()
	{
		var _equip_cast_vip_limit = TableManager.Instance.global_.GetRecord("G_EQUIP_CAST_VIP_LEVEL").r_int[0];
		bool _red = (UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.Equipment) ||
			(UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.Constellation) && UserManager.Instance.DynamicInfo.vip_level >= _equip_cast_vip_limit )||
			UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.Junhui))
            || ItemManager.Instance.IsRedPointOnExchangeEquipPage(-1, -1);	
		if(dic_buildings_reds.ContainsKey(msObjects.blacksmith.gameObject)) {
			SetBuildRed(dic_buildings_reds[msObjects.blacksmith.gameObject], _red? 0 : -1);
		}
	}

	/// <summary>
	/// The Service function must be open, and then either its newly-opened flag or the prestige red
	/// flag lights the congress building.
	/// </summary>
	public void RefreshPrestigeRedDot()
	{
        bool _red = MonoSingleton<UserManager>.Instance.IsFuncOpen(FunctionID.Service) && 
            (UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.Service) || PrestigeManager.Instance.ShowPrestigeRedDot);

		if(dic_buildings_reds.ContainsKey(msObjects.congress.gameObject)) {
			SetBuildRed(dic_buildings_reds[msObjects.congress.gameObject], _red? 0 : -1);
		}

	}

	/// <summary>
	/// The newly-opened flag alone is enough; otherwise the player must be in a guild and have a
	/// new application or a guild base red flag.
	/// </summary>
	public void FreshGuildRedDot()
	{
		var guild_manager = GuildManager.Instance;
		bool _red = (UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.Guild) ||
			(guild_manager.IsHaveGuild() && (guild_manager.ShowGuildNewApplyDot
			 || guild_manager.IsGuildBaseRed())));
		if(dic_buildings_reds.ContainsKey(msObjects.guild.gameObject)) {
			SetBuildRed(dic_buildings_reds[msObjects.guild.gameObject], _red? 0 : -1);
		}
	}

	/// <summary>
	/// With arena attempts left, the count itself becomes the dot index, so SetBuildRed shows one
	/// of several dots; without attempts a single dot follows the red package rule.
	/// </summary>
	public void FreshArenaRedDot()
	{
		bool has_arena = ArenaManager.Instance.LeftTimes > 0 && MonoSingleton<UserManager>.Instance.IsFuncOpen(FunctionID.Arena);
		if (has_arena) {
			if(dic_buildings_reds.ContainsKey(msObjects.arena.gameObject)) {
				// For example, LeftTimes 2 activates the third red object, and a count at or above
				// the array length hides them all.
				SetBuildRed(dic_buildings_reds[msObjects.arena.gameObject], ArenaManager.Instance.LeftTimes);
			}
		} else {
            // Groups as ((valid red package && not finished && pvp_guid not yet taken && taken
            // count below max_redpackets) || newly opened) && Arena open.
            bool _red = ((RedPackageManager.Instance.ArenaRedPackageValid && !RedPackageManager.Instance.redPackageInfo.pvp_is_finish &&
                      !RedPackageManager.Instance.redPackageInfo.guids.Contains(RedPackageManager.Instance.redPackageInfo.pvp_guid)) &&
                      (RedPackageManager.Instance.valid_get_guid_cnt < (long)RedPackageManager.Instance.redPackageInfo.max_redpackets)
                      || UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.Arena))
                    && MonoSingleton<UserManager>.Instance.IsFuncOpen(FunctionID.Arena);
		    SetBuildRed(dic_buildings_reds[msObjects.arena.gameObject], _red? 0 : -1);
        }
	}

	/// <summary>
	/// Computes a dot index for the transport building into show_num and returns whether a dot
	/// should show; FreshTransportRed uses only show_num.
	/// </summary>
	private bool FreshTransportMailRedDot(ref int show_num)
	{
		show_num = -1;
		int _carry_cnt_limit = UserManager.Instance.GetVipAdditionTimes(VIPIDType.TransportCarryTimes);
		List<MSG_SC_TransportSynInfo.CarryInfo> _carry_list = TransportManager.Instance.CompleteTime;
		bool _show = false;

		// A single carry whose finish time has passed is enough to show dot 0.
		if (_carry_list.Count > 0) {

			for (int i=0; i<_carry_list.Count; i++) {

				DateTime _temp_time = GameClock.ToDateTime(_carry_list[i].finish_time);
				if (_temp_time <= GameClock.now) {

					_show = true;
					break;
				}
			}
		}

		// Remaining carries: with a VIP limit of 3 and 1 carry used this is 2, which is the dot
		// index kept if no later check overrides it.
		show_num = _carry_cnt_limit - TransportManager.Instance.CarryTimes;

		if (_show) {
			show_num = 0;
			return true;
		}

		// With notice 0 closed, show_num becomes -1 and no dot shows unless a finished carry was
		// found above.
		bool _opened = NoticeManager.Instance.IsNoticeOpen(0);  	// 通知标记
		if (_opened == false){
			show_num = -1;
			return false;
		}

		// Below the G_TR_OPEN_2_CARRY_VIP_LEVEL level, exactly one carry in the list gives no dot;
		// at or above it, exactly two do.
		if (UserManager.Instance.DynamicInfo.vip_level < TableManager.Instance.GetGlobalInt("G_TR_OPEN_2_CARRY_VIP_LEVEL")) {

			if (_carry_list.Count == 1) {

				show_num = -1;
                return false;
			}

		} else {

			if (_carry_list.Count == 2) {

                show_num = -1;
				return false;

			}
		}

		return true;
	}
	/// <summary>
	/// Writes the computed index straight to the blackcar dots, so a value such as 2 activates the
	/// third dot.
	/// </summary>
	public void FreshTransportRed()
	{
		if(dic_buildings_reds.ContainsKey(msObjects.blackcar.gameObject)) {
			int _show_num = -1;
			this.FreshTransportMailRedDot(ref _show_num);
			SetBuildRed(dic_buildings_reds[msObjects.blackcar.gameObject], _show_num);
		}
	}

	void FreshHomeRed(int e, object[] p)
	{
		FreshHomeRed();
	}

	/// <summary>
	/// Lights the blackcar building when HomeManager flags either the help type or the transport
	/// type, and writes to the same dots as FreshTransportRed.
	/// </summary>
	public void FreshHomeRed()
	{
		if(dic_buildings_reds.ContainsKey(msObjects.blackcar.gameObject)) {
            bool bool_traps_red = HomeManager.Instance.HomeNotifyFlagByType(HomeNotifyFlagType.HomeNotifyTypeHelp);
            bool bool_transport_red = HomeManager.Instance.HomeNotifyFlagByType(HomeNotifyFlagType.HomeNotifyTypeTransport);
			bool red_bool = bool_traps_red || bool_transport_red;
			SetBuildRed(dic_buildings_reds[msObjects.blackcar.gameObject], red_bool? 0: -1);
		}
	}

	/// <summary>
	/// Every branch requires the Pit function to be open; the result is written to the pvp
	/// building's dots.
	/// </summary>
	public void FreshPitRedDot()
	{
        bool _red = MonoSingleton<UserManager>.Instance.IsFuncOpen(FunctionID.Pit) && 
            (UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.Pit) ||

             ColosseumManager.Instance.AwardToGet ||

             ColosseumManager.Instance.ColosseunShopHasReds() ||

             (RedPackageManager.Instance.PitRedPackageValid && !RedPackageManager.Instance.redPackageInfo.pit_is_finish &&
              !RedPackageManager.Instance.redPackageInfo.guids.Contains(RedPackageManager.Instance.redPackageInfo.pit_guid) &&
              (RedPackageManager.Instance.valid_get_guid_cnt < (long)RedPackageManager.Instance.redPackageInfo.max_redpackets)));

		if(dic_buildings_reds.ContainsKey(msObjects.pvp.gameObject)) {
			SetBuildRed(dic_buildings_reds[msObjects.pvp.gameObject], _red? 0 : -1);
		}
    }

	/// <summary>
	/// Only the newly-opened flag of an open Goblin function lights the company building.
	/// </summary>
	public void FreshGoblinStoreRedDot()
	{
        bool _red = MonoSingleton<UserManager>.Instance.IsFuncOpen(FunctionID.Goblin) && UserManager.Instance.IsNewFunctionOpen((uint)FunctionID.Goblin);
		if(dic_buildings_reds.ContainsKey(msObjects.company.gameObject)) {
			SetBuildRed(dic_buildings_reds[msObjects.company.gameObject], _red? 0 : -1);
		}
	}

	/// <summary>
	/// Returns without changing any dot when the activity is missing, is not an
	/// ActivityAdapterWorldBoss, or has no world_boss_info.
	/// </summary>
	public void FreshWorldBossRed()
    {
        var world_boss_act_adapter = ActivityManager.Instance.GetActivity((uint)ActivityIDDefine.WORLD_BOSS_ACTIVITY) as ActivityAdapterWorldBoss;
        if (world_boss_act_adapter == null) { 
            return; 
        }
        var gather_cnt = world_boss_act_adapter.Info.counters[1]; //今日采集次数
        if (world_boss_act_adapter.Info.world_boss_info == null) {
            return;
        }
        var total_damage = world_boss_act_adapter.Info.world_boss_info.total_damage; //伤害总量

        // Red only when the activity is not displayed, today's gather count is 0 and total damage
        // is non-zero.
        bool red_spot = !world_boss_act_adapter.Info.display && gather_cnt == 0 && total_damage != 0;

		if(dic_buildings_reds.ContainsKey(msObjects.blacksmith.gameObject)) {
			SetBuildRed(dic_buildings_reds[msObjects.blacksmith.gameObject], red_spot ? 0 : -1);
		}
	}

	/// <summary>
	/// Countdown to TBayCloseTime shown as hours and minutes, rechecked every 5 seconds until the
	/// span reaches zero, after which it shows "00:00".
	/// </summary>
	IEnumerator LeftTime()
	{
		var span = ActivityManager.Instance.TBayCloseTime - GameClock.now;
		while(span.TotalSeconds > 0)
		{
			// Hours are total seconds / 3600 and minutes wrap at 60: 3725 seconds gives 1 and 62 %
			// 60 = 2, shown as "01:02"; hours above 99 print with more digits.
			string time = string.Format("{0:D2}:{1:D2}", (int)span.TotalSeconds / 60 / 60, ((int)span.TotalSeconds / 60) % 60);
			lb_left_time.text = time;
			// WaitForSeconds follows Unity's scaled time, and since the span is recomputed from
			// the clock after each wait, the drift never builds up.
			yield return new WaitForSeconds(5);
			span = ActivityManager.Instance.TBayCloseTime - GameClock.now;
		}
		lb_left_time.text = "00:00";
	}

    /// <summary>
    /// A bay in progress opens the main bay panel; otherwise the preview panel opens.
    /// </summary>
    public void OnTbayClick(GameObject go)
    {
        bool _b = ActivityManager.Instance.TBayInfo.curr_tbay_data != null;
		if(_b)
		{
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BayMainPanel>((p) => {
                var _panel = (BayMainPanel)p;
                _panel.Open();
            }));
            return;
        }
        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BayPreviewPanel>((p) => {
                var _panel = (BayPreviewPanel)p;
                _panel.Open();
        }));

    }

	private void OnAddPowerClick(GameObject go)
	{
		UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UpgradePowerPanel>((p) => {
				ElmeroBiConfig.SendMainPanelClickMotion((int)ElmeroBiConfig.MainPanelClickMotion.CLICK_INVIGORATE_FIGHTING);
				UpgradePowerPanel _panel = (UpgradePowerPanel)p;
				_panel.Open();
			}));
	}

	/// <summary>
	/// Same open check and not-opened tips rule as OnClickBuilding, applied to the Ranking
	/// function.
	/// </summary>
	private void OnRankClick(GameObject go)
	{
		if(MonoSingleton<UserManager>.Instance.IsFuncOpen(FunctionID.Ranking)) {

			ElmeroBiConfig.SendMainPanelClickMotion((int)ElmeroBiConfig.MainPanelClickMotion.CLICK_RANKING);
			FuncJump.DoJumpFunctionTable(FunctionID.Ranking);
		} else {
			//-- 模块未开启情景
			table.FunctionConfigRecord _record = MonoSingleton<TableManager>.Instance.function_config_.GetRecord((int)FunctionID.Ranking);
			if(_record != null && _record.unopened_show == 1)	
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MainTipsPanel>((p) => {
						MainTipsPanel _panel = (MainTipsPanel)p;
						_panel.Open(_record.id);
					}, false));
			}
		}
	}

	/// <summary>
	/// True when the royal store activity is not closed and at least one of its three groups is
	/// inside its time window with an item still unbought.
	/// </summary>
	public bool CheckRoyalStoreOpen()
	{
		var royal_store_adapter = ActivityManager.Instance.GetActivity((uint)ActivityIDDefine.ROYAL_STORE);
		if(royal_store_adapter == null) {
			return false;
		}
		if(royal_store_adapter.ActivityState() == ActivityStateFlag.Close) {
			return false;
		}
		
		// Each group uses three counters starting at 1 + 3i: group id, then state, then bought
		// flags; the three groups read counters 1 to 3, 4 to 6 and 7 to 9.
		for(int i = 0, max = 3; i < max; ++i) {
			int index = i * 3;
			int state = royal_store_adapter.Info.counters[2 + index];
			int flag = royal_store_adapter.Info.counters[3 + index];
			int group_id = royal_store_adapter.Info.counters[1 + index];
			var group_config = TableManager.Instance.royal_store_.GetRecord(group_id);
			if(group_config == null) {
				continue;
			}

			bool all_bought = true;
			List<table.RoyalStoreStruct.Items> items = group_config.items;
			for(int n = 0; n < items.Count; ++n) {
				// RoyalBuyGoodFlag is asked about each item index n against the group's flag
				// value, and one unbought item is enough to clear all_bought.
				if(!ActivityManager.Instance.RoyalBuyGoodFlag(n, flag)) {
					all_bought = false;
					break;
				}
			}
			// State is treated as a timestamp: 0 means not open, and the window ends at state +
			// last_time*60, so a state of 1000 with last_time 30 stays open through nowTS 2800.
			bool _not_open = (state == 0||(GameClock.nowTS > state + royal_store_adapter.Record.last_time*60));
			if(!_not_open && !all_bought) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Nothing changes while Royal is closed; otherwise the hint shows only while
	/// CheckRoyalStoreOpen is true, and the tween restarts from the beginning each time.
	/// </summary>
	public void PlayRoyalStore()
	{
		if(!UserManager.Instance.IsFuncOpen(FunctionID.Royal)) {
			return;
		}
		ta_obj_royal_.gameObject.SetActive(CheckRoyalStoreOpen());
		if(ta_obj_royal_.gameObject.activeSelf) {
			ta_obj_royal_.ResetToBeginning();
			ta_obj_royal_.PlayForward();
        }
    }
    
	public void RoyalInactive()
	{
		ta_obj_royal_.gameObject.SetActive(false);
	}

	/// <summary>
	/// Same DynamicInfo guard as UpdateInfo; it stops before the explore guide and team bubble
	/// timers are touched.
	/// </summary>
	protected override void OnVisible(){

		if(UserManager.Instance.DynamicInfo == null){
			Debug.LogError("UserManager.Instance.DynamicInfo==null");
			return;
		}
		UpdateInfo();
		UpdateExploreGuide();
        UIManager.Instance.teamBubblePanel.InitCountTime();
	}

	/// <summary>
	/// The royal store hint is hidden whenever the panel goes invisible, so it needs PlayRoyalStore
	/// again to reappear.
	/// </summary>
	protected override void OnInvisible(){
		base.OnInvisible();
		ta_obj_royal_.gameObject.SetActive(false);
	}

	/// <summary>
	/// Chat messages refresh the chat view and the social red dot; friend info and energy
	/// confirmations refresh only the red dot, and other argument types are ignored.
	/// </summary>
	private void UpdateChatInfo(int e, object[] p)
    {
        if (p.Length <= 0) {
            return;
        }
        if(p[0] is MSG_SC_Chat || p[0] is MSG_SC_ChatCacheList) {
            menu.RefreshChat();
        }
		if(p[0] is MSG_SC_Chat || p[0] is MSG_SC_ChatCacheList || p[0] is MSG_SC_FriendInfo || p[0] is MSG_SC_FriendConfirmEnergyMsg) {
			menu.RefreshSocialContactRed();
		}
	}

    /// <summary>
    /// The first argument is cast to ChatMsg without a type check, and only private messages
    /// refresh the social red dot.
    /// </summary>
    private void UpdateChatSingleMsg(int e, object[] p)
    {
        if (p.Length <= 0) {
            return;
        }
        ChatMsg _msg = (ChatMsg)p[0];
        if(_msg.type == ChatType.CHAT_TYPE_PRIVATE) {
            menu.RefreshSocialContactRed();
        }
    }

	//UI 测试播放剧情
	public void OpenTestStory()
	{
		UIManager.Instance.OpenPanel<NewStoryPanel>();

	}

	//刷新公会战相关内容
	public void RefreshGuildWarTips()
	{
        // Both tips are cleared first, so a missing guild war activity leaves neither shown; an
        // open state shows the playing tip, and any other state shows the coming tip only while
        // notice 26 is open.
        msObjects.guildWarPlaying.gameObject.SetActive(false);
        msObjects.guildWarWillOpen.gameObject.SetActive(false);
		var _activity = ActivityManager.Instance.GetActivity((uint)ActivityIDDefine.TASK_GUILD_WAR);
		if(_activity == null) {
			return;
		}
		if(_activity.Info.state == ActivityStateFlag.Open)	{
			msObjects.guildWarPlaying.gameObject.SetActive(true);
        } else {
            msObjects.guildWarWillOpen.gameObject.SetActive(NoticeManager.Instance.IsNoticeOpen(26));
        }

	}

	//刷新公告栏提示
	public void RefreshBulletinBoardTips()
	{
        // The popup shows when either team activity is open according to TeamManager, and stays
        // hidden otherwise.
        msObjects.objBulletinBoardPop.gameObject.SetActive(false);
		var _team_registeractivity = ActivityManager.Instance.GetActivity((uint)ActivityIDDefine.TEAM_REVIVACTIVITY);
		var _team_normalactivity = ActivityManager.Instance.GetActivity((uint)ActivityIDDefine.TEAM_NORMALLACTIVITY);
		if(TeamManager.Instance.CheckActivityIsOpen(_team_registeractivity) || TeamManager.Instance.CheckActivityIsOpen(_team_normalactivity)) {
            msObjects.objBulletinBoardPop.SetActive(true);
        }
	}

	//刷新遗迹提示
	public void RefreshOblivionRuinsTips()
	{
        msObjects.objOblivionRuinsPop.gameObject.SetActive(false);
		var _activity = ActivityManager.Instance.GetActivity((uint)ActivityIDDefine.TEAM_RUINSACTIVITY);
		msObjects.objOblivionRuinsPop.gameObject.SetActive(TeamManager.Instance.CheckActivityIsOpen(_activity));
	}

    /// <summary>
    /// The popup follows notice 29 and the display flag; with boss info, exactly one progress
    /// marker, chosen by the boss NPC's element_type, shows while notice 30 is open and the boss
    /// has HP left.
    /// </summary>
    public void RefreshWorldBossTips()
    {
        var _activity = ActivityManager.Instance.GetActivity((uint)ActivityIDDefine.WORLD_BOSS_ACTIVITY);
        if (_activity == null) {
            return;
        }
        bool _default = !_activity.Info.display && NoticeManager.Instance.IsNoticeOpen(29);

        msObjects.objWorldBossPop.SetActive(_default);
        WorldBossInfo hallInfo = _activity.Info.world_boss_info;
        if (hallInfo != null) {

            int bossID = hallInfo.boss_id;
            var boss_config_table = MonoSingleton<TableManager>.Instance.word_boss_config_.GetRecord(bossID);
            if (boss_config_table == null) {
                return;
            }
            var _scene_table = MonoSingleton<TableManager>.Instance.interact_scene_npc.GetRecord(boss_config_table.npc_id);
            if (_scene_table == null) {
                return;
            }
            bool _b = NoticeManager.Instance.IsNoticeOpen(30) && hallInfo.boss_left_hp != 0;
            // An element_type outside the marker array leaves all markers unchanged instead of
            // hiding them.
            if(_scene_table.element_type >= 0 && _scene_table.element_type < msObjects.objBossOnProcess.Length) {
                for(int i = 0; i < msObjects.objBossOnProcess.Length; ++i) {
                    msObjects.objBossOnProcess[i].SetActive(i == _scene_table.element_type && _b);
                }
            }
        }
    }

	/// <summary>
	/// True as soon as any DrawCallTab activity reports a red point; an empty list gives false.
	/// </summary>
	public bool IsShowDrawCallRed()
	{
		var adapters = ActivityManager.Instance.GetActivities(ActivityDisplayType.DrawCallTab);
        for (var i=0; i<adapters.Count; ++i) {
            if (adapters[i].IsRedPointOn()) {
                return true;
            }
        }
        return false;
	}

    /// <summary>
    /// Looks up the summons dots without a ContainsKey check, unlike the other helpers, so it
    /// depends on summons having a red-dot component.
    /// </summary>
    void FreshDrawCallRed()
    {
        bool _show = false;
        _show = IsShowDrawCallRed();

        SetBuildRed(dic_buildings_reds[msObjects.summons.gameObject], _show ? 0 : -1);
    }

    /// <summary>
    /// Counts as a real panel change only when the panel is none of the mask, block or circle
    /// overlay types and is not this panel.
    /// </summary>
    private bool CheckPanel(Panel p_panel)
    {
        if (p_panel.GetType() != typeof(ModalMaskPanel) && p_panel.GetType() != typeof(SceneBlockPanel) && p_panel.GetType() != typeof(CirclePanel) && p_panel != this) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Expects the panel in p[0] and its shown flag in p[1]; when some other real panel hides while
    /// this one is showing, the summons dot is recomputed.
    /// </summary>
    private void OnPanelShow(int e, object[] p)
    {
        if (!Show) {
            return;
        }

        var _panel = (Panel)p[0];
        var _show = (bool)p[1];
        if (CheckPanel(_panel) && !_show) {
            FreshDrawCallRed();
        }
    }

	/// <summary>
	/// Toggles the game object directly and bypasses the Show property, so Panel visibility
	/// handling does not run.
	/// </summary>
	public void SetPanelActive(bool show = true)
	{
		this.gameObject.SetActive(show);
	}
}
}
