/*
 * Builds the rank-reward manual from table data, with one list for guild ranking and one for
 * guild-war member ranking. OnLoadRes registers the icon prefab and OnEventSetup fetches it into
 * awardRes, which each row's BindData then instantiates. Open fills both lists.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using DorneLix.Table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
	public class GuildWarsPreparationManualPanel : Panel
	{
		public GameObject awardLineItem;

		public Transform rankGuildAwardHoder;
		public UIWidget rankGuildAwardWidget;

		public Transform rankGuildWarMemberHoder;
		public UIWidget rankGuildWarMemberWidget;

		GameObject awardRes;

		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
		}
		
		protected override void OnEventSetup()
		{
			awardRes = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
		}

		public void Open()
		{
			Show = true;
			// The row template is active only while cloning, so the copies come out active; it is
			// then hidden again so it never shows as a row itself.
			awardLineItem.gameObject.SetActive(true);

			RefreshRankGuild(RankIDType.GUILD);
			RefreshRankGuild(RankIDType.GUILD_WAR_MEMBER);

			awardLineItem.gameObject.SetActive(false);
		}

		void RefreshRankGuild(RankIDType pRankType)
		{
			Transform holder = null;
			UIWidget widget = null;
			switch(pRankType){
				case RankIDType.GUILD:
					holder = rankGuildAwardHoder;
					widget = rankGuildAwardWidget;
					break;
				case RankIDType.GUILD_WAR_MEMBER:
					holder = rankGuildWarMemberHoder;
					widget = rankGuildWarMemberWidget;
					break;
				default:
				    Debug.Log("Wrong   parameter");
					return;
			}

			RankListRecord record = TableManager.Instance.rank_list_.GetRecord((int)pRankType);

			List<RankAwardRecord> rankAwards = new List<RankAwardRecord>();
			int count = 0;
			while(true){
				// Reward records are keyed by the rank list's award_id plus a running index from
				// 0. Collection stops at the first missing index, so a gap ends the list.
				RankAwardRecord guildAward = TableManager.Instance.rank_award_.GetRecord(RankAwardMeta.get_map_key(record.award_id, count));
				if(guildAward != null){
					rankAwards.Add(guildAward);
					count++;
				} else {
					break;
				}
			}
			
			for(int i = 0; i < rankAwards.Count; i++){
				GuildWarsPreparationAwardItem gap = UICommon.InstantiatePrefabToHolder(awardLineItem, holder).GetComponent<GuildWarsPreparationAwardItem>();
				gap.BindData(awardRes, rankAwards[i], i == rankAwards.Count - 1);
			}
			int cellHeight = (int)holder.GetComponent<UIGrid>().cellHeight;
			// The backing widget is sized to fit every row: 5 rows with an 80-unit cell height
			// give 400.
			int showCellHeight = (rankAwards.Count) * cellHeight ;
			
			widget.height =  showCellHeight;
            Debug.Log("height---: "+showCellHeight);
		}
	}
}
