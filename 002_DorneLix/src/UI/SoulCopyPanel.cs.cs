/*
 * Runs the hero soul clone panel. The panel shows an empty slot, or a chosen hero's debris icon on
 * the left and the hero award on the right, together with used and allowed clone counts and the
 * soul money needed against the soul money held. OnLoadRes registers the award prefab and
 * OnEventSetup fetches it, wires the buttons and reads the base clone limit. Open either resets to
 * the empty state or calls AddHero. AddHero sets this_hero_id and need_soul_money and then calls
 * RefreshCopyTimes, which redraws the counts and money. CopyBtnClick checks the VIP allowance,
 * hero ownership and soul money before anything else. CopySuccess is a coroutine that plays the
 * success effect, shows the reward and refreshes the panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using table;
using UtilityTools;
using proto;

namespace DorneLix.UI
{
	public class SoulCopyPanel : Panel
	{	
		public GameObject close_btn;
		public UILabel can_copy_times;
		public GameObject left_add;
		public GameObject copy_soul_arrow;
		public Transform left_icon_position;
		public Transform right_icon_position;
		GameObject grid_hero_item;
		GameObject grid_award_item;
		public UILabel need_soul;
		public UILabel has_soul;
		public UITable soul_table;
		public GameObject copy_btn;
		public EffectPoint effect_point;

		GridAward left_hero;
		GridAward right_hero;
		[HideInInspector]
		public int has_cope_times = 0;
		/// <summary>
		/// Base limit read once in OnEventSetup. RefreshCopyTimes adds the VIP extra on top.
		/// </summary>
		int copy_times_max;
		int need_soul_money = 0;

		Animation copy_success_animation;
		/// <summary>
		/// -1 means no hero is selected. Open(-1) resets it, and AddHero sets it only after the
		/// hero record is found.
		/// </summary>
		private int this_hero_id = -1;

		public SoulCopyPanel()
		{
		}
		
		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
		}
		
		protected override void OnEventSetup()
		{	
			// The path must match the one registered in OnLoadRes, or grid_award_item is null and
			// AddHero fails when it instantiates.
			grid_award_item = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;
			
			UIEventListener.Get(close_btn).onClick += CloseClick;
			UIEventListener.Get(left_add).onClick += LeftAddClick;
			
			UIEventListener.Get(copy_btn).onClick += CopyBtnClick;
			
			effect_point.gameObject.SetActive(false);
			copy_times_max = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo.max_base_soul_clone_times;
		}
		
		void CloseClick(GameObject go)
		{
			Show = false;
		}
		
		void LeftAddClick(GameObject go)
		{
			// Passes the current count minus the base limit. For example, 3 used with a base of 5
			// passes -2, and IsVipAdditionTimesEnough decides whether the selection panel opens.
			if(UserManager.Instance.IsVipAdditionTimesEnough(VIPIDType.BASE_SOUL_CLONE_TIMES, has_cope_times - copy_times_max, true))
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SelectHeroSoulCopyPanel>(delegate(Panel p)
				{
					(p as SelectHeroSoulCopyPanel).Open();
				}, false));
			}
		}
		
		void CopyBtnClick(GameObject go)
		{
			// This local shadows the field. It holds the current clone count, and the value passed
			// is that count minus the base limit from the field.
			int copy_times_max = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo.soul_clone_times;
			if(!UserManager.Instance.IsVipAdditionTimesEnough(VIPIDType.BASE_SOUL_CLONE_TIMES, copy_times_max - this.copy_times_max, true))
			{
				return;
			}
			
			// The selected hero must be one the user owns. Otherwise a notice is shown and nothing
			// else happens.
			if(HeroManager.Instance.GetUserHeroByID(this_hero_id) == null)
			{
				UIManager.Instance.Notice(Locale.Text.cope_soul_into_hero, null);
				return;
			}
			// When soul money is short, a popup offers Cancel, which closes it, or Go, which opens
			// ExtractSoulEssencePanel for the selected hero.
			if(UserManager.Instance.DynamicInfo.soul_money < need_soul_money)
			{
				{
					List<PopupWindowPanel.BtnSetup> btnSetupList = new List<PopupWindowPanel.BtnSetup>();
					btnSetupList.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, OnCancelButtonClick));
					btnSetupList.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_PrestigeMissionGo, OnGoClick));

					UIManager.Instance.PopupWindow(null, Table.StringTable.getValue("D_MERCHANT_TIPS006"), btnSetupList);
				}

				return;
			}
		}

		void OnCancelButtonClick(GameObject go)
		{
			UIManager.Instance.ClosePopupWindow();
		}
		
		void OnGoClick(GameObject go)
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExtractSoulEssencePanel>(delegate(Panel p)
			                                                                                            {
				((ExtractSoulEssencePanel)p).Open(this_hero_id);
			}, false));
		}

		protected override void OnInvisible()
		{
			base.OnInvisible();

			// On hide, tells a visible GoblinMerchantPanel to run BuyPropSuccess.
			if(UIManager.Instance.IsPanelVisible<GoblinMerchantPanel>())
			{
				GoblinMerchantPanel panel = UIManager.Instance.GetPanel<GoblinMerchantPanel>();
				panel.BuyPropSuccess();
			}
		}

		public void Open(int heroId = -1)
		{	
			Show = true;
			
			if(heroId == -1)
			{
				// The empty state hides both icons and the arrow, clears the cost, shows the add
				// button and redraws the counts.
				UserManager.Instance.MarkNewFunctionSeen(49);
				this_hero_id = -1;
				left_icon_position.gameObject.SetActive(false);
				right_icon_position.gameObject.SetActive(false);
				copy_soul_arrow.gameObject.SetActive(false);
				need_soul_money = 0;
				left_add.gameObject.SetActive(true);
				effect_point.gameObject.SetActive(false);
				RefreshCopyTimes();
			}
			else
			{
				AddHero(heroId);
			}
		}
		
		public void RefreshCopyTimes()
		{
			has_cope_times = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo.soul_clone_times;
			
			int vipAdditionTimes = UserManager.Instance.GetVipAdditionTimes(VIPIDType.BASE_SOUL_CLONE_TIMES, -1);
			// Caps the shown count at the total allowance. For example, base 5, VIP 2 and a stored
			// count of 9 shows "7/7".
			if(has_cope_times > copy_times_max + vipAdditionTimes)
			{
				has_cope_times = copy_times_max + vipAdditionTimes;
			}
			can_copy_times.text = has_cope_times + "/" + (copy_times_max + vipAdditionTimes);
			need_soul.text = UICommon.FormatClipValueString(need_soul_money);
			// The held amount is wrapped in colour tags, red when it is below the cost and white
			// otherwise.
			if(need_soul_money > UserManager.Instance.DynamicInfo.soul_money)
			{
				has_soul.text = "[e7402a]" + UICommon.FormatClipValueString((int)UserManager.Instance.DynamicInfo.soul_money) + "[-]";
			}
			else
			{
				has_soul.text = "[fcfbfb]" + UICommon.FormatClipValueString((int)UserManager.Instance.DynamicInfo.soul_money) + "[-]";
			}
			
			// Re-lays out the table after the label text changes.
			soul_table.repositionNow = true;
			soul_table.Reposition();
			
		}
		
		public IEnumerator CopySuccess(int hero_id)
		{
			// The collider is disabled so the button cannot be tapped while the effect plays. It
			// is re-enabled after the reward panel is requested.
			BoxCollider box = copy_btn.GetComponent<BoxCollider>();
			if(box != null)
				box.enabled = false;
			has_cope_times = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo.soul_clone_times;
			effect_point.gameObject.SetActive(true);
			if(effect_point != null)
			{
				effect_point.gameObject.SetActive(true);
				effect_point.Play();
				UISound.Play(10023);
				copy_success_animation = effect_point.GetComponentInChildren<Animation>();
				if(copy_success_animation != null)
				{
					copy_success_animation.Play();
					// Waits frame by frame until the animation stops, then waits 1.2 seconds more
					// before showing the reward.
					while(copy_success_animation.isPlaying)
					{
						yield return null;
					}
				}
				yield return new WaitForSeconds(1.2f);
			}
			
			HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(hero_id);
			// Builds the reward tip locally. The record is looked up by hero_id, while info.id
			// takes this_hero_id, and num keeps its default value if the record is missing.
			MSG_SC_SystemAwardTips awardTips = new MSG_SC_SystemAwardTips();
			UserAwardInfo info = new UserAwardInfo();
			info.type = (int)AwardType.AT_HERO;
			info.id = this_hero_id;
			if(hero_record != null)
			{
				info.num = hero_record.clone_soul_num;
			}
			
			awardTips.awards.Add(info);
			
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RewardControlPanel>(delegate(Panel p)
			                                                                                       {
				(p as RewardControlPanel).Open(awardTips, null);
			}, false));
			
			RefreshCopyTimes();
			if(box != null)
				box.enabled = true;
			effect_point.gameObject.SetActive(false);
			yield return null;
		}
		
		public void AddHero(int hero_id)
		{
			HeroRecord record = TableManager.Instance.hero_.GetRecord(hero_id);
			if(record == null)
				return;
			this_hero_id = hero_id;
			left_icon_position.gameObject.SetActive(true);
			right_icon_position.gameObject.SetActive(true);
			copy_soul_arrow.gameObject.SetActive(true);
			left_add.gameObject.SetActive(false);
			effect_point.gameObject.SetActive(false);
			// Each icon slot is created once, on first use. Later calls reuse left_hero and
			// right_hero and only rebind their data.
			if(left_icon_position.childCount <= 0)
			{
				GameObject grid = UICommon.InstantiatePrefab(grid_award_item.gameObject, left_icon_position, 1f, 1f, 1f);
				if(grid != null)
				{
					left_hero = grid.GetComponent<GridAward>();
				}
			}
			
			if(left_hero != null)
			{
				UserHero this_hero = new UserHero(hero_id, true);	
				if(this_hero != null)
				{
					left_hero.DisplayElement = false;
					left_hero.BindData(new GridAward.AwardInfo((int)AwardType.AT_HERO_DEBRIS, this_hero.heroRecord.id, 1));
				}
				
				// Tapping the left icon reruns the allowance check and can reopen hero selection.
				left_hero.IconClick = LeftAddClick;
			}
			
			if(right_icon_position.childCount <= 0)
			{
				GameObject grid = UICommon.InstantiatePrefab(grid_award_item.gameObject, right_icon_position, 1f, 1f, 1f);
				if(grid != null)
				{
					right_hero = grid.GetComponent<GridAward>();
				}	
			}
			
			if(right_hero != null)
			{
				right_hero.DisplayElement = false;
				right_hero.BindData(new GridAward.AwardInfo((int)AwardType.AT_HERO, hero_id, record.clone_soul_num));
			}
						
			// The soul money cost comes from a table keyed by the hero's aptitude. If no row
			// exists, need_soul_money keeps its previous value.
			HeroSoulMoneyRecord soul_money_record  = TableManager.Instance.hero_soul_money_.GetRecord(record.aptitude);
			if(soul_money_record != null)
			{
				// For example, soul_money 100 and clone_soul_num 5 give 100 × 2 × 5 = 1000.
				need_soul_money = soul_money_record.soul_money * 2 * record.clone_soul_num;
			}
					
			RefreshCopyTimes();
		}
	}
}
