/*
 * The main world-boss activity panel. It switches between a waiting view with a countdown and a
 * fight view with a live HP bar. It also shows a rendered boss model, the join count and a short
 * leaderboard, and has buttons to enter the boss scene, open help, view rankings, claim the
 * ranking reward and close. OnEventSetup caches the activity adapter and its open message and
 * subscribes to refresh and rank events. Open computes the countdown, then ShowBasicInfo sets the
 * static text and the model, and UpdateInfo sets the values that change. UpdateInfo also runs on
 * WorldBossFresh and on the activity notifier. Each drop in HP since the previous update spawns
 * floating damage text.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using System;
using DorneLix.Network;
using proto;
using DorneLix.Interact;
using DorneLix.Adam;
using System.Collections;
using table;
namespace DorneLix.UI
{
	public class WorldBossPanel : Panel {
		
		public GameObject objHelp;
		public GameObject objScanRank;
		public GameObject objGo;
		public GameObject objClose;
		public UILabel lbAppearTime;
		public UILabel lbBtnName;
		public UILabel lbScanRankName;
		public AvatarRotator avatarRotator;
		public UITexture avatarTexture;
		public GameObject objWaiting;
		public UILabel lbCountDown;
		public UILabel lbWaitName;
		public UILabel lbWaitAttr;
		public UILabel lbWaitHp;
		public GameObject objGetAward;
		public GameObject objBeginning;
		public UISlider blood;
		public UILabel lbBeginName;
		public UILabel lbBeginAttr;
		public UILabel lbBeginHp;
		public UILabel lbJoinNum;
		public GameObject objRed;
		public WBTinyRankList tinyRank;
		public GameObject bloodAnimator;
		public GameObject objBtnEffect;
		public HUDText hudText;
		public Gradient gradient;
		public Color effectColor;
		
		
		private AvatarRenderer mAvatarRenderer;
		
		private ActivityAdapterWorldBoss mAdater;
		private MSG_SC_ActivityOpen openMsg;
		private float mTimer;
		private System.DateTime mCurrentTime;
		
		/// <summary>
		/// mLastLeftHp is the left HP from the previous UpdateSlider call; mTotalHp is the
		/// formatted total set in ShowBasicInfo; mTimeLeft is the number of seconds until
		/// next_time, counted down by UpdateTimer.
		/// </summary>
		float mLastLeftHp;
		string mTotalHp;
		float mTimeLeft;
		/// <summary>
		/// Each state shows its own view object and hides the other.
		/// </summary>
		public State currentState
		{
			set
			{
				objWaiting.SetActive(value == State.WAITING);
				objBeginning.SetActive(value == State.BEGIN);
			}
		}
		
		/// <summary>
		/// Default size, position, curves and vibration settings for floating damage numbers.
		/// </summary>
		private Plan plan = new Plan();
		
		void Update()
		{
			UpdateTimer();
		}
		
		/// <summary>
		/// Removes the three GameEvent handlers added in OnEventSetup.
		/// </summary>
		protected override void OnDestroy ()
		{
			GameEvent.Unsubscribe (GameEvent.HandleRankListAward,FreshAward);
			GameEvent.Unsubscribe (GameEvent.HandleRankListMsg,OpenRankList);
			GameEvent.Unsubscribe (GameEvent.WorldBossFresh,UpdateInfo);
			base.OnDestroy ();
		}
		
		/// <summary>
		/// Hands the avatar renderer back to AvatarRendererManager whenever the panel is disabled.
		/// </summary>
		private void OnDisable()
		{
			AvatarRendererManager.Instance.Delete(ref mAvatarRenderer);
		}	

		/// <summary>
		/// openMsg is first read here and checked by Open; UpdateInfo reads the adapter and its
		/// message again on every call.
		/// </summary>
		protected override void OnEventSetup()
		{	
			UIManager.Instance.activityNotifyer.Register(this, UpdateInfo);
			
			mAdater = ActivityManager.Instance.GetActivity ((uint)table.ActivityIDDefine.WORLD_BOSS_ACTIVITY) as ActivityAdapterWorldBoss;
			openMsg = mAdater.openMsg;
			mCurrentTime = GameClock.now;
			UIEventListener.Get(objGo).onClick = GotoScene;
			
			
			UIEventListener.Get(objHelp).onClick = HelpClick;
			UIEventListener.Get(objClose).onClick = CloseClick;
			UIEventListener.Get(objGetAward).onClick = GetAward; 
			UIEventListener.Get(objScanRank).onClick = ScanRank;
			GameEvent.Subscribe (GameEvent.HandleRankListAward,FreshAward);
			GameEvent.Subscribe (GameEvent.HandleRankListMsg,OpenRankList);
			GameEvent.Subscribe (GameEvent.WorldBossFresh,UpdateInfo);
			bloodAnimator.SetActive(false);
		}



		protected override void OnInvisible()
		{
		}

		void CloseClick(GameObject go)
		{
			// Tells the server that the activity panel closed, then hides it.
			MSG_CS_ActivityPanelClose msg = new MSG_CS_ActivityPanelClose();
			msg.actiivty_id = 7;
			
			NetworkManager.Instance.SendMessage(msg, false);
			
			this.Show = false;
		}
		
		public void Open()
		{
			// Without an open message or boss info, Open logs an error and leaves the panel
			// hidden.
			if(openMsg == null)
			{
				
				Debug.LogError(GetType().Name + " Open(): no activity open msg data");
				return ;
			}
			if(openMsg.world_boss_info == null)
			{
				Debug.LogError(GetType().Name + " Open(): no world boss info data");
				return ;
			}
			this.Show = true;
			// Seconds from now until next_time; a next_time 90 minutes away gives 5400.
			mTimeLeft = (float)(GameClock.ToDateTime(mAdater.Info.next_time) - GameClock.now).TotalSeconds;
			ShowBasicInfo();
			UpdateInfo();
		}
		
		public void UpdateInfo()
		{			
			mAdater = ActivityManager.Instance.GetActivity ((uint)table.ActivityIDDefine.WORLD_BOSS_ACTIVITY) as ActivityAdapterWorldBoss;
			ulong damage = mAdater.Info.world_boss_info.total_damage;
			openMsg = mAdater.openMsg;
			// When display is true the fight view is shown, otherwise the waiting view.
			this.currentState = mAdater.Info.display ? State.BEGIN : State.WAITING;
			
			
			
			this.lbJoinNum.text = mAdater.openMsg.world_boss_info.join_player_count.ToString();
			if(tinyRank != null)
			{
				tinyRank.UpdateData(mAdater.openMsg,damage);
			}
			UpdateSlider();	
			
			// The claim button shows only when counters[1] is 0 and damage is non-zero. FreshAward
			// hides it after HandleRankListAward.
			int state = mAdater.Info.counters[1];
			objGetAward.SetActive(state == 0 && damage != 0);
			objBtnEffect.SetActive(mAdater.Info.display);
			
			// Uses mTotalHp from ShowBasicInfo, which Open runs before this method.
			string bossLeftHp = InteractUtility.FormatDamage(openMsg.world_boss_info.left_hp);
			lbBeginHp.text = string.Format("{0}/{1}",bossLeftHp,mTotalHp);			
		}
		
		/// <summary>
		/// A coroutine that creates the avatar renderer on first use and wires its texture to
		/// avatarTexture and the rotator. It then loads the model for animId and turns it 27
		/// degrees about the Y axis.
		/// </summary>
		IEnumerator UpdateModel(int animId)
		{
			if (null == mAvatarRenderer)
			{
				mAvatarRenderer = AvatarRendererManager.Instance.New(-1);
				mAvatarRenderer.renderCamera.transform.localPosition = new Vector3(0, 4.5f, 25.6f);
				avatarRotator.SetAvatarRenderer(mAvatarRenderer);
				avatarTexture.mainTexture = mAvatarRenderer.renderTexture;
			}
			yield return mAvatarRenderer.Load(new AvatarLoader(animId,-1,false,false,false));
			
			// Rotates the model only when the loader holds a game object.
			if (mAvatarRenderer.loader.gameObject)
			{
				mAvatarRenderer.loader.gameObject.transform.localRotation = Quaternion.Euler(0, 27, 0);
			}
		}
		
		private void ShowBasicInfo()
		{	
			DateTime begin = GameClock.ToDateTime(mAdater.Info.next_time);
			// Shows next_time as hours and minutes; 9:05 prints 09:05.
			lbAppearTime.text = string.Format("{0:00}:{1:00}", begin.Hour, begin.Minute);
			WorldBossConfigRecord world = TableManager.Instance.word_boss_config_.GetRecord(openMsg.world_boss_info.boss_id);
			if (world == null)
				return;
			
			mTotalHp = InteractUtility.FormatDamage(openMsg.world_boss_info.total_hp);
			string bossLeftHp = InteractUtility.FormatDamage(openMsg.world_boss_info.left_hp);
			lbWaitHp.text = string.Format("{0}/{1}", bossLeftHp, mTotalHp);
			
			int npcId = world.npc_id;
			InteractSceneNpcRecord interactRecord = TableManager.Instance.interact_scene_npc.GetRecord(npcId);
			if (interactRecord == null)
			{
				return;
			}
			lbBeginName.text = StringTable.getValue(interactRecord.name);
			lbWaitName.text = StringTable.getValue(interactRecord.name);
            // The attribute labels are written only for an in-range element for which
            // GetBeLimitedElemnent returns a known element. Both views then show the boss element
            // name, followed in parentheses by CONTENT05 formatted with that element's name;
            // otherwise the labels keep their old text.
            if (interactRecord.element_type >= 0 && interactRecord.element_type < Text.element_type_string.Length)
			{
				string des = StringTable.getValue("D_ACTIVITY_WORLDBOSS_CONTENT05");
				proto.ElementType beLimitedElement = UICommon.GetBeLimitedElemnent((proto.ElementType)interactRecord.element_type);
				string[] strArry = Text.element_type_string;
				if(beLimitedElement != proto.ElementType.UNKNOWN_ELEMENT)
				{
					string str = string.Format(des,strArry[(int)beLimitedElement]);
					lbBeginAttr.text =  string.Format("{0}({1})",strArry[interactRecord.element_type],str);
					lbWaitAttr.text = string.Format("{0}({1})", strArry[interactRecord.element_type],str);
				}
			}
			// The button labels follow display, matching the view that UpdateInfo chooses.
			lbBtnName.text = mAdater.Info.display ? StringTable.getUiValue("D_UI_WORLD_BOSS_PANEL_09") : StringTable.getUiValue("D_UI_WORLD_BOSS_PANEL_10");
			lbScanRankName.text = mAdater.Info.display ? StringTable.getUiValue("D_UI_WORLD_BOSS_PANEL_07") : StringTable.getUiValue("D_UI_WORLD_BOSS_PANEL_08");
			// Starts loading the boss model each time the basic info is shown. It is skipped when
			// a record lookup above returned early.
			StartCoroutine(UpdateModel(interactRecord.anim_id));
		}
		
		
		/// <summary>
		/// Adds a floating number with a minus sign for an HP loss, using Plan's size and curves
		/// with the panel's gradient and outline color. hp is truncated to an int. Nothing is shown
		/// if HUDText gives no entry.
		/// </summary>
		public void ShowHudText(float hp)
		{
			HUDText.Entry entry = hudText.Add();
			
			if (entry == null)
				return;
			
			HUDText.Param param = entry.param;
			param.fontSize = this.plan.fontSize;
			param.position = this.plan.position;
			param.direction = Vector2.zero;
			param.offsetCurve = this.plan.offsetCurve;
			param.scaleCurve = this.plan.scaleCurve;
			param.vibration = this.plan.vibration;
			param.vibAmplitude = this.plan.vibAmplitude;
			param.vibSpeed = this.plan.vibSpeed;
			param.vibTime = this.plan.vibTime;
			param.effect = UILabel.Effect.None;
			param.effect = UILabel.Effect.Outline8;
			param.effectColor = effectColor;
			param.gradient = gradient;        
			entry.Setup("-", (int)hp, hudText.driftForce);
		}

       
        

		
		public class Plan
		{
			public int fontSize = 21;
			public Vector2 position = new Vector2(0, 30);
			/// <summary>
			/// offsetCurve rises from 0 to 40 over 3 time units; scaleCurve grows from 0 to full
			/// size by 0.25.
			/// </summary>
			public AnimationCurve offsetCurve = new AnimationCurve(new Keyframe[] { new Keyframe(0, 0), new Keyframe(3, 40) });
			public AnimationCurve scaleCurve = new AnimationCurve(new Keyframe[] { new Keyframe(0, 0), new Keyframe(0.25f, 1) });
			public Gradient gradient;
			public bool vibration = false;
			public float vibAmplitude = 3f;
			public float vibSpeed = 35;
			public float vibTime = 0.8f;
		}
		
		public enum State
		{
			WAITING,
			BEGIN,
		}
		
		/// <summary>
		/// Counts mTimeLeft down each frame and shows the whole seconds as h:mm:ss, so 3725 shows
		/// 1:02:05. At zero or below, the label keeps its last text.
		/// </summary>
		private void UpdateTimer()
		{
			mTimeLeft -= Time.deltaTime;
			int timeLeft = (int)mTimeLeft;
			if (timeLeft > 0)
			{
				lbCountDown.text = string.Format("{0}:{1:00}:{2:00}", timeLeft / 3600, timeLeft / 60 % 60, timeLeft % 60);
			}
		}
		
		void GotoScene(GameObject go)
		{
			InterActSceneManager.Instance.Enter(table.InteractSceneType.WORLD_BOSS,openMsg);
		}

		void UpdateSlider()
		{
			WorldBossConfigRecord record = TableManager.Instance.word_boss_config_.GetRecord(openMsg.world_boss_info.boss_id);
			if (record == null)
				return;
			float totalHp = Mathf.Abs((float)openMsg.world_boss_info.total_hp);
			float lefthp = Mathf.Abs((float)openMsg.world_boss_info.left_hp);
			// Only a drop since the previous call shows damage text and restarts the blood
			// animation by turning it off and on again; 800 then 650 shows -150. mLastLeftHp
			// starts at 0, so the first call shows nothing.
			if (lefthp < mLastLeftHp)
			{
				ShowHudText(mLastLeftHp - lefthp);
				this.bloodAnimator.SetActive(false);
				this.bloodAnimator.SetActive(true);
			}
			this.blood.value = lefthp / totalHp;
			mLastLeftHp = lefthp;
		}

		
		void HelpClick(GameObject go)
		{
			// Loads the help panel asynchronously through UIManager and calls its Open once it is
			// ready.
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<WorldBossIllustratePanel>((panel)=>{
				(panel as WorldBossIllustratePanel).Open();
			},false,false));
		}
		
		void GetAward(GameObject go)
		{
			// Requests the ranking reward for rank id 17, the same id that ScanRank and the
			// illustrate panel use.
			MSG_CS_RankAwardGet msg = new MSG_CS_RankAwardGet();
			msg.rank_id = 17;
			
			NetworkManager.Instance.SendMessage(msg, true);

		}
		
		void ScanRank(GameObject go)
		{
			MSG_CS_RankList msg = new MSG_CS_RankList();
			msg.rank_id = 17;
			
			NetworkManager.Instance.SendMessage(msg, true);
		}
		
		/// <summary>
		/// Handles the rank-list reply: p[0] is expected to be an MSG_SC_RankList, which is passed
		/// to the rank-list panel once that panel loads.
		/// </summary>
		void OpenRankList(int e, object[] p)
		{
			MSG_SC_RankList msg = p[0] as MSG_SC_RankList;
			
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<WorldBossRankListPanel>((panel)=>{
				(panel as WorldBossRankListPanel).Open(msg);
			},false,false));
		}
		void FreshAward(int e, object[] p)
		{
			objGetAward.SetActive(false);	
		}
		
		/// <summary>
		/// Event-signature wrapper for WorldBossFresh and the notifier; the arguments are ignored.
		/// </summary>
		void UpdateInfo(int e, object[] p)
		{
			UpdateInfo();
		}  
	}
	
}
