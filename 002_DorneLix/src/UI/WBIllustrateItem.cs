/*
 * A scroll-list row that shows one reward tier of a ranking: a medal object for ranks 1 to 3 or a
 * rank-range label for anything else, plus an award grid in each slot. The owning panel calls
 * SetupPrefabGameObject when the row is created, which builds the grids. BindData then stores a
 * RankAwardRecord and fills those grids, so it relies on a grid already existing for each award in
 * the record.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using table;
using System.Collections.Generic;
namespace DorneLix.UI
{
	public class WBIllustrateItem : ContainerElementTypeBase
	{
		List<GridAwardSquare> award_grids = new List<GridAwardSquare>();
		public GameObject objOne;
		public GameObject objTwo;
		public GameObject objThree;
		public UILabel lbOther;
		public UIWidget widget;
		public List<AwardType> awards;
		public int rank
		{
			set
			{	
				objOne.SetActive(value == 1);
				objTwo.SetActive(value == 2);
				objThree.SetActive(value == 3);
				lbOther.gameObject.SetActive(value > 3);
			}
		}
		
		
		public RankAwardRecord award
		{
			get
			{
				return this.GridData as RankAwardRecord;
			}
		}
		
		public override UIWidget ElementBG
		{
			get
			{
				return widget;
			}
		}
		
		/// <summary>
		/// Rebuilds award_grids by instantiating the given prefab under each slot's icon at scale
		/// 0.4, so grid i sits under slot i of awards.
		/// </summary>
		public void SetupPrefabGameObject(GameObject grid_award)
		{
			award_grids.Clear();
            for (int i = 0; i < awards.Count; i++)
            {
                GridAwardSquare grid = UICommon.InstantiatePrefabToHolder(grid_award, awards[i].icon.transform, 0.4f, 0f, 0f).GetComponent<GridAwardSquare>();
                award_grids.Add(grid);
            }
		}
		
		
		public override bool BindData(object data)
		{
			GridData = data;
			
			UpdateData();
			return true;
		}
		
		void UpdateData()
		{
			if(award.min_rank == 1 && award.max_rank ==1) {
				rank = 1;
			}
			else if(award.min_rank == 2 && award.max_rank ==2) {
				rank = 2;
			}
			else if(award.min_rank == 3 && award.max_rank ==3) {
				rank = 3;
			}
			else{
				// Covers every range that is not a single top-three rank. An equal min and max
				// prints one number, such as 5; a non-negative max prints a span, such as 4-10; a
				// negative max is treated as open-ended and prints 4+.
				rank = 4;
				if(award.min_rank == award.max_rank) {
					lbOther.text = award.min_rank.ToString();
				}
				else if(award.max_rank >= 0){
					lbOther.text = string.Format("{0}-{1}",award.min_rank,award.max_rank);
				}
				else {
					lbOther.text = string.Format("{0}+",award.min_rank);
				}
				
			}
			
			List<RankAwardStruct.Award> award_list = award.award;
			int i = 0;
			// Award j goes into slot j (i and j advance together), so the slot lists must hold at
			// least as many entries as the record has awards.
			for(int j = 0; j < award_list.Count; j ++)
			{
				awards[i].obj.SetActive(true);
				award_grids[i].gameObject.SetActive(true);
				award_grids[i].ShowTips = true;
                award_grids[i].BindData(new GridAward.AwardInfo(award_list[i].type, award_list[i].id,1));
				awards[i].lbAward.text = award_list[j].num.ToString();
				i ++;
			}
		}
		
		[System.Serializable]
		public class AwardType
		{
			public GameObject icon;
			public UILabel lbAward;
			public GameObject obj;
		}
	}
}
