/*
 * Shows one award slot from a list of timed awards, each with a claimed state and a claimable
 * state. SetupPrefabGameObject must run first, because it creates the GridAwardSquare that
 * BindData and the IconClick setter use. BindData reads a CheckAwardData and binds the award icon
 * and the VIP-double label. It turns the tick, dark overlay, highlight and frame on or off from
 * the two flags. For awards that are neither claimed nor claimable, it fills in a tooltip.
 */
using UnityEngine;
using table;
using UtilityTools;
using proto;

namespace DorneLix.UI{
	class GridCheckItem : SlotTypeBase
	{
		/// <summary>
		/// Data handed to BindData as a plain object. ifGot and canGet together decide which
		/// overlays and which click or tooltip behaviour the slot gets.
		/// </summary>
		public class CheckAwardData
		{
			public SignAwardRecord award_record;
			public bool ifGot;
			public bool canGet;
			public int key;
		};
		
		public GameObject obj_tick_;
		public EffectPoint obj_light_;
		public GameObject obj_doule_;
		public UILabel lb_vip_;
		public GameObject obj_tips_;
		public Transform tf_pos;
		public ButtonTips bt_check_des;
		public GameObject obj_frame;
		public GameObject obj_got_black;

		/// <summary>
		/// Write-only. It forwards to grid_award_, so it throws if SetupPrefabGameObject has not
		/// run yet.
		/// </summary>
		public UIEventListener.VoidDelegate IconClick{
			set { this.grid_award_.IconClick = value; }
		}
		
		[HideInInspector]
		public GridAwardSquare grid_award_;
		
		[HideInInspector]
		public SignAwardRecord award_record_;
		
		public void SetupPrefabGameObject(GameObject template_grid_award)
		{
			// Places the new award square under tf_pos. BindData and IconClick rely on grid_award_
			// being set here.
			grid_award_ = UICommon.InstantiatePrefabGameObjectComponent<GridAwardSquare>(template_grid_award, tf_pos, 1.0f, 0.0f, 0.0f);
		}
		
		/// <summary>
		/// Returns false only when the record behind a tooltip description is missing. In that case
		/// gameObject is not activated and the tooltip text is not assigned.
		/// </summary>
		public override bool BindData(object data)
		{
			CheckAwardData pData = data as CheckAwardData;
			award_record_ = pData.award_record;
			bool ifGot = pData.ifGot;
			bool canGet = pData.canGet;
			GridAward.AwardInfo itemInfo = new GridAward.AwardInfo(award_record_.award_type, award_record_.award_id, award_record_.award_cnt);
			
			grid_award_.BindData(itemInfo);
			string strVip = string.Format(Locale.Text.check_vip_double, award_record_.double_vip_level);
			lb_vip_.text = strVip;
			obj_doule_.SetActive(award_record_.double_vip_level > 0);
			obj_tick_.SetActive(ifGot);
			obj_got_black.SetActive(ifGot);
			// The highlight and frame show only for an award that can be claimed now and has not
			// been claimed yet.
			obj_light_.gameObject.SetActive(canGet && !ifGot);
			obj_frame.SetActive(canGet && !ifGot);
			// A claimed award whose square allows clicks opens the award detail view when its icon
			// is tapped.
			if(ifGot && grid_award_.award_can_click)
			{
				IconClick = delegate(GameObject go) {
					UICommon.AwardClickDetail(grid_award_.AwardData.type, grid_award_.AwardData.id, true);
				};
			}
			if(!ifGot && !canGet)
			{
				bt_check_des.gameObject.SetActive(true);
				// The pivot follows the award's position modulo 4. For example, times 5 gives 1
				// and pivot left, times 8 gives 0 and pivot right, and times 6 or 7 give up.
				bt_check_des.tipsPivot = award_record_.times % 4 == 1 ? TipsPanel.ePivot.left : award_record_.times % 4 == 0 ? TipsPanel.ePivot.right : TipsPanel.ePivot.up;
				string strTip = string.Format(Locale.Text.check_award_tips, award_record_.times, UICommon.GetAwardName(award_record_.award_type, award_record_.award_id), 
				                              award_record_.award_cnt);
				// A description from the prop, hero or main-hero record goes on a new line after
				// the tip. Other award types get the base tip only.
				if(award_record_.award_type == (int)table.AwardType.AT_COMMON_PROP)
				{
					PropItemRecord propItemRecord = TableManager.Instance.prop_item_.GetRecord(award_record_.award_id);
					if(propItemRecord == null)
					{
						return false;
					}
					strTip += "\n" + Table.StringTable.getValue(propItemRecord.desc);
				}
				else if(award_record_.award_type == (int)table.AwardType.AT_HERO)
				{
					HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(award_record_.award_id);
					if(heroRecord == null)
					{
						return false;
					}
					strTip += "\n" + Table.StringTable.getValue(heroRecord.desc);
				}
				else if(award_record_.award_type == (int)table.AwardType.AT_FRAGMENT)
				{
					// Fragment awards show the main hero's description, not one looked up by
					// award_id.
					UserHero heroRow = UserManager.Instance.GetMainHero();
					if(heroRow == null)
					{
						return false;
					}
					strTip += "\n" + Table.StringTable.getValue(heroRow.heroRecord.desc);
				}
				
				bt_check_des.tipsText = strTip;
			}
			else
			{
				bt_check_des.gameObject.SetActive(false);
			}
			gameObject.SetActive(true);
			
			return true;
		}
	}
}
