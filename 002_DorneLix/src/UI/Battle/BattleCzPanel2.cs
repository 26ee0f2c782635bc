/*
 * Drives the in-battle HUD for the conflict-zone mode. Battle start or a full resync finds the
 * ConflictZone2 scene widget and the local player. After that, each frame in battle it refreshes
 * the capture bar and its effects, the matchpoint countdown, the kill/death/score counters and the
 * revive countdown. Other event handlers reposition parts of the shared BattlePanel when the first
 * guided task ends, show global-event and boss-refresh notices, hide effects while the settings
 * panel is open, and mirror layout groups to the saved left/right habit. Layout-change events are
 * ignored until InitLayout, started from Start, has applied the saved habits, and
 * bossRefreshNotice must be chosen by ShowPanel or Set before a boss notice arrives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Adam.SceneDirectors;
using static DorneLix.Atlas;
using DorneLix.Network;

namespace DorneLix.UI.Battle
{
	public class BattleCzPanel2 : Panel
	{
		/// <summary>
		/// 对手的背景，以此大小来调整上方角落出现的位置
		/// </summary>
		public UISprite background;
		public UIProgressBar progress;
		/// <summary>
		/// Index 0 shows the local camp's side and index 1 the rival's; UpdateProgressFx indexes
		/// both directly, so at least two entries are needed.
		/// </summary>
		public ProgressFxController[] progressFx;
		public GameObject FxParent;
		public Transform[] guidePos;
		public GameObject pause;
		
		public UILabel myPerc;
		public UILabel rivalPerc;
		
		public BattleKdsBoard.Kds kds;
		public GameObject kdsBoardBtn;
		public BattleKdsBoard kdsBoard;
		public MatchpointCountdown matchpointCountdown;
		public ReviveCountdown reviveCountdown;
		public UILabel globalEventNotify;
		/// <summary>
		/// String-table keys indexed by the type sent with PvpGlobalEvent; a type outside this
		/// array is ignored.
		/// </summary>
		public string[] globalEventDict;
		
		public UILabel[] bossRefreshNotices;
		/// <summary>
		/// Keys for the boss notice: index 0 is the countdown format (its {0} gets whole seconds)
		/// and the text for an egg level in depth with the born point, while 1 and 2 are picked by
		/// side in FindEggs.
		/// </summary>
		public string[] bossRefreshDict;
		public float BossWorningTime;
		// 上半场区域
		public UIWidget upperArea;
		
		[System.Serializable]
		public class Layout
		{
			public Transform[] tf;
			[System.NonSerialized]
			public BattlePanelLayout.Habit habit = BattlePanelLayout.Habit.Right;
		}

		/// <summary>
		/// Indexed by BattlePanelLayout.Part as an int; InitLayout uses 0 for the upper part and 1
		/// for the lower.
		/// </summary>
		public Layout[] layout;
		
		private ConflictZone2 mConflictZone;
		private ConflictZone2.Player mLocalPlayer;
		/// <summary>
		/// Last zone points drawn, so Update recomputes the bar only when ConflictZone2.pts
		/// changes.
		/// </summary>
		private int mPts;

		/// <summary>
		/// Reference point from the latest boss notice; FindEggs compares the egg against it and
		/// then clears it.
		/// </summary>
		private Transform bornPos;
		private UILabel bossRefreshNotice = null;
		private List<NeutralBoss3v3> eggs = new List<NeutralBoss3v3>();
		/// <summary>
		/// While true, Update does nothing; Init clears it only after finding both the zone and the
		/// local player.
		/// </summary>
		public bool stop
		{
			get; set;
		}
		protected override void OnEventSetup()
		{
			// pause
			UIEventListener.Get(pause).onClick = OnPauseClicked;
			UIEventListener.Get(kdsBoardBtn).onClick = OnKdsBoardToggled;
			GameEvent.Subscribe(GameEvent.BattleStart, Init);
			GameEvent.Subscribe(GameEvent.PlayerRecvFullSync, Init);
			GameEvent.Subscribe(GameEvent.GuideBattleFirstTaskFin, ShowPanel);
			GameEvent.Subscribe(GameEvent.BattleEnding, OnBattleEnding);
			GameEvent.Subscribe(GameEvent.PvpGlobalEvent, OnPvpGlobalEvent);
			GameEvent.Subscribe(GameEvent.PvpBossNotice, OnBossNoticeFresh);
			GameEvent.Subscribe(GameEvent.FightSetOpen, OnFightSetOpen);
			GameEvent.Subscribe(GameEvent.BattlePanelLayoutChanged, OnBattlePanelLayoutChanged);
		}

		protected override void OnDestroy()
		{
			GameEvent.Unsubscribe(GameEvent.BattleStart, Init);
			GameEvent.Unsubscribe(GameEvent.PlayerRecvFullSync, Init);
			GameEvent.Unsubscribe(GameEvent.GuideBattleFirstTaskFin, ShowPanel);
			GameEvent.Unsubscribe(GameEvent.BattleEnding, OnBattleEnding);
			GameEvent.Unsubscribe(GameEvent.PvpGlobalEvent, OnPvpGlobalEvent);
			GameEvent.Unsubscribe(GameEvent.FightSetOpen, OnFightSetOpen);
			GameEvent.Unsubscribe(GameEvent.PvpBossNotice, OnBossNoticeFresh);
			GameEvent.Unsubscribe(GameEvent.BattlePanelLayoutChanged, OnBattlePanelLayoutChanged);

			base.OnDestroy();
		}

		void Update()
		{
			if (stop)
			{
				return;
			}

			if (null != BattlefieldManager.Instance && BattlefieldManager.Instance.inBattle)
			{
				if (null != mConflictZone && null != mLocalPlayer)
				{
					// Redraw the percentages only on a point change; the effects below still run
					// every frame because players can enter or leave the zone without changing
					// pts.
					if (mPts != mConflictZone.pts)
					{
						UpdateProgress();
					}

					UpdateProgressFx();

					matchpointCountdown.Update(mConflictZone, mLocalPlayer.battlePlayer.camp);
				}

				kds.Update();
				reviveCountdown.Update();
			}
		}

		// 初始化时，或者断线重连后
		private void Init(int e, object[] p)
		{
			mConflictZone = SceneWidgetManager.Instance.root.FindWidget<ConflictZone2>();	
			eggs = SceneWidgetManager.Instance.root.FindWidgets<NeutralBoss3v3>();
			if (null == mConflictZone)
			{
				return;
			}
			
			mLocalPlayer = mConflictZone.GetPlayer(NetworkManager.Instance.Guid);
			
			if (null == mLocalPlayer)
			{
				return;
			}
			
			UpdateProgress();
			kds.Init(mLocalPlayer);
			kdsBoard.Init(mConflictZone, mLocalPlayer);
			reviveCountdown.Init();
			stop = false;
		}
		
		// 新手引导结束，战场开始
		void ShowPanel(int e , object[] p)
		{
			BattlePanel battlePanel = UIManager.Instance.GetPanel<BattlePanel>();
			if (null != battlePanel)
			{
				// Each upper-left element moves down by this panel's background height, once for
				// each time ShowPanel runs.
				for (int i =0; i < battlePanel.upperLeft.Count; ++i)
				{
					Vector3 trans = battlePanel.upperLeft[i].localPosition;
					trans.y -= background.height;
					battlePanel.upperLeft[i].localPosition = trans;
				}
				
				for (int i = 0; i < battlePanel.upperRight.Count; ++i)
				{
					battlePanel.upperRight[i].gameObject.SetActive(false);
				}

				UIWidget topWindow = battlePanel.minimapTexture.transform.parent.parent.GetComponent<UIWidget>();
				topWindow.gameObject.SetActive(true);

				battlePanel.killInfomation.parent.SetActive(true);
				
				Vector3 posMark = battlePanel.hostMark.transform.localPosition;
				// Puts the host mark under the background with a 65-unit gap; e.g. background y
				// 300, height 80, mark height 40 gives 300 - 80 - 20 - 65 = 135.
				posMark.y = this.background.transform.localPosition.y - this.background.height - battlePanel.hostMark.height * 0.5f - 65f;
				battlePanel.hostMark.transform.localPosition = posMark;
				
				BattlePanelLayout.Habit habit = BattlePanelLayout.Get(BattlePanelLayout.Part.Down);
				// The lower part's habit picks the label: Right uses notice 0, any other habit
				// notice 1; Set repeats this choice on later layout changes.
				bossRefreshNotice = (habit == BattlePanelLayout.Habit.Right ? bossRefreshNotices[0] : bossRefreshNotices[1]);
				
				battlePanel.killInfomation.Init();
			}
			Show = true;
		}
		
		protected override void Start()
		{
			base.Start();
			
			StartCoroutine(InitLayout());
		}
		
		private void OnBattleEnding(int e, object[] p)
		{
			matchpointCountdown.gameObject.SetActive(false);
			reviveCountdown.widget.gameObject.SetActive(false);
			kdsBoardBtn.gameObject.SetActive(false);
		}

		private void OnPvpGlobalEvent(int e, object[] p)
		{
			// p[0] carries the event type as an int.
			int type = (int)p[0];
			if (type >= 0 && type < globalEventDict.Length)
			{
				globalEventNotify.text = DorneLix.Table.StringTable.getValue(globalEventDict[type]);
				TweenAlpha tween = globalEventNotify.GetComponent<TweenAlpha>();
				if (null != tween)
				{
					tween.ResetToBeginning();
					tween.PlayForward();
				}
			}
		}

		/// <summary>
		/// Polls once per frame until an active egg exists, keeping the last active one in list
		/// order, and always yields at least once. It then compares root-space positions with
		/// bornPos: a smaller z with a smaller x gives key 2 and with a larger x key 1, a larger z
		/// reverses this, and equal z gives key 0. For example, egg (-5, 0, -10) against born (0,
		/// 0, 0) gives key 2. When z differs but x is equal, the text is left as it was.
		/// </summary>
		private IEnumerator FindEggs()
		{
			Root root = SceneWidgetManager.Instance.root;
			NeutralBoss3v3 egg = null;
			while (egg == null)
			{
				for (int i = 0; i < eggs.Count; ++i)
				{
					if (eggs[i].gameObject.activeSelf)
					{
						egg = eggs[i];
					}
				}
				yield return null;
			}
			Vector3 v3 = root.transform.TransformPoint(egg.transform.localPosition);
			Vector3 rv3 = root.transform.TransformPoint(bornPos.localPosition);
			
			if (v3.z < rv3.z)
			{
				if (v3.x - rv3.x < 0)
				{
					bossRefreshNotice.text = DorneLix.Table.StringTable.getValue(bossRefreshDict[2]);
				}
				else if (v3.x - rv3.x > 0)
				{
					bossRefreshNotice.text = DorneLix.Table.StringTable.getValue(bossRefreshDict[1]);
				}
			}
			else if (v3.z > rv3.z)
			{
				if (v3.x - rv3.x < 0)
				{
					bossRefreshNotice.text = DorneLix.Table.StringTable.getValue(bossRefreshDict[1]);
				}
				else if (v3.x - rv3.x > 0)
				{
					bossRefreshNotice.text = DorneLix.Table.StringTable.getValue(bossRefreshDict[2]);
				}
			}
			else
			{
				bossRefreshNotice.text = DorneLix.Table.StringTable.getValue(bossRefreshDict[0]);
			}
			bornPos = null;
			// Marks the notice cycle as finished, so the next boss notice replays the fade tween.
			mBossTimer = -1;
		}

		/// <summary>
		/// Last countdown received; negative means no notice cycle is running.
		/// </summary>
		private float mBossTimer = -1;
		
		/// <summary>
		/// p[0] is the born Transform and p[1] the remaining seconds. A positive timer shows
		/// (int)timer + 1 seconds, so 2.3 shows 3. A timer of zero or less starts FindEggs; because
		/// that coroutine yields first, mBossTimer is set to this timer before FindEggs resets it
		/// to -1.
		/// </summary>
		void OnBossNoticeFresh(int e, object[] p)
		{
			// The fade tween restarts only at the start of a cycle, not on every countdown tick.
			if (mBossTimer < 0)
			{
				TweenAlpha tween = bossRefreshNotice.GetComponent<TweenAlpha>();
				if (null != tween)
				{
					tween.ResetToBeginning();
					tween.PlayForward();
				}
			}
			bornPos = (Transform)p[0];
			float timer = (float)p[1];
			if (timer > 0)
			{
				bossRefreshNotice.text = string.Format(DorneLix.Table.StringTable.getValue(bossRefreshDict[0]), (int)timer + 1);
			}
			else
			{
				StartCoroutine(FindEggs());
			}
			mBossTimer = timer;
		}
		
		// 设置界面是打开的
		void OnFightSetOpen(int e, object[] p)
		{
			// p[0] is true while the settings panel is open; the effect parent and every child of
			// the UI camera are set to the opposite state.
			bool set = (bool)p[0];
			FxParent.SetActive(!set);
			Camera mainCamera = UICamera.mainCamera;
			for (int i = 0; i < mainCamera.transform.childCount; ++i)
			{
				Transform child = mainCamera.transform.GetChild(i);
				child.gameObject.SetActive(!set);
			}
		}

		private bool initLayout;
		/// <summary>
		/// Waits for the end of the first frame before reading the saved habits, index 0 for the
		/// upper part and 1 for the lower, then lets layout-change events through.
		/// </summary>
		private IEnumerator InitLayout()
		{
			yield return new WaitForEndOfFrame();

			var habitList = BattlePanelLayout.data.battle_panel_layout;
			var upHabit = (BattlePanelLayout.Habit)habitList[0];
			var downHabit = (BattlePanelLayout.Habit)habitList[1];

			Set(0, upHabit);
			Set(1, downHabit);

			initLayout = true;
		}

		/// <summary>
		/// Mirroring negates x, so a second mirror restores the layout (120 becomes -120, then 120
		/// again); comparing with the stored habit keeps each group mirrored at most once per habit
		/// switch.
		/// </summary>
		private void Set(int part, BattlePanelLayout.Habit habit)
		{
			var l = layout[part];
			if (l.habit != habit)
			{
				SetMirrorTransform(l.tf);
				l.habit = habit;
			}

			if (part == (int)BattlePanelLayout.Part.Down)
			{
				bossRefreshNotice = (habit == BattlePanelLayout.Habit.Right ? bossRefreshNotices[0] : bossRefreshNotices[1]);
			}
		}

		private void OnBattlePanelLayoutChanged(int e, object[] p)
		{
			if (!initLayout)
			{
				return;
			}
			// p[0] is the habit and p[1] the part, both sent as ints.
			var habit = (BattlePanelLayout.Habit)((int)p[0]);
			var part = (BattlePanelLayout.Part)((int)p[1]);
			Set((int)part, habit);
		}

		private void SetMirrorTransform(Transform[] tfs)
		{
			for (int i = 0; i < tfs.Length; i++)
			{
				var tf = tfs[i];			
				var position = tf.localPosition;
				position.x = -position.x;
				tf.localPosition = position;
			}
		}

		/// <summary>
		/// Rounding up the local share keeps the two labels summing to 100: 0.423 becomes 43% for
		/// the local camp and 57% for the rival.
		/// </summary>
		private void UpdateProgress()
		{
			mPts = mConflictZone.pts;
			float percent = mConflictZone.Progress(mLocalPlayer.battlePlayer.camp);
			progress.value = percent;
			int value = Mathf.CeilToInt(percent*100f);
			myPerc.text = string.Format("{0}%", value);
			rivalPerc.text = string.Format("{0}%", 100-value);
		}
		
		/// <summary>
		/// dir is the net count of zone occupants, +1 for each local-camp player and -1 for each
		/// other player. A balanced zone shows both effects slow, or hides them if nobody is in the
		/// zone. Otherwise only the leading side's effect turns on, with speed set from the enum
		/// value 3 - |dir|, so a lead of one gives 2 and a lead of two gives 1. Effect values
		/// follow the bar, with the rival's effect mirrored.
		/// </summary>
		private void UpdateProgressFx()
		{
			int dir = 0;
			bool inZone = false;
			Dictionary<ulong, ConflictZone2.Player>.Enumerator etor = mConflictZone.players.GetEnumerator();
			while (etor.MoveNext())
			{
				ConflictZone2.Player player = etor.Current.Value;
				inZone |= player.inZone;
				if (player.inZone)
				{
					dir += player.battlePlayer.camp == mLocalPlayer.battlePlayer.camp ? 1 : -1;
				}
			}
			
			if (dir == 0)
			{
				for (int i = 0; i < progressFx.Length; ++i)
				{
					progressFx[i].gameObject.SetActive(inZone);
					progressFx[i].speed = ProgressFxController.Speed.Slow;
				}
			}
			else
			{
				progressFx[0].gameObject.SetActive(dir > 0);
				progressFx[1].gameObject.SetActive(dir < 0);
				if (dir > 0)
				{
					progressFx[0].speed = (ProgressFxController.Speed)(3 - dir);
				}
				else
				{
					progressFx[1].speed = (ProgressFxController.Speed)(3 + dir);
				}
			}
			
			progressFx[0].value = progress.value;
			progressFx[1].value = 1 - progress.value;
		}
		
		void OnPauseClicked(GameObject go)
		{
			if (BattlefieldManager.Instance.inBattle)
			{
				if (SceneDirector.Instance.Contains<TransportInScene>() == false) // 传送门中不能操作
				{
					StartCoroutine(UIManager.Instance.AsyncGetPanel<FightSetPanel>(OpenFightSetPanel));
				}
			}
		}
		
		void OnKdsBoardToggled(GameObject go)
		{
			kdsBoard.Toggle();
		}
		
		/// <summary>
		/// Callback for the asynchronous panel load; it opens the settings panel once it exists.
		/// </summary>
		static void OpenFightSetPanel(Panel p)
		{
			FightSetPanel set = p as FightSetPanel;
			set.Open();
		}
	}
}
