/*
 * Shows the reward preview for the guild war ranking: Open reads ranking list 14, looks up the
 * award record keyed by that list's award_id together with 0, and fills one award square per grid
 * holder.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using proto;
using DorneLix.Adam;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class GuildWarsAwardPanel
        : Panel
    {
       
        public List<Transform> gridHolder;

        private List<GridAwardSquare> awardList;
        /// <summary>
        /// The loaded prefab is kept as a plain Object and cast to GameObject when squares are
        /// created.
        /// </summary>
        private UnityEngine.Object mGridAwardSquare;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {

            mGridAwardSquare = GetLoadRes("Prefabs_UI/Common/new_grid_award_square");

        }

        public void Open()
        {
            Show = true;
           
            RankListRecord rlRecord= TableManager.Instance.rank_list_.GetRecord(14);
            RankAwardRecord raRecord= TableManager.Instance.rank_award_.GetRecord(RankAwardMeta.get_map_key(rlRecord.award_id,0));
            int rAwCount= raRecord.award.Count;
            int i = 0;
            // Each Open creates a new square under every holder and a new list to hold them.
            awardList = new List<GridAwardSquare>();
            for(int len=gridHolder.Count;i< len;i++)
            {
                GridAwardSquare award = UICommon.InstantiatePrefabComponent<GridAwardSquare>((GameObject)mGridAwardSquare, gridHolder[i], 1f, 0f, 0f);
                awardList.Add(award);
            }

            for (int j=0;j<awardList.Count;j++)
            {
                GridAward.AwardInfo aInfo;
                GridAwardSquare gAwardQua = awardList[j];

                // Squares past the number of awards are bound to null. Example: 5 holders and 3
                // awards give award squares 0 to 2 with tips enabled and null bindings on 3 and 4.
                if (j < rAwCount)
                {
                    RankAwardStruct.Award award = raRecord.award[j];
                    aInfo = new GridAward.AwardInfo(award.type, award.id, 0);
                    gAwardQua.ShowTips = true;

                    gAwardQua.BindData(aInfo);
                }else
                {
                    aInfo = null;
                }
                gAwardQua.BindData(aInfo);

            }

        }

    }
}
