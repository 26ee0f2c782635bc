/*
 * Previews what a home building gives back: the resources spent on every level from 1 up to the
 * given level, scaled by a percentage from the global home constants, plus one prop whose count is
 * derived from the total build time. Open adds up the costs from the building-level table, turns
 * them into reward entries and passes them to ShowAwards. ShowAwards reuses or creates award
 * squares under the grid and sizes the background to the number of rows. The confirm action is
 * supplied by the caller on each Open, while cancel only hides the panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using table;
using proto;
using DorneLix.TableMetaInfo;
using DorneLix.Adam;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class HomeRewardPreviewPanel : Panel
	{
		public UISprite bg;
		public UILabel desc;
		public UIGrid grid;
	
		public GameObject btn_canel;
		public GameObject btn_confirm;
		public Animation award_animation;

		GameObject award_temp;
		/// <summary>
		/// Reused by every Open call and cleared before it is refilled, so entries never carry over
		/// between previews.
		/// </summary>
		private List<RewardAdapter> reward_pool_prop = new List<RewardAdapter>(); // 奖励的道具的列表

		/// <summary>
		/// Pool of award squares created so far; they are hidden and reused rather than destroyed.
		/// </summary>
		private List<GridAwardSquare> grid_awards = new List<GridAwardSquare>();

		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			award_temp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
			desc.text = StringTable.getValue("D_HOME_BUILDING_TIPS_03");
			UIEventListener.Get(btn_canel).onClick = (go) => 
			{
				Show = false;
			};
		}

		public void Open(int level_id,int level,UIEventListener.VoidDelegate onClick)
		{
			Show = true;
			UIEventListener.Get(btn_confirm).onClick = onClick;
			// Maps each resource type to its total cost summed over all counted levels.
			Dictionary<int,int> item_list = new Dictionary<int, int>();
			int use_time = 0;
			GlobalRecord record = TableManager.Instance.global_.GetRecord("G_HOME_CONST_PARAMS");
			// Both values come from fixed slots of the constants record; both conversion methods
			// treat return_scale as a percentage.
			int prop_id = record.r_int[9];
			int return_scale = record.r_int[5];
			table.PropItemRecord pro_record = TableManager.Instance.prop_item_.GetRecord(prop_id); 
			// Counts levels 1 through level inclusive; with level 0 or less no costs are summed,
			// use_time stays 0 and only the prop entry is added.
			for (int i = 1; i <= level; i ++)
			{
				HomeBuildingLevelRecord level_record = TableManager.Instance.home_building_level_.GetRecord(HomeBuildingLevelMeta.get_map_key(level_id,i));
				for (int j = 0; j < level_record.resources_need.Count; j++)
				{
					// Repeated types accumulate, e.g. type 1 costing 100 at level 1 and 50 at
					// level 2 gives 150.
					if (item_list.ContainsKey(level_record.resources_need[j].type))
					{
						item_list[level_record.resources_need[j].type] += level_record.resources_need[j].cnt;
					}
					else
					{
						item_list.Add(level_record.resources_need[j].type,level_record.resources_need[j].cnt);
					}
				}
				use_time += level_record.use_time;
			}
			reward_pool_prop.Clear();
			foreach (KeyValuePair<int,int> kv in item_list)
			{
				RewardAdapter reward = new RewardAdapter();
				reward.type = kv.Key;
				// Resource entries carry id -1 and differ only by type; the prop entry below has
				// type 4 and a real prop id.
				reward.id = -1;
				reward.num = backResourceNum(kv.Value,return_scale);
				reward_pool_prop.Add(reward);
			}
			// The prop entry is always appended last, even when its count works out to 0.
			RewardAdapter reward1 = new RewardAdapter();
			reward1.type = 4;
			reward1.id = prop_id;
			reward1.num = BackPropNum(use_time,pro_record,return_scale);
			reward_pool_prop.Add(reward1);
			ShowAwards(reward_pool_prop);
		}

		/// <summary>
		/// 展示奖励
		/// </summary>
		/// <param name="Rewards">掉落物</param>
		public void ShowAwards(List<RewardAdapter> Rewards)
		{
			award_animation.transform.localPosition = Vector3.zero;
			award_animation.Play("animation_tongyongtankuang");
			// Hide every pooled square first so squares left over from a longer previous list do
			// not stay visible.
			for (int i = 0; i < grid_awards.Count; i++)
			{
				grid_awards[i].gameObject.SetActive(false);
			}
			// An empty list or one longer than 12 shows nothing after the hide, and the background
			// keeps its height.
			if (Rewards.Count > 0 && Rewards.Count <= 12)
			{
				for (int i = 0; i < Rewards.Count; i++)
				{
					GridAwardSquare award;
					if (i < grid_awards.Count)
					{
						award = grid_awards[i];
					}
					else
					{
						// Without the prefab the method returns mid-loop, skipping the reposition
						// and the background resize.
						if (award_temp == null) return;
						award = UICommon.InstantiatePrefabToHolder(award_temp.gameObject, grid.transform, 1.0f).GetComponent<GridAwardSquare>();
						// Names are two-digit, zero-padded indices, e.g. award07.
						award.name = string.Format("award{0:D2}", i);
						grid_awards.Add(award);
					}
					award.gameObject.SetActive(true);
					award.ShowTips = true;
					award.BindData(new GridAward.AwardInfo(Rewards[i].type,Rewards[i].id, Rewards[i].num,Rewards[i].score));
				}
				grid.Reposition();
				grid.repositionNow = true;
				// Rounds up: 7 rewards at 4 per line give 1 full line plus a remainder, so 2
				// lines; 8 rewards give exactly 2.
				int line_num = Rewards.Count % grid.maxPerLine == 0 ? Rewards.Count / grid.maxPerLine : Rewards.Count / grid.maxPerLine + 1;
				// E.g. cellHeight 100 and 2 lines give a height of 230.
				bg.height = (int)grid.cellHeight * line_num + 30;
			}
		}
		/// <summary>
		/// Integer percentage that truncates: cnt 155 with scale 30 gives 4650 / 100 = 46.
		/// </summary>
		public int backResourceNum(int cnt,int return_scale)
		{
			return return_scale * cnt / 100;
		}

		/// <summary>
		/// Uses the first use_gen_param entry whose id is 0, dividing time by its cnt before
		/// scaling: 3700 with cnt 600 gives 6, then 6 * 50 / 100 = 3. If no such entry exists, the
		/// result is 0.
		/// </summary>
		public int BackPropNum(int user_time, table.PropItemRecord record, int return_scale)
		{
			for (int i = 0;i < record.use_gen_param.Count;i++)
			{
				if (record.use_gen_param[i].id == 0)
				{
					return user_time / record.use_gen_param[i].cnt * return_scale / 100;
				}
			}
			return 0;
		}
	}
}
