/*
 * Drives a hero level-up tab where experience items raise a hero's level, either by holding an
 * item slot or by one quick-use button. Item use is first applied to a local prediction
 * (LevelPredict.currentLevel/currentExp, through IncExp) and only then reported to the server, so
 * the bar and the attribute preview react at once. Each frame, Update snaps the shown
 * uiLevel/uiExp to that prediction, stepping one level at a time so the attribute table moves with
 * every level. Holding a slot is served by the ContinueUseWatcher coroutine, which uses items
 * repeatedly and sends one batched use message on release. With no items left, quick-use instead
 * asks the server to auto-level the hero, and OnQuickUseFastLevelUpFinish replays the gain
 * locally.
 */
using DorneLix.Adam;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using DorneLix.Network;
using proto;
using table;
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI.Strengthen
{
	public class HeroLevelupPane : TabPane
	{
		/// <summary>
		/// The level limit.
		/// </summary>
		private int levelLimit {
			// The hero's level cap is the player's current level, so IncExp and OnQuickUseClicked
			// stop there even when the hero's MaxLevel is higher.
			get { return UserManager.Instance.DynamicInfo.level*1; }
		}
		public UnityEngine.GameObject tabRed;

		/// <summary>
		/// Widgets of the level bar set in the inspector: the level label, the "exp/max" text, a
		/// max-level marker shown in place of that text, and the bar itself.
		/// </summary>
		[System.Serializable]
		public class LevelProgress
		{
			public UILabel level;
			public UILabel progress;
			public GameObject max;
			public UIProgressBar bar;
			public float followSpeed = 10;
			public float error = 0.01f;
		}
		public LevelProgress levelProgress;


		/// <summary>
		/// 属性改善
		/// </summary>
		public AttrPane attrPane;
		public Vector3 attrPanePosition;

		/// <summary>
		/// Item ids for the first slots; SetupItems always builds maxItems slots and leaves any
		/// beyond this array as empty placeholders.
		/// </summary>
		public int[] levelupItems;
		public int maxItems = 6;

		/// <summary>
		/// Holds two states: currentLevel/currentExp is the hero after all locally applied exp,
		/// while uiLevel/uiExp is what the bar shows and trails behind it. attrs has five rows
		/// (combat power, attack, HP, defence, speed); column 0 holds values at uiLevel and column
		/// 1 the preview for uiLevel + 1.
		/// </summary>
		class LevelPredict
		{
			public int currentLevel = 0;
			public int currentExp = 0;

			public int uiLevel = 0;
			public int uiExp = 0;

			private UserHero mHero = null;

			private List<int> mAllAttrs = new List<int>();
            public int[,] attrs = new int[5, 2];

			/// <summary>
			/// Column 1 is filled with the hero's live stats so that AttrPredict can shift them
			/// into column 0 before computing the next-level preview.
			/// </summary>
			public void Setup(UserHero hero)
			{
				mHero = hero;
				Update();
				uiLevel = currentLevel;
				uiExp = currentExp;

				attrs[0, 1] = hero.GetCombatPower();
				attrs[1, 1] = hero.BattleAttr(proto.HeroBattleAttrType.HERO_BATTLE_ATK);
				attrs[2, 1] = hero.BattleAttr(proto.HeroBattleAttrType.HERO_BATTLE_HP);
				attrs[3, 1] = hero.BattleAttr(proto.HeroBattleAttrType.HERO_BATTLE_DEF);
				attrs[4, 1] = hero.BattleAttr(proto.HeroBattleAttrType.HERO_BATTLE_SPEED);

				AttrPredict();
			}

			/// <summary>
			/// Re-reads level and exp from the hero; only Setup calls it, so gains made later exist
			/// only in currentLevel/currentExp.
			/// </summary>
			public void Update()
			{
				currentLevel = mHero.Level;
				currentExp = mHero.RawInfo.exp;
			}

			/// <summary>
			/// Advances the shown level by one and re-runs AttrPredict, so each call moves the
			/// attribute preview up one level.
			/// </summary>
			public void LevelUp()
			{
				uiLevel = uiLevel + 1;
				uiExp = 0;
				AttrPredict();
			}

			/// <summary>
			/// Copies column 1 into column 0 before recomputing, so the old preview becomes the new
			/// baseline: after Setup at level 10, column 0 is the live stats and column 1 is level
			/// 11; after LevelUp, column 0 is level 11 and column 1 is level 12. At MaxLevel both
			/// columns stay equal.
			/// </summary>
			private void AttrPredict()
			{
				for(int i=0;i<attrs.GetLength(0);i++)
				{
					attrs[i,0] = attrs[i,1];
				}
				if(uiLevel < mHero.MaxLevel)
				{
					mHero.CalcBattleAttrByHeroLevel(uiLevel + 1, mAllAttrs);
					attrs[0,1] = UserHero.CalcCombatPower(mAllAttrs, mHero.skills.skillCombatPower, uiLevel + 1);
					attrs[1,1] = mAllAttrs[(int)proto.HeroBattleAttrType.HERO_BATTLE_ATK];
					attrs[2,1] = mAllAttrs[(int)proto.HeroBattleAttrType.HERO_BATTLE_HP];
					attrs[3,1] = mAllAttrs[(int)proto.HeroBattleAttrType.HERO_BATTLE_DEF];
					attrs[4,1] = mAllAttrs[(int)proto.HeroBattleAttrType.HERO_BATTLE_SPEED];
				}
			}
		}

		/// <summary>
		/// One prediction object shared by every hero shown; Setup reinitialises it on each hero
		/// change.
		/// </summary>
		private LevelPredict mLevelPredict = new LevelPredict();
		/// <summary>
		/// Hero on display; Close resets it to null so the same-hero check in UpdateContent does
		/// not skip the next Open.
		/// </summary>
		private UserHero mHero = null;

		private List<ConsumableItem> mItems = new List<ConsumableItem>();
		/// <summary>
		/// Handle of the long-press coroutine, kept so that Open and OnEnable each start at most
		/// one watcher.
		/// </summary>
		private Coroutine mContinueUseWatcher = null;
		/// <summary>
		/// Base delay in seconds between item uses while a slot is held.
		/// </summary>
		private float consume = 0.5f;

		/// <summary>
		/// Slot currently held down; OnItemPress sets and clears it, and the watcher clears it when
		/// a press ends.
		/// </summary>
		private ConsumableItem mUsingItem = null;
		/// <summary>
		/// Level and exp saved before an auto-level request so OnQuickUseFastLevelUpFinish can work
		/// out how much was gained.
		/// </summary>
		int mBeforeFastLeveupLevel, mBeforeFastLeveupExp;

		/// <summary>
		/// These subscriptions are removed in CFinalize; the quick-buy handler only acts while this
		/// tab is current.
		/// </summary>
		public override void Init()
		{
			GameEvent.Subscribe(table.EventId.QUCK_BUY_FINISH, OnQuickBuyFinish);
			GameEvent.Subscribe(table.EventId.UPDATE_EXP_USE, RefreshItems);
		}

		public override void CFinalize()
		{
			GameEvent.Unsubscribe(table.EventId.QUCK_BUY_FINISH, OnQuickBuyFinish);
			GameEvent.Unsubscribe(table.EventId.UPDATE_EXP_USE, RefreshItems);
		}

        /// <summary>
        /// Slots are built before the hero is selected, because UpdateUseButton, reached through
        /// OnHeroSelected, reads them through noItems. The watcher is started only when the object
        /// is active in the hierarchy, since Unity cannot start coroutines on inactive objects.
        /// </summary>
        public override void Open()
        {
            base.Open();
            itemTable.notifyLabel.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_12");
            itemTable.button.onClick.Add(new EventDelegate(OnQuickUseClicked));
            itemTable.buttonLabel.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_13");            
            attrPane.transform.localPosition = attrPanePosition;
            SetupItems();
            if (gameObject.activeInHierarchy && null == mContinueUseWatcher)
            {
                mContinueUseWatcher = StartCoroutine(ContinueUseWatcher());
            }

            OnHeroSelected(hsPanel.heroVList.selectedHero);
        }

		public override void OnHeroSelected(UserHero hero)
		{
            hsPanel.heroPane.UpdateContent(hero, true, true, true);
			hsPanel.selectedHeroId = hero.heroRecord.id;
			hsPanel.RefreshAllTabRed(hero);
			UpdateContent(hero);
		}

		public override void ObjectSetActive(bool active)
		{
			hsPanel.itemTable.gameObject.SetActive(active);
			levelProgress.bar.gameObject.SetActive(active);
			attrPane.gameObject.SetActive(active);
			itemTable.notifyLabel.gameObject.SetActive(active);
			itemTable.button.isEnabled = active;
		}

		/// <summary>
		/// Removes the click handler added in Open so that reopening does not register it twice,
		/// returns the slots to the pool and stops the watcher.
		/// </summary>
		public override void Close()
		{
			base.Close();
			mHero = null;
			itemTable.button.onClick.Clear();
			hsPanel.ciPool.Dealloc(mItems);
			if(null != mContinueUseWatcher)
			{
				StopCoroutine(mContinueUseWatcher);
				mContinueUseWatcher = null;
			}
			mUsingItem = null;
		}

		public override void RefreshRed(UserHero userHero)
		{
			if (userHero != null)
			{
				tabRed.gameObject.SetActive(userHero.CanLevelUp(false));
			}
			else
			{
				tabRed.gameObject.SetActive(false);
			}
		}
        /// <summary>
        /// Lights the tab dot when any hero in the list passes CanLevelUp(true); a null or empty
        /// list turns it off.
        /// </summary>
        public override void NewRefreshRes(List<UserHero> heroList)
        {
            bool redShow = false;
            if (heroList != null)
            {
                for (int i = 0; i < heroList.Count; i++)
                {
                    if (heroList[i].CanLevelUp(true))
                    {
                        redShow = true;
                        break;
                    }
                }
            }
            tabRed.gameObject.SetActive(redShow);
        }
		/// <summary>
		/// Reselecting the hero already shown returns early, leaving the prediction and bar as they
		/// are; a new hero resets the prediction from live values.
		/// </summary>
		private void UpdateContent(UserHero hero)
		{
			if(mHero == hero)
			{
				return;
			}
			mHero = hero;
			if(null == mHero)
			{
				Debug.LogError("No hero selected");
				return;
			}
			LevelPredict p = mLevelPredict;
			p.Setup(mHero);
			// The bar is drawn from the hero's real level, so ui and current values match and
			// Update has nothing to catch up.
			SetLevelProgress(p.currentExp, Exp(p.currentLevel), p.currentLevel);
			SetAttrs();
			UpdateUseButton (true);
		}

		private void OnQuickBuyFinish(int e, object[] p)
		{
			if(hsPanel.currentTab == this)
			{
				UpdateConsumables();
				UpdateUseButton(false);
			}
		}

		private void OnEnable()
		{
			if(null == mContinueUseWatcher)
			{
				mContinueUseWatcher = StartCoroutine(ContinueUseWatcher());
			}
		}

		/// <summary>
		/// Clearing the handle lets OnEnable start a fresh watcher the next time the pane is
		/// enabled.
		/// </summary>
		private void OnDisable()
		{
			mContinueUseWatcher = null;
		}

		private void Update()
		{
			if(null != mHero)
			{
				UpdateUiLevelProgress();
			}
		}

		/// <summary>
		/// True at the hero's MaxLevel, or at the player-level cap with the bar full; for example,
		/// player level 20 and a hero at level 20 with 100/100 exp.
		/// </summary>
		private bool cannotAcceptMoreExp
		{
			get
			{
				LevelPredict p = mLevelPredict;
                return (p.currentLevel >= mHero.MaxLevel) ||
                        (p.currentLevel >= levelLimit && p.currentExp >= Exp(p.currentLevel));
			}
		}

		/// <summary>
		/// True when no slot has a positive count, including an empty slot list; this switches the
		/// quick-use button to auto-level mode.
		/// </summary>
		private bool noItems
		{
			get 
			{
				for(int i=0;i<mItems.Count;i++)
				{
					if(mItems[i].count > 0)
					{
						return false;
					}
				}
				return true;
			}
		}

		/// <summary>
		/// Changes only the prediction; the hero object and the server are not touched here. The
		/// effect is switched off and on before Play so that it restarts for every level gained.
		/// </summary>
		private void IncExp(int exp)
		{
			LevelPredict p = mLevelPredict;
			int pExp = p.currentExp + exp;
			int pMaxExp = Exp(p.currentLevel);
			// Carries leftover exp through levels, up to the player-level cap and the hero's max
			// level. For example, exp 80/100 plus 150 gives 230, then level up with 130 against
			// 120, then another level with 10 left.
			while(p.currentLevel < levelLimit && p.currentLevel < mHero.MaxLevel && pExp >= pMaxExp)
			{
				pExp = pExp - pMaxExp;
				p.currentLevel += 1;
				pMaxExp = Exp(p.currentLevel);
				hsPanel.levelUpProgressEffect.ShowEffect = false;
				hsPanel.levelUpProgressEffect.ShowEffect = true;
				hsPanel.levelUpProgressEffect.Play();
			}
			// Below MaxLevel the leftover is capped at the current level's requirement, so exp
			// held back by the player-level cap is lost beyond a full bar; at MaxLevel exp is set
			// to 0.
			if (p.currentLevel < mHero.MaxLevel)
			{
				p.currentExp = Mathf.Min(pMaxExp, pExp);
			}
			else
			{
				p.currentExp = 0;
			}
		}

		private void AnimateLevelProgress()
		{
			LevelPredict p = mLevelPredict;
			if(p.uiLevel >= p.currentLevel && p.uiExp >= p.currentExp)
			{
				return;
			}
			int fillExp = p.currentExp;
			int uiMaxExp = Exp(p.uiLevel);
			if(p.uiLevel != p.currentLevel)
			{
				fillExp = uiMaxExp;
			}
			
			float uiPercent = (float)p.uiExp / (float)uiMaxExp;
			float fillPercent = (float)fillExp / (float)uiMaxExp;
			float percent = Mathf.Lerp(uiPercent, fillPercent, Time.unscaledDeltaTime * levelProgress.followSpeed);
			if(Mathf.Abs(percent - fillPercent) <= levelProgress.error)
			{
				p.uiExp = fillExp;
			}
			else
			{
				p.uiExp = Mathf.RoundToInt(percent * uiMaxExp);
			}
			if(p.uiExp == uiMaxExp && p.uiLevel < p.currentLevel)
			{
				p.LevelUp();
				uiMaxExp = Exp(p.uiLevel);
				levelProgress.level.text = string.Format("LV.{0}", p.uiLevel);
				GridHeroSquare gridHero = hsPanel.heroVList.GetHeroFrame(mHero);
				if(null != gridHero)
				{
					gridHero.SetLevel(p.uiLevel);
				}
			}
			SetLevelProgress(p.uiExp, uiMaxExp, p.uiLevel, false);
			SetAttrs();
		}

		/// <summary>
		/// Raises uiLevel through LevelUp instead of assigning it, so the attribute columns end at
		/// the new level and the one after it; the hero's frame in the list gets the new level too.
		/// </summary>
		private void UpdateUiLevelProgress()
		{
			LevelPredict p = mLevelPredict;
			if(p.uiLevel == p.currentLevel && p.uiExp == p.currentExp)
			{
				return;
			}
			while(p.uiLevel < p.currentLevel)
			{
				p.LevelUp();
			}
			p.uiExp = p.currentExp;
			levelProgress.level.text = string.Format("LV.{0}", p.uiLevel);
			SetLevelProgress(p.uiExp, Exp(p.uiLevel), p.uiLevel, false);
			GridHeroSquare gridHero = hsPanel.heroVList.GetHeroFrame(mHero);
			if(null != gridHero)
			{
				gridHero.SetLevel(p.uiLevel);
			}
			SetAttrs();
		}

		/// <summary>
		/// The bar fraction is exp/maxExp; at or above MaxLevel the "exp/max" text is replaced by
		/// the max marker. Pass false for updateLevelLabel when the caller has already set the
		/// label.
		/// </summary>
		private void SetLevelProgress(int exp, int maxExp, int level, bool updateLevelLabel = true)
		{
			if(updateLevelLabel)
			{
				levelProgress.level.text = string.Format("LV.{0}", level);
			}
			levelProgress.bar.value = (float)exp / (float)maxExp;
			if(level >= mHero.MaxLevel)
			{
				levelProgress.max.SetActive(true);
				levelProgress.progress.gameObject.SetActive(false);
			}
			else
			{
				levelProgress.max.SetActive(false);
				levelProgress.progress.gameObject.SetActive(true);
				levelProgress.progress.text = string.Format("{0}/{1}", exp, maxExp);
			}
		}

		/// <summary>
		/// Column 0 goes to the origin labels and column 1 to the predictions; the preview is
		/// turned off once the shown level reaches MaxLevel.
		/// </summary>
		private void SetAttrs()
		{
			LevelPredict p = mLevelPredict;
            attrPane.enablePredict = p.uiLevel < mHero.MaxLevel;
            SetAttrs(p.attrs, 0, attrPane.origins);
            SetAttrs(p.attrs, 1, attrPane.predicts);
            attrPane.UpdateArrowPosition();
		}

		/// <summary>
		/// Exp needed to finish the given level, looked up in the hero level table by the hero's
		/// levelup_conf_id and that level; returns 0 when no row exists.
		/// </summary>
		private int Exp(int level)
		{
            HeroLevelRecord record = TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(mHero.heroRecord.levelup_conf_id, level));
            return null != record ? record.max_exp : 0;
		}

		/// <summary>
		/// Takes maxItems slots from the pool into the grid; only slots that get an id from
		/// levelupItems receive press and "more" handlers, and the rest are Init(-1).
		/// </summary>
		private void SetupItems()
		{
			for(int i=0;i<maxItems;i++)
			{
				ConsumableItem ci = hsPanel.ciPool.Alloc();
				ci.transform.parent = itemTable.grid.transform;
				if(i < levelupItems.Length)
				{
					ci.Init(levelupItems[i]);
					ci.onPress = OnItemPress;
					ci.isShowMore = false;
					ci.onClickForMore = OnClickForMore;
				}
				else
				{
					ci.Init(-1);
				}
				mItems.Add(ci);
			}
			itemTable.grid.repositionNow = true;
			itemTable.grid.Reposition();
		}

		private void RefreshItems(int e, object[] p)
		{
			UpdateConsumables();
		}

		/// <summary>
		/// At MaxLevel the max flag is set and the notice hidden. At the player-level cap the
		/// button is disabled and the notice changes. Otherwise, with no items, the paid auto-level
		/// label and diamond icon are shown, and offEnabled is set while hero_auto_levelup_times is
		/// below 1.
		/// </summary>
		public void UpdateUseButton(bool force=false)
		{
			itemTable.offEnabled = false;
			itemTable.diamondIconShow = false;
			bool maxExp = cannotAcceptMoreExp;
		    bool isLevelLimit = mLevelPredict.currentLevel >= mHero.MaxLevel;

			if (isLevelLimit)
			{
				itemTable.max = isLevelLimit;
				itemTable.notifyLabel.gameObject.SetActive(false);
			}
			else
			{
				itemTable.max = isLevelLimit;
				itemTable.notifyLabel.gameObject.SetActive(true);
				itemTable.buttonLabel.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_13");
				if(maxExp)
				{
					itemTable.button.isEnabled = false;
					itemTable.notifyLabel.text = StringTable.getUiValue("D_UI_COMMON_33");
				}
				else
				{
					itemTable.button.isEnabled = true;
					itemTable.notifyLabel.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_12");
					if(noItems)
					{
						itemTable.diamondIconShow = true;
						itemTable.notifyLabel.gameObject.SetActive(false);
						itemTable.offEnabled = BuyManager.Instance.BuyInfo.hero_auto_levelup_times < 1;
						
						itemTable.withCostBtnLabel.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_27");
					}
				}
			}
		}

		/// <summary>
		/// Checks every frame for a held slot. Each pass uses the item, adds use_gen_param[0].cnt ×
		/// consumeNum exp and refreshes the button. It stops when the slot is released (mUsingItem
		/// becomes null), when fewer than consumeNum remain, or when no more exp can be taken, and
		/// then sends one use message for the total count difference.
		/// </summary>
		private System.Collections.IEnumerator ContinueUseWatcher()
		{
			while(true)
			{
				if(null != mUsingItem && !mUsingItem.isNull)
				{
					int id = mUsingItem.id;
					int startCount = mUsingItem.count;
					int count = startCount;
					hsPanel.levelUpItemEffect.ShowEffect = true;
					Transform tPreParent = hsPanel.levelUpItemEffect.transform.parent;
					hsPanel.levelUpItemEffect.transform.parent = mUsingItem.transform;
					hsPanel.levelUpItemEffect.transform.localPosition = Vector3.zero;
					while(null != mUsingItem)
					{
						mUsingItem.Consume();
						hsPanel.levelUpItemEffect.Play();
						UISound.Play(10053);
						count = mUsingItem.count;
						int exp = mUsingItem.record.use_gen_param[0].cnt * mUsingItem.consumeNum;
						IncExp(exp);
						UpdateUseButton();
						if(count < mUsingItem.consumeNum || cannotAcceptMoreExp)
						{
							break;
						}
						// times counts uses so far, starting at 1 after the first. Uses 1 to 4
						// give rate 1 and a wait of 0.5 s; from the 5th use, rate 2 gives 0.25 s,
						// and higher rates are held at the 0.25 s floor.
						int times = (startCount-count) / mUsingItem.consumeNum;
						int rate = (times/5)+1;
						float wait = consume/rate;
						if(wait < 0.25f)
						{
							wait = 0.25f;
						}
						// Unscaled time keeps the pace independent of Time.timeScale.
						while(wait>0)
						{
							yield return null;
							wait -= Time.unscaledDeltaTime;
						}
					}
					int useCount = startCount - count;
					if(useCount > 0)
					{
                        if (!hsPanel.debug)
                        {
                            PropItemOperType operType = PropItemOperType.PROP_ITEM_OPER_USE;
                            ItemManager.Send_MSG_CS_PropItemOperByID(operType, new List<uint> { (uint)id }, (uint)useCount, new List<int> { mHero.heroRecord.id });
                        }
					}
					mUsingItem = null;
					hsPanel.levelUpItemEffect.ShowEffect = false;
					// The effect is returned to its saved parent so that the next press can attach
					// it to a different slot.
					hsPanel.levelUpItemEffect.transform.parent = tPreParent;
				}
				yield return null;
			}
		}

		/// <summary>
		/// A press starts continuous use only if the slot holds at least one consumeNum batch and
		/// the hero can still take exp; a release, or any failed check, clears the slot, which ends
		/// the watcher's inner loop.
		/// </summary>
		private void OnItemPress(ConsumableItem ci, bool state)
		{
			if(state && ci.count >= ci.consumeNum && !cannotAcceptMoreExp)
			{
				mUsingItem = ci;
			}
			else
			{
				mUsingItem = null;
			}
		}

		private void OnClickForMore(ConsumableItem ci)
		{
			UIManager.Instance.OpenNeedNotEnoughPanel(ci.id, AwardType.PROP, 0, 0);
		}
		
		/// <summary>
		/// Rebuilds the exp that the server's auto level-up granted, using the saved state. For
		/// example, saved level 10 at 30 exp, now level 12 at 5, Exp(10)=100 and Exp(11)=120: 100 +
		/// 5 − 30 + 120 = 195. If the level is unchanged, the gain is just the exp difference.
		/// </summary>
		public void OnQuickUseFastLevelUpFinish()
		{
			int exp = (mBeforeFastLeveupLevel == mHero.Level ? 0 : Exp(mBeforeFastLeveupLevel)) + mHero.RawInfo.exp - mBeforeFastLeveupExp;
			// 升级+1 至 当前等级 的所需经验
			for(int i = mBeforeFastLeveupLevel + 1; i < mHero.Level; ++i)
			{
				exp += Exp(i);
			}
			
			if(exp > 0)
			{
				IncExp(exp);
			}
			UpdateUseButton();
		}
		
		/// <summary>
		/// Exp needed to reach levelLimit is the rest of the current level plus every full level
		/// from current+1 to levelLimit−1. For example, level 10 at 30/100 with cap 12 and
		/// Exp(11)=120 gives 70 + 120 = 190.
		/// </summary>
		private void OnQuickUseClicked()
		{
			LevelPredict p = mLevelPredict;
			int exp = Exp(p.currentLevel) - p.currentExp;
			for(int i = p.currentLevel + 1; i < levelLimit; ++i)
			{
				exp += Exp(i);
			}
			if(exp > 0)
			{
				if(noItems)
				{
					// State saved for OnQuickUseFastLevelUpFinish; the prediction is not advanced
					// until that method runs.
					mBeforeFastLeveupLevel = p.currentLevel;
					mBeforeFastLeveupExp = p.currentExp;
                    MSG_CS_HeroAutoLevelUp msg = new MSG_CS_HeroAutoLevelUp();
					msg.hero_index = mHero.heroRecord.id;
					NetworkManager.Instance.SendMessage(msg, true);
				}
				else
				{
					List<uint> itemIds = new List<uint>();
					List<uint> itemCounts = new List<uint>();
					int incExp = 0;
					// Goes through the slots in order, each taking ceil(remaining/itemExp) items
					// capped at its count. For example, needing 190 with a first slot of 50 exp
					// ×3: ceil(3.8)=4, so 3 are used for 150; a next slot of 100 exp takes
					// ceil(40/100)=1, for 250 in total. IncExp caps the overshoot.
					for(int i=0;i<mItems.Count&&exp > incExp;i++)
					{
						if(mItems[i].isNull || mItems[i].count <= 0)
						{
							continue;
						}
						int itemExp = mItems[i].record.use_gen_param[0].cnt;
						int itemCount = Mathf.Min(Mathf.CeilToInt((float)(exp-incExp)/(float)itemExp), mItems[i].count);
						mItems[i].Consume(itemCount);
						incExp += itemExp * itemCount;
						itemIds.Add((uint)mItems[i].record.id);
						itemCounts.Add((uint)itemCount);
					}
					// Applied locally, then reported in a single ExpUse message with matching id
					// and count lists; the message is skipped in debug mode.
					if(incExp > 0)
					{
						IncExp(incExp);
						UpdateUseButton();
						if(!hsPanel.debug)
						{
							ItemManager.Send_MSG_CS_ExpUse((uint)mHero.heroRecord.id, itemIds, itemCounts);
						}
					}
				}
			}
		}
	}
}
