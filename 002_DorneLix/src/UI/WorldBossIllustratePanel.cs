/*
 * A help panel that shows the world-boss rule text and a scrolling list of reward tiers. OnLoadRes
 * requests the award-square prefab. OnEventSetup fetches that prefab and registers a callback that
 * hands it to each new row for its award grids. Open fills the list with every rank-award record
 * whose id matches the award_id of rank-list record 17.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
namespace DorneLix.UI
{
	public class WorldBossIllustratePanel : Panel
	{
		public UILabel basicRule;
		public ContainerScrollView scrollView;
		public GameObject itemPrefab;

		GameObject award_square;

		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
		}
		
		protected override void OnEventSetup()
		{
			this.award_square = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
			scrollView.Init(itemPrefab,1.0f,0,0);
			scrollView.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
			scrollView.SetInfiniteMode();

		}
		
		public void Open()
		{
			Show = true;
			UpdateInfo();
		}
		
		void UpdateInfo(){
			basicRule.text = DorneLix.Table.StringTable.getValue("D_ACTIVITY_WORLDBOSS_DEPICT01");
			scrollView.HideAll();

			RankListRecord record = TableManager.Instance.rank_list_.GetRecord (17);
			if(record == null)
			{
				return ;
			}
			int id = record.award_id;
			// Keeps the table's order, and an empty match leaves the list with no rows.
			List<RankAwardRecord> award_list = TableManager.Instance.rank_award_.RecordList;
			List<object> information_list = new List<object>();
			
			for(int i = 0;i < award_list.Count;i ++)
			{
				if (award_list[i].id != id)
				{
					continue;
				}
				information_list.Add(award_list[i]);
			}
			scrollView.SetDataList(information_list, 0);
		}
		
		void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
		{
			// The cast throws for any other element type, so the item prefab given to Init must
			// carry WBIllustrateItem.
			WBIllustrateItem item = (WBIllustrateItem)element;
			if(item != null){
				item.SetupPrefabGameObject(award_square);
			}
		}
	}
}
