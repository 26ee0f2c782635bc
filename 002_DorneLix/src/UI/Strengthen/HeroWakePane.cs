/*
 * Runs the hero wake (star-up) tab of the strengthen panel. Init, called once, subscribes to the
 * wake reply, registers material refreshes and builds the confirm buttons. Open binds the shared
 * item table's buttons and shows the selected hero; Close clears those button handlers again. For
 * a selected hero, the wake record for the next star drives the cost labels, the current and
 * predicted attributes, and the next skill that changes. A click checks soul counts and shows a
 * confirm popup, whose OK sends MSG_CS_HeroWake. The HeroWakeLevelUp event then plays the effect
 * and refreshes the selected hero, the list cell and the red marks.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Network;
using table;
using DorneLix.Locale;
using DorneLix.UIPath;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using DorneLix.Adam;
using DorneLix.UI.GuideSystem;

namespace DorneLix.UI.Strengthen
{
	/// <summary>
	/// 武将觉醒面板
	/// </summary>
	public class HeroWakePane : TabPane
	{
		static UIEventListener.VoidDelegate bxy;
		public GameObject tabRed;
		public AttrPane attrPane;
		public Vector3 attrPanePosition;
		public SkillPane skillPane;
		public AllSkillUpgraded allSkillUpgraded;
		public EffectPoint awakeEffect;

		/// <summary>
		/// Row 0 holds combat power and rows 1 to 4 hold four battle attributes. Column 0 is the
		/// current value and column 1 the value after the next star. mGrowth uses the same layout
		/// for per-level growth, and its row 0 is never written.
		/// </summary>
		private int[,] mAttrs = new int[5, 2];
		private int[,] mGrowth = new int[5, 2];
		/// <summary>
		/// A buffer refilled by CalcBattleAttrByHeroStar and indexed by HeroBattleAttrType.
		/// </summary>
		private List<int> mAllAttrs = new List<int>();
		/// <summary>
		/// The OK and Cancel buttons shared by every confirm popup this tab opens.
		/// </summary>
		private List<PopupWindowPanel.BtnSetup> mConfirmBtns = new List<PopupWindowPanel.BtnSetup>();

		#region PUBLIC MEMBERS

		public override void Init()
		{
			GameEvent.Subscribe(GameEvent.HeroWakeLevelUp, OnWakeLevelupReply);
			// These notifiers call RefreshMateris when props or souls change; it returns early
			// unless this tab is current.
			UIManager.Instance.propNotifyer.Register(hsPanel, RefreshMateris);
			UIManager.Instance.soulNotifyer.Register(hsPanel, RefreshMateris);
			mConfirmBtns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, ConfirmWakeLevelup, true));
			mConfirmBtns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (GameObject go)=> { }, true));
		}

		public override void CFinalize()
		{
			GameEvent.Unsubscribe(GameEvent.HeroWakeLevelUp, OnWakeLevelupReply);
		}

		/// <summary>
		/// 打开
		/// </summary>
		public override void Open()
		{
			base.Open();
			// The shared item table's UITexture stays hidden while this tab is open, and Close
			// re-enables it.
			hsPanel.itemTable.gameObject.GetComponent<UITexture>().enabled = false;
			attrPane.transform.localPosition = attrPanePosition;
			// Handlers are added on every Open and removed only by the Clear calls in Close, so
			// Open and Close must come in pairs or one click fires several handlers.
			itemTable.button.onClick.Add(new EventDelegate(OnWakeLevelupClicked));
			itemTable.buttonLabel.text = StringTable.getUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_17");
			itemTable.addSoul.onClick.Add(new EventDelegate(OnAddSoulClicked));
			itemTable.addUniversal.onClick.Add(new EventDelegate(OnAddUniversalClicked));
			// Requires a selected hero, because OnHeroSelected reads hero.heroRecord directly.
			OnHeroSelected(hsPanel.heroVList.selectedHero);
			awakeEffect.ShowEffect = false;
		}

		/// <summary>
		/// 有新的卡牌被选中时调用
		/// </summary>
		/// <param name="hero"></param>
		public override void OnHeroSelected(UserHero hero)
		{
			hsPanel.heroPane.UpdateContent(hero, true, true,true);
			hsPanel.selectedHeroId = hero.heroRecord.id;
			hsPanel.RefreshAllTabRed(hero);
			UpdateContent(hero);
		}

		public override void ObjectSetActive(bool active)
		{
			hsPanel.itemTable.gameObject.SetActive(active);
			itemTable.goldConsumption.gameObject.SetActive(active);
			itemTable.soulConsumption.gameObject.SetActive(active);
			itemTable.heroFragmentConsumption.gameObject.SetActive(active);
			itemTable.universalFragmentConsumption.gameObject.SetActive(active);
			itemTable.dragon.gameObject.SetActive(active);
			// The notice label is shown exactly when the material widgets are hidden, and hidden
			// when they are shown.
			itemTable.notifyLabel.gameObject.SetActive(!active);
			attrPane.gameObject.SetActive(active);
			itemTable.button.isEnabled = active;
			itemTable.addSoul.isEnabled = active;
			itemTable.addUniversal.isEnabled = active;
		}

		/// <summary>
		/// 关闭
		/// </summary>
		public override void Close()
		{
			base.Close();
			skillPane.gameObject.SetActive(false);
			allSkillUpgraded.gameObject.SetActive(false);
			hsPanel.itemTable.gameObject.GetComponent<UITexture>().enabled = true;
			itemTable.button.onClick.Clear();
			itemTable.addSoul.onClick.Clear();
			itemTable.addUniversal.onClick.Clear();
		}

		public override void RefreshRed(UserHero userHero)
		{
			if (userHero != null)
			{
				tabRed.SetActive(userHero.CanWake(false));
			}
			else
			{
				tabRed.SetActive(false);
			}
		}
		public override void NewRefreshRes(List<UserHero> heroList)
		{
			bool red = false;
			if (heroList != null)
			{
				for (int i = 0; i < heroList.Count; ++i)
				{
					// Stops at the first hero that can wake, since one is enough to light the tab
					// mark.
					if (heroList[i].CanWake(true))
					{
						red = true;
						break;
					}
				}
			}
			tabRed.SetActive(red);
		}

		#endregion

		#region PRIVATE MEMBERS

		/// <summary>
		/// 续根据id和等级获取觉醒表的记录
		/// </summary>
		/// <param name="hero"></param>
		/// <param name="level"></param>
		/// <returns></returns>
		private HeroWakeNewRecord GetRecord(UserHero hero, int level = -1)
		{
			// A level of -1 means the hero's current star. A level above star_max gives null,
			// which callers treat as fully woken; for example, with star_max 5 and star 5, asking
			// for level 6 returns null.
			if (level == -1)
			{
				level = hero.RawInfo.star;
			}
			if (level <= hero.heroRecord.star_max)
			{
				int key = HeroWakeNewMeta.get_map_key(hero.heroRecord.wake_conf_id, level);
				return TableManager.Instance.hero_wake_new_.GetRecord(key);
			}
			return null;
		}

		/// <summary>
		/// 更新物品
		/// </summary>
		/// <param name="hero"></param>
		private void UpdateContent(UserHero hero)
		{
			// next is the record for the next star and is null at max star; x is the base hero
			// record used by the dragon star display.
			HeroWakeNewRecord next = GetRecord(hero, hero.RawInfo.star + 1);
			HeroRecord x = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
			UpdateWakeInfo(hero, next);
			UpdateAttrs(hero, next);
			UpdateSkill(hero, next);
			itemTable.dragon.UpdateDragonStar(hero, x);
		}

		private void UpdateWakeInfo(UserHero hero, HeroWakeNewRecord next)
		{
			itemTable.max = null == next;
			// At max star the current star's record supplies the material, so its count and icon
			// are still shown.
			HeroWakeNewRecord record = GetRecord(hero, next == null ? hero.RawInfo.star : hero.RawInfo.star + 1);	//根据下一级的星级获取当前的升星材料
			int universalFragmentCnt = 0;
			if (record != null)
			{
				universalFragmentCnt = ItemManager.Instance.GetPropItemCountByID(record.materials_common.id);
			}
			if (next == null)	//无下一等级时
			{
				itemTable.soulConsumption.text = "-/-";
				itemTable.goldConsumption.text = "---";
				itemTable.addSoul.isEnabled = false;
				itemTable.addUniversal.isEnabled = false;
				itemTable.button.isEnabled = false;
				itemTable.heroFragmentConsumption.text = "---";
				itemTable.universalFragmentConsumption.text = "---";
			}
			else	//有下一等级时
			{
				// Hero souls and universal fragments are counted together. With soul_need 10, 8
				// souls plus 5 fragments shows "13/10" with the button enabled; 3 plus 5 shows
				// "8/10" in red with the button disabled.
				int heroFragmentCnt = HeroManager.Instance.GetUserHeroSoulCntByID(hero.RawInfo.id) + universalFragmentCnt;
				if (heroFragmentCnt < next.soul_need)
				{
					itemTable.button.isEnabled = false;
					itemTable.soulConsumption.text = string.Format("[ff443b]{0}[-]/{1}", heroFragmentCnt, next.soul_need);
				}
				else
				{
					itemTable.soulConsumption.text = string.Format("{0}/{1}", heroFragmentCnt, next.soul_need);
					itemTable.button.isEnabled = true;
				}
				itemTable.goldConsumption.text = next.gold_need.ToString();
				itemTable.addSoul.isEnabled = true;
				itemTable.addUniversal.isEnabled = true;
				itemTable.heroFragmentConsumption.text = HeroManager.Instance.GetUserHeroSoulCntByID(hero.RawInfo.id).ToString();
				itemTable.universalFragmentConsumption.text = universalFragmentCnt.ToString();

			}
			if (record != null)
			{
				PropItemRecord propRecord = TableManager.Instance.prop_item_.GetRecord(record.materials_common.id);
				itemTable.tp_icon.SetIcon(propRecord.icon, false, true);	//更新 icon
			}
		}

		/// <summary>
		/// 更新属性
		/// </summary>
		/// <param name="hero"></param>
		private void UpdateAttrs(UserHero hero, HeroWakeNewRecord next)
		{
			// Clearing keeps column 1 at 0 when there is no next star, which makes SetAttrs drop
			// the "+n" combat power gain.
			System.Array.Clear(mAttrs, 0, mAttrs.Length);	//需要更新的属性类型包括战力、物攻、魔攻、命中、暴击，注意修改数组大小
			System.Array.Clear(mGrowth, 0, mGrowth.Length);

			mAttrs[0, 0] = hero.GetCombatPower();
			mAttrs[1, 0] = hero.BattleAttr(HeroBattleAttrType.HERO_BATTLE_ATTR_TYPE_2);
			mAttrs[2, 0] = hero.BattleAttr(HeroBattleAttrType.HERO_BATTLE_ATTR_TYPE_0);
			mAttrs[3, 0] = hero.BattleAttr(HeroBattleAttrType.HERO_BATTLE_ATTR_TYPE_3);
			mAttrs[4, 0] = hero.BattleAttr(HeroBattleAttrType.HERO_BATTLE_ATTR_TYPE_8);

			if (next != null)	//没有升级到最高星级
			{
				//计算觉醒到下一级后的战力和属性（属性只有最后的显示值，战力需要使用当前的详细战斗属性和下一级的技能计算）
				hero.CalcBattleAttrByHeroStar(next.level, mAllAttrs);
				// Predicted power combines the next star's attributes with that star's skill
				// contribution at the hero's current level.
				mAttrs[0, 1] = UserHero.CalcCombatPower(mAllAttrs, hero.CalcSkillCBByHeroStar(next.level), hero.RawInfo.level);
				mAttrs[1, 1] = mAllAttrs[(int)HeroBattleAttrType.HERO_BATTLE_ATTR_TYPE_2];	//物攻
				mAttrs[2, 1] = mAllAttrs[(int)HeroBattleAttrType.HERO_BATTLE_ATTR_TYPE_0];	//生命
				mAttrs[3, 1] = mAllAttrs[(int)HeroBattleAttrType.HERO_BATTLE_ATTR_TYPE_3];	//魔攻
				mAttrs[4, 1] = mAllAttrs[(int)HeroBattleAttrType.HERO_BATTLE_ATTR_TYPE_8];	//命中
			}
			HeroWakeNewRecord cur = GetRecord(hero);	//当前等级的记录表（获取成长值）
			if (cur != null)
			{
				//当前属性的增长值，没有就是 0
				mGrowth[1, 0] = (int)cur.atk_inc;	//物攻
				mGrowth[1, 1] = next != null ? (int)next.atk_inc : 0;
				mGrowth[2, 0] = (int)cur.hp_inc;	//血量
				mGrowth[2, 1] = next != null ? (int)next.hp_inc : 0;
				mGrowth[3, 0] = (int)cur.def_inc;	//法防
				mGrowth[3, 1] = next != null ? (int)next.def_inc : 0;
				mGrowth[4, 0] = (int)cur.ele_atk_inc;	//魔攻新增小怪伤害加成
				mGrowth[4, 1] = next != null ? (int)next.ele_atk_inc : 0;
			}

			// The prediction is enabled only when both the current and the next record exist.
			attrPane.enablePredict = (cur != null && (next != null));
			SetAttrs(mAttrs, mGrowth, 0, attrPane.origins);	//设置当前属性
			SetAttrs(mAttrs, mGrowth, 1, attrPane.predicts);	//设置预测属性
			attrPane.UpdateArrowPosition();
		}

		/// <summary>
		/// 设置属性
		/// </summary>
		/// <param name="values"></param>
		/// <param name="growth"></param>
		/// <param name="column"></param>
		/// <param name="labels"></param>
		private void SetAttrs(int[,] values, int[,] growth, int column, UILabel[] labels)
		{
			// The column check comes first, so values[0, column + 1] is only read for column 0.
			// With current power 1000 and predicted 1150, the label reads 1000(+150). Column 1
			// always shows the plain value.
			if (column == 0 && values[0, column + 1] > 0)	//处理战力，预测的战力大于 0 ，则显示当前战力和增加的战力
			{
				int cp = values[0, column];
				int predictCP = values[0, column + 1];
				labels[0].text = string.Format("{0}[ffba00](+{1})[-]", cp, predictCP - cp);
			}
			else
			{
				labels[0].text = values[0, column].ToString();
			}

			//处理生命值、物攻、魔攻、命中、暴击
			for (int i = 1, cnt = Mathf.Min(labels.Length, values.GetLength(0)); i < cnt; ++i)
			{
				int attr = values[i, column];
				int grow = growth[i, column];
				var s_level = StringTable.getUiValue("D_UI_COMMON_34");
				labels[i].text = string.Format("{0}[ffba00](+{1}/{2})[-]", attr, grow,s_level);
			}
		}

		/// <summary>
		/// 更新技能
		/// </summary>
		/// <param name="hero"></param>
		private void UpdateSkill(UserHero hero, HeroWakeNewRecord next)
		{
			ISkillData sk = null;
			// Walks up from the next star until a record names an upgrade skill type that the hero
			// has. It ends when GetRecord passes star_max; if no skill is found, the all-upgraded
			// view is shown instead.
			while (next != null)
			{
				if (next.upgrade_skill_type > 0)	//检测这一级的技能
				{
					sk = hero.skills.GetSkill((SkillDataType)next.upgrade_skill_type);	//sk 应该是根据技能模板和当前等级获取的
					if (sk != null)
					{
						break;
					}
				}
				next = GetRecord(hero, next.level + 1);	//没有更高星级时返回 null
			}
			allSkillUpgraded.gameObject.SetActive(null == sk);
			allSkillUpgraded.ShowSkill(hero);
			skillPane.gameObject.SetActive(null != sk);
			if (sk != null)
			{
				skillPane.UpdateContent(hero, sk);
			}
		}

		/// <summary>
		/// 觉醒按钮点击回调
		/// </summary>
		private void OnWakeLevelupClicked()
		{
			UserHero userHero = hsPanel.heroVList.selectedHero;
			// A null record means the hero is fully woken or the level is out of range; the
			// existing comment below covers the early return.
			HeroWakeNewRecord record = GetRecord(userHero, userHero.RawInfo.star + 1);
			if (record == null)
			{
				return;	//越界或者当前英雄已经满觉醒，则不做处理
			}

			int soulCnt = HeroManager.Instance.GetUserHeroSoulCntByID(userHero.RawInfo.id);
			int universalCnt = ItemManager.Instance.GetPropItemCountByID(record.materials_common.id);
			PropItemRecord fragment = TableManager.Instance.prop_item_.GetRecord(record.materials_common.id);
			int cnt = soulCnt + universalCnt;
			// The popup text depends on the soul mix. With soul_need 10: 12 souls uses the first
			// text; 4 souls and 7 fragments uses the second and names 6 fragments; 0 souls and 10
			// fragments uses the third. Any other shortfall, such as 4 souls and 3 fragments,
			// opens the not-enough panel.
			if (soulCnt >= record.soul_need)
			{
				string str = StringTable.formatUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_21", new object[] { StringTable.getValue(userHero.heroRecord.name) + Text.s_HeroListTabSoul, record.soul_need});
				UIManager.Instance.PopupWindow(null, str, mConfirmBtns);
			}
			else if (soulCnt != 0 && cnt >= record.soul_need)
			{
				string str = StringTable.formatUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_29", new object[] { StringTable.getValue(userHero.heroRecord.name) + Text.s_HeroListTabSoul, soulCnt, StringTable.getValue(fragment.name), record.soul_need - soulCnt });
				UIManager.Instance.PopupWindow(null, str, mConfirmBtns);

			}
			else if (soulCnt == 0 && universalCnt >= record.soul_need)
			{
				string str = StringTable.formatUiValue("D_UI_NEW_HERO_STRENGTHEN_PANEL_30", new object[] { StringTable.getValue(fragment.name), universalCnt });
				UIManager.Instance.PopupWindow(null, str, mConfirmBtns);
			}
			else
			{
				UIManager.Instance.OpenNeedNotEnoughPanel(hsPanel.heroVList.selectedHero.heroRecord.id, AwardType.AT_IMPACT_SOUL, 0, 0);
			}

		}

		/// <summary>
		/// 确认觉醒升级
		/// </summary>
		/// <param name="go"></param>
		private void ConfirmWakeLevelup(GameObject go)
		{
			UserHero userHero = hsPanel.heroVList.selectedHero;
			// The request carries the grid_index of the hero selected at confirm time, and the
			// result comes back through the HeroWakeLevelUp event.
			MSG_CS_HeroWake msg = new MSG_CS_HeroWake()
			{
				index = userHero.RawInfo.grid_index,
			};
			NetworkManager.Instance.SendMessage(msg, true);
		}

		/// <summary>
		/// 刷新材料显示
		/// </summary>
		private void RefreshMateris()
		{
			if (hsPanel.currentTab != this)
			{
				return;
			}
			UserHero hero = hsPanel.heroVList.selectedHero;
			HeroWakeNewRecord record = GetRecord(hero, hero.RawInfo.star + 1);
			UpdateWakeInfo(hero, record);
		}

		/// <summary>
		/// 觉醒成功回调
		/// </summary>
		/// <param name="e"></param>
		/// <param name="p"></param>
		private void OnWakeLevelupReply(int e, params object[] p)
		{
			// The first payload value is cast to uint and treated as the woken hero's grid index.
			StartCoroutine (ShowWakeSuccessAni ((uint)p [0]));
		}

		public IEnumerator ShowWakeSuccessAni(uint pIndex=0)
		{
			uint index = pIndex;
			// The coroutine waits as long as the effect's particle system, with the mask panel
			// shown during the wait and hidden afterward.
			float effectDuration = awakeEffect.EffectObj.transform.ParticleSystemLength ();

				awakeEffect.ShowEffect = true;
				awakeEffect.Play ();
			UISound.Play(10055);
			UIManager.Instance.ShowEffectMaskPanel(null);
				yield return new WaitForSeconds (effectDuration);

				UIManager.Instance.HideEffectMaskPanel ();
				
				// The hero is looked up by grid index only after the wait.
				UserHero hero = hsPanel.heroVList.GetHero((int)index);
				
				// The detail view is refreshed only if this tab is still current and the woken
				// hero is still selected; its list cell is refreshed whenever the tab is current.
				if (hsPanel.currentTab == this)
				{

					UserHero userHero = hsPanel.heroVList.selectedHero;
					if (index == userHero.RawInfo.grid_index)
					{
						OnHeroSelected(userHero);
					}
					hsPanel.heroVList.UpdateHero((int)index);
				}
				if (hero != null)
				{	
					// The success panel opens whenever the hero is found, whichever tab is
					// current.
					NewWakeSuccessPanel.Open(hero, hsPanel.heroFramePrefab);
				}
				hsPanel.RefreshAllTabRed (null);
				hsPanel.RefreshAllHeroRed ();
			yield return null;

		}
		private void OnAddSoulClicked()
		{
			UserHero userHero = hsPanel.heroVList.selectedHero;
			if (userHero != null)
			{
				UIManager.Instance.OpenNeedNotEnoughPanel(userHero.heroRecord.id, AwardType.AT_IMPACT_SOUL, 0, 0);
			}
		}

		/// <summary>
		/// 武将万能碎片定位
		/// </summary>
		private void OnAddUniversalClicked()
		{
			UserHero userHero = hsPanel.heroVList.selectedHero;
			// The universal fragment comes from the next star's record, so nothing opens at max
			// star.
			HeroWakeNewRecord record = GetRecord(userHero, userHero.RawInfo.star + 1);
			if (record != null)
			{
				UIManager.Instance.OpenNeedNotEnoughPanel(record.materials_common.id, AwardType.AT_BASE, 0, 0);
			}
		}

		#endregion
	}
}
