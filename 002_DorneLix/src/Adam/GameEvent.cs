/*
 * A static publish/subscribe bus keyed by the integer constants below. Callers Subscribe handlers
 * per event id. The public Fire overloads pack up to ten arguments into a pooled object array and
 * pass it to the private Fire, which calls a snapshot of that event's handlers. Argument arrays
 * are pooled by length in mParamPool, and handler snapshots are pooled in mCopyPool, so repeated
 * firing reuses them instead of allocating. The static constructor builds both pools and the
 * id-to-name table once; a handler that throws is removed from its event and logged, and the other
 * handlers still run.
 */
namespace DorneLix.Adam
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Reflection;
	using UnityEngine;

	public class GameEvent
	{
	// {begin} 事件定义，必须是唯一数值，否则程序运行时直接抛出未定义异常
		public const int InitProgress = 0; // int 当前加载进度
		public const int GameVersion = 1; // string 游戏当前版本号
		public const int InitStatus = 2; // string 初始化状态描述
		public const int InitPopup = 3; // string 初始化弹框提示
		public const int CloseInitPanel = 4; // void 关闭加载
		public const int InitWarn = 5; // string 版本警告弹框
		public const int DemoBattleFinished = 6; // void 教程地图完结
		public const int ClickEscapeButton = 7; // void 点击返回键
		public const int LoadAsset = 100;
		public const int WebLoadFinished = 101; // int WebLoader下载文件返回
		public const int HeroDead = 1000;
		public const int TargetAcceptEffect = 1001;
		public const int HeroAttackHit = 1002;
		public const int HeroSwitch = 1003; // 切出英雄
		public const int HeroReady = 1004; // 切入完成
		public const int UpdateCounter = 1100;
		public const int UpdateRigDestroyed = 1101;
		public const int UpdateMonsterKilled = 1102;
		public const int UpdateTreasureChestsOpened = 1103;
		public const int BattleConnectivityChanged = 1200;
		public const int BattlePhaseChanged = 1201;
		public const int InputUsabilityChanged = 1202;
		public const int BattleStart = 1203;
		public const int PlayerRecvFullSync = 1204;
		public const int BattleTopDamage = 1205;
		public const int BattleCurtainUp = 1206; // 帷幕升起
		public const int BattleTimeout = 1207;
		public const int EnterScene = 1208;
		public const int LeaveScene = 1209; // 关卡 离开 : IActor
		public const int PlayerRespawnCountdown = 1210;
		public const int BattleChat = 1211;
		public const int BattlePreloadComplete = 1212;
		public const int BattleEnding = 1213; // 弹出胜负结果
		public const int BattleEnd = 1214; // 战斗结束，弹出结束面板
		public const int PvpKill = 1215; // PVP 击杀
		public const int PvpGlobalEvent = 1216; // PVP 全局事件
		public const int PvpBossNotice = 1217; // PVP BOSS提示事件，携带data为HeroID
		public const int PlayerGrowableSkillNotify = 1218; // 可成长型技能
		public const int BattleBeginCountDown = 1219; // 跳帧倒计时
		public const int SummonMonster = 1220; // 召唤怪物
		public const int NextTargetChanged = 1221;
		public const int GuideBattleFirstTaskFin = 1222; // 引导战斗第一个任务完成
		public const int BattleSkipRestart = 1223; // 跳过后重新开始
		public const int OnPanelShow = 1999;
		public const int HeroTalentLevelUp = 2000;
		public const int HeroWakeLevelUp = 2001;
		public const int EquipSolidLevelUp = 2002;
		public const int EquipRefineLevelUp = 2003;
		public const int QuickBuyFinish = 2004; // int type, int amount
		public const int UpdateDynamicUserInfo = 2005; // 更新玩家动态数据
		public const int LineUpChanged = 2006;
		public const int HeroLevelUp = 2007;
		public const int BattlePanelLayoutChanged = 2008;
		public const int ShowDownloadProgress = 2009; // 显示下载进度 地块+光效
		public const int SetLoadingProgress = 2010;
		public const int UpdateLoadingProgress = 2011;
		public const int LineUpInfo = 2012;
		public const int UpdateArenaCD = 2013;
		public const int SetLoadingPercent = 2014;
		public const int UpdateLoadingPercent = 2015;
		public const int SetDefaultLineUp = 2016; // 副本返回上一次阵容
		public const int TeamInfoChange = 2017; // 组队信息变更
		public const int ItemChange = 2018; // 物品信息变更
        public const int ActivityResetTimes = 2019; // 活动重置次数
        public const int ClosePanelWhenOtherPanelOpen = 2020; // 某些关联面板，需要在其他某面板打开事件触发，关闭自己,mono上已废弃
        public const int CheckTopPanel = 2021;//检查公会基地顶部UI
        public const int CheckGuildGatherPanel = 2022;//检查公会基地集会UI
        public const int UpdateLineUpPower = 2023;//战力变更
        public const int UpdateGuildWarInfo = 2024; // 公会战状态改变，更新公会战数据
        public const int GuildWarEncourage = 2025; // 公会战鼓舞变化
        public const int GuildWarLog = 2026; // 公会战战斗日志
        public const int GuildWarMember = 2027; // 公会战成员
        public const int FightSetOpen = 2028; // 战斗设置打开
        public const int FriendRespect = 2029;// 好友膜拜
        public const int friendRedPackage = 2030;//红包领取
        public const int friendApply = 2031;//处理周围好友
        public const int friendNews = 2032;
        public const int PreciousBoxInfo = 2034; // 精英宝箱信息
        public const int PreciousBoxGet = 2035; // 领取了某个宝箱奖励
        public const int PreciousBoxRootRed = 2036; // 精英宝箱红点
        public const int ExploreSectionOpenLock = 2037; 
        public const int InteractUpdateInfo = 2038;
        public const int UpdateChatInfo = 2039;
        public const int UpdateChatAddSingleMsg = 2040;
        public const int HandleRankListAward = 2041;
        public const int HandleRankListMsg = 2042;
        public const int TeamOneChatMsg = 2043;
        public const int GameClassClose = 2044;
        public const int PackCombatPowerChanged = 2045;
        public const int HeroListChanged = 2046;
        public const int OldWarriorPackChanged = 2047;
        public const int GemListChanged = 2048;
        public const int TransportCarryStateChanged = 2049;
        public const int HeroBind = 2050;
        public const int HeroTransform = 2051;
        public const int SoulItemChange = 2052;
        public const int PveFightResult = 2053;
        public const int FriendStatusChange = 2054;

        public const int SampleAnimFinished = 3000;//动画播放完成
        public const int SampleAnimStart = 3001;//动画播放
        public const int WorldBossFresh = 3002;//世界boss刷新数据
        public const int InteractMsgUpdate = 3003;

        public const int UpdateHomewareHouseMsg = 4000;
        public const int UpdateHomeResourceMsg = 4001;
        public const int UpdateHomeBuildingDataMsg = 4002;
        public const int UpdateHomeOperMsg = 4003;
        public const int UpdateHomeTotemMsg = 4004;
        public const int UpdateHomeTotemOffHeroMsg = 4005;
        public const int HandleHomePubOffHero = 4006;
        public const int HandleHomeGetAward = 4007;//领取酒馆奖励
        public const int UpdateHomeRankList = 4008;
        public const int UpdateHomePubDataChange = 4009;
        public const int UpdateHomeFreeSpeedUp = 4010;
        public const int UpdateHomePlayerData = 4011; 
        public const int UpdateHomeExpeditionStart = 4012; 
        public const int UpdateHomeExpeditionRefresh = 4013;
        public const int UpdateHomeInfo = 4014;
        public const int HomeNotify = 4015;
        public const int UpdateMainBuildingMsg = 4016;
        public const int UpdateHomeExpeditionQuickEndSuccess = 4017; // 快速完成远征成功
        public const int UpdateHomeExpeditionGetAward = 4018; // 领取远征奖励
        public const int HandleHomePubEnterHero = 4019; // 英雄入驻
        public const int HomeHideExpedition = 4020; // 远征取消
        public const int HomeBuildingStateChange = 4021; // int pos_index
        public const int HomeTotemActivateUpdate = 4022;
        public const int HomeCharactorData = 4023;
        public const int HomeTotemActivateInfoUpdate = 4024;
        public const int HomeOtherUserInfo = 4025;
        public const int HomePubEffectUpdate = 4026;
        public const int HomeUpdatePubBubbleTips = 4027;


        // {final}

        public delegate void EventHandler(int e, object[] p);

        /// <summary>
        /// This also sets the number of argument-pool slots and the arity of the largest Fire
        /// overload. Because it is private, InitNames, which scans only public fields, never treats
        /// it as an event.
        /// </summary>
        private const int paramLength = 10; // 默认10个参数容量，增大这个值会增大总开销
        /// <summary>
        /// One handler list per event id. A list is created on the first Subscribe and stays in
        /// place even when Unsubscribe empties it; only Clear removes the entry.
        /// </summary>
        private static Dictionary<int, List<EventHandler>> mHandlers;
        /// <summary>
        /// Slot i holds spare arrays of length i + 1, so slot 0 serves one-argument fires and slot
        /// 9 serves ten-argument fires.
        /// </summary>
        private static List<object[]>[] mParamPool; // 参数池
        /// <summary>
        /// Every zero-argument Fire passes this same instance, and ReleaseParamArray never pools
        /// it.
        /// </summary>
        private static object[] empty = new object[0]; // 用于传0参数，节约内存
        /// <summary>
        /// These are reusable snapshot lists, one taken per running Fire, so nested Fires each get
        /// their own.
        /// </summary>
        private static List<List<EventHandler>> mCopyPool; // 临时Hanlers的泡沫

        /// <summary>
        /// Filled by InitNames and read by EventName for log messages.
        /// </summary>
        public static Dictionary<int, string> eventNames;

        /// <summary>
        /// The handler dictionary is created before Init, and Init runs once before any member of
        /// the class is first used. An exception from InitNames here surfaces as a
        /// TypeInitializationException, which leaves the class unusable.
        /// </summary>
        static GameEvent()
        {
            mHandlers = new Dictionary<int, List<EventHandler>>();
            Init();
        }

        /// <summary>
        /// There is no duplicate check: subscribing the same handler twice makes each Fire call it
        /// twice.
        /// </summary>
        public static void Subscribe(int e, EventHandler h)
        {
            List<EventHandler> listeners;
            if (!mHandlers.TryGetValue(e, out listeners)) {
                mHandlers.Add(e, listeners = new List<EventHandler>());
            }
            listeners.Add(h);
        }

        /// <summary>
        /// Delegate equality compares target and method, so a freshly created method-group delegate
        /// matches the one subscribed earlier. Only the first matching entry is removed, and an
        /// unknown event or handler is a no-op.
        /// </summary>
        public static void Unsubscribe(int e, EventHandler h)
        {
            List<EventHandler> listeners;
            if (mHandlers.TryGetValue(e, out listeners)) {
                for (int i = 0; i < listeners.Count; i++) {
                    if (listeners[i] == h) {
                        listeners.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// This drops the whole list from the dictionary. A Fire already running on that event
        /// keeps its local reference, so it still calls the handlers in that list.
        /// </summary>
        public static void Clear(int e)
        {
            mHandlers.Remove(e);
        }

        private static void Init()
        {
            InitNames();
            InitParamPool();
            InitCopyPool();
        }

        /// <summary>
        /// This is the shared dispatch step for every public overload. Handlers receive the pooled
        /// array p, which is cleared and may be reused by a later Fire once this call returns, so
        /// they must read its values during the call.
        /// </summary>
        private static void Fire(int e, object[] p)
        {
            List<EventHandler> listeners;
            if (mHandlers.TryGetValue(e, out listeners)) {
                // Handlers run over a snapshot, so a handler that Subscribes or Unsubscribes
                // during dispatch cannot shift the indices of this loop. Handlers added during
                // dispatch are first called on the next Fire.
                List<EventHandler> copy = CopyList(listeners);
                for (int i = 0; i < copy.Count; i++) {
                    EventHandler h = copy[i];
                    // This skips handlers that an earlier handler in this same dispatch has
                    // unsubscribed. For example, Handler0 removing Handler1 stops Handler1 from
                    // running even though it is in the snapshot.
                    if (listeners.Contains(h)) {
                        try {
                            h(e, p);
                        } catch (System.Exception ex) {
                            // The throwing handler is removed from the live list, so later Fires
                            // of this event never call it again; dispatch then continues with the
                            // next snapshot entry.
                            listeners.Remove(h);
                            UnityEngine.Debug.LogError(ErrorMsg(e, h, ex));
                        }
                    }
                }
                // The snapshot goes back to mCopyPool, and the ref parameter nulls the local copy.
                ReleaseCopiedList(ref copy);
            }
        }

        /// <summary>
        /// Handlers on live Unity objects are reported with the object's name. Static handlers have a
        /// null Target and, like destroyed Unity objects, fall to the second branch, which names the reflected type.
        /// </summary>
        private static string ErrorMsg(int ev, EventHandler h, System.Exception e)
        {
            string msg;
            if (h.Target is UnityEngine.Object && (h.Target as UnityEngine.Object) != null) {
                msg = string.Format("<b>{4}:</b> event handler ([{0}]{1}.[{2}]) throws exception:\n{3}",
                    h.Target.GetType().Name, (h.Target as UnityEngine.Object).name, h.Method, e, EventName(ev));
            } else {
                msg = string.Format("<b>{3}:</b> event handler ([{0}].[{1}]) throws exception:\n{2}", h.Method.ReflectedType, h.Method, e, EventName(ev));
            }
            return msg;
        }

        private static void InitParamPool()
        {
            mParamPool = new List<object[]>[paramLength];
            // i runs from 1 to 10 and places one preallocated array of length i in slot i - 1.
            for (int i = 1, imax = mParamPool.Length; i <= imax; i++) {
                List<object[]> entry;
                List<object[]> entries = new List<object[]>();
                entries.Add(new object[i]);
                entry = entries;
				mParamPool[i - 1] = entry;
            }
		}

        /// <summary>
        /// For len 0 this returns the shared empty array. Otherwise it pops the newest spare array
        /// from slot len - 1; for example, len 3 uses slot 2. If a nested Fire has already taken
        /// that slot's array, it creates a new one, which is added to the pool on release. A len
        /// above paramLength would index past the pool.
        /// </summary>
        private static object[] ParamArray(int len)
        {
            if (len == 0) {
                return empty;
            }

            List<object[]> pool = mParamPool[len - 1];
            object[] reused;
            if (pool.Count > 0) {
				reused = pool[pool.Count - 1];
				pool.RemoveAt(pool.Count - 1);
            } else {
                reused = new object[len];
            }
            Array.Clear(reused, 0, reused.Length);
            return reused;
        }

        /// <summary>
        /// This clears the array so the pool holds no references to arguments, then pushes it back.
        /// The pool is not capped, so it keeps as many arrays as the deepest nesting ever needed.
        /// </summary>
        private static void ReleaseParamArray(object[] array)
        {
            int len = array.Length;
            if (len > 0) {
                Array.Clear(array, 0, len);
                mParamPool[len - 1].Add(array);
            }
        }

        private static void InitCopyPool()
        {
            mCopyPool = new List<List<EventHandler>>();
            // Three snapshot lists of capacity 16 are preallocated, enough for dispatch nested
            // three deep without allocating.
            for (int i = 0; i < 3; i++) {
                mCopyPool.Add(new List<EventHandler>(16));
            }
        }

		/// <summary>
		/// 从池子里返回列表的拷贝，池中预置3个列表，不够时新建，用完归还池子
		/// </summary>
		/// <param name="list">例表</param>
		/// <returns></returns>
        private static List<EventHandler> CopyList(List<EventHandler> list)
        {
			List<EventHandler> copy;
            // Each running Fire holds one list until it returns. Four nested Fires, as in the
            // recursion test, empty the three preset lists and create a fourth, and after release
            // the pool holds four.
            if (mCopyPool.Count > 0) {
				copy = mCopyPool[mCopyPool.Count - 1];
				mCopyPool.RemoveAt(mCopyPool.Count - 1);
            } else {
				copy = new List<EventHandler>(16);
			}
			copy.Clear();
            copy.AddRange(list);
            return copy;
        }

        private static void ReleaseCopiedList(ref List<EventHandler> list)
        {
			list.Clear();
			mCopyPool.Add(list);
            // Nulling the caller's variable keeps it from using a list that now belongs to the
            // pool.
            list = null;
        }

        /// <summary>
        /// This turns an id into its constant's name for logs; for example, 1999 gives
        /// "OnPanelShow". An id that matches no constant is returned as its decimal text.
        /// </summary>
        public static string EventName(int ev)
        {
            string name;
            if (!eventNames.TryGetValue(ev, out name)) {
                name = ev.ToString();
            }
            return name;
        }

        private static void InitNames()
        {
			GameEvent.eventNames = new Dictionary<int, string>();
            // IsLiteral keeps only const fields, so the public static eventNames field is skipped.
            foreach (FieldInfo info in typeof(GameEvent).GetFields(BindingFlags.Static | BindingFlags.Public)) {
                if (info.IsLiteral) {
                    // Every public const of this class is unboxed to int, so a const of any other
                    // type would throw here during type initialization.
                    int v = (int)info.GetValue(null);
                    if (eventNames.ContainsKey(v)) {
                        throw new System.Exception(string.Format("{0} is duplicated, current mapping is {1}:{0}", v, eventNames[v]));
                    }
                    eventNames.Add(v, info.Name);
                }
            }
        }

        /// <summary>
        /// This needs no pool round trip: ParamArray(0) returns the shared empty array, and
        /// ReleaseParamArray ignores it.
        /// </summary>
        public static void Fire(int e)
        {
            object[] p = ParamArray(0);
            Fire(e, p);
            ReleaseParamArray(p);
        }

        /// <summary>
        /// Each overload takes an array of its exact arity, fills it in order, dispatches, and
        /// returns it to the pool, so p.Length in a handler always equals the number of arguments
        /// passed.
        /// </summary>
        public static void Fire(int e, object p0)
        {
            object[] p = ParamArray(1);
            p[0] = p0;
            Fire(e, p);
            ReleaseParamArray(p);
        }

        public static void Fire(int e, object p0, object p1)
        {
            object[] p = ParamArray(2);
            p[0] = p0;
            p[1] = p1;
            Fire(e, p);
            ReleaseParamArray(p);
        }

        public static void Fire(int e, object p0, object p1, object p2)
        {
            object[] p = ParamArray(3);
            p[0] = p0;
            p[1] = p1;
            p[2] = p2;
            Fire(e, p);
            ReleaseParamArray(p);
        }

        public static void Fire(int e, object p0, object p1, object p2, object p3)
        {
            object[] p = ParamArray(4);
            p[0] = p0;
            p[1] = p1;
            p[2] = p2;
            p[3] = p3;
            Fire(e, p);
            ReleaseParamArray(p);
        }

        public static void Fire(int e, object p0, object p1, object p2, object p3, object p4)
        {
            object[] p = ParamArray(5);
            p[0] = p0;
            p[1] = p1;
            p[2] = p2;
            p[3] = p3;
            p[4] = p4;
            Fire(e, p);
            ReleaseParamArray(p);
        }

        public static void Fire(int e, object p0, object p1, object p2, object p3, object p4, object p5)
        {
            object[] p = ParamArray(6);
            p[0] = p0;
            p[1] = p1;
            p[2] = p2;
            p[3] = p3;
            p[4] = p4;
            p[5] = p5;
            Fire(e, p);
            ReleaseParamArray(p);
        }

        public static void Fire(int e, object p0, object p1, object p2, object p3, object p4, object p5, object p6)
        {
            object[] p = ParamArray(7);
            p[0] = p0;
            p[1] = p1;
            p[2] = p2;
            p[3] = p3;
            p[4] = p4;
            p[5] = p5;
            p[6] = p6;
            Fire(e, p);
            ReleaseParamArray(p);
        }

        public static void Fire(int e, object p0, object p1, object p2, object p3, object p4, object p5, object p6, object p7)
        {
            object[] p = ParamArray(8);
            p[0] = p0;
            p[1] = p1;
            p[2] = p2;
            p[3] = p3;
            p[4] = p4;
            p[5] = p5;
            p[6] = p6;
            p[7] = p7;
            Fire(e, p);
            ReleaseParamArray(p);
        }

        public static void Fire(int e, object p0, object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8)
        {
            object[] p = ParamArray(9);
            p[0] = p0;
            p[1] = p1;
            p[2] = p2;
            p[3] = p3;
            p[4] = p4;
            p[5] = p5;
            p[6] = p6;
            p[7] = p7;
            p[8] = p8;
            Fire(e, p);
            ReleaseParamArray(p);
        }

        /// <summary>
        /// This uses the last pool slot, paramLength - 1, which is why ten arguments is the
        /// maximum.
        /// </summary>
        public static void Fire(int e, object p0, object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8, object p9)
        {
            object[] p = ParamArray(paramLength);
            p[0] = p0;
            p[1] = p1;
            p[2] = p2;
            p[3] = p3;
            p[4] = p4;
            p[5] = p5;
            p[6] = p6;
            p[7] = p7;
            p[8] = p8;
            p[9] = p9;
            Fire(e, p);
            ReleaseParamArray(p);
        }
    }
}
