/*
 * Shows an arena rank reward preview. Setup clones the grid_award prefab into one cell per
 * position transform and hides each slot's award object; the prefab is registered in OnLoadRes
 * under the same path. ShowAward fills the slots from the front with arena coins, then diamonds,
 * then the record's item awards. The close button calls Close, which just clears Show, and Open
 * sets it.
 */
using System.Collections.Generic;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 卓越竞技场奖励预览
    /// </summary>
    internal sealed class ArenaRewardPreviewPanel : Panel
    {

        // 关闭按钮
        public GameObject obj_close;
        public UILabel lb_rank_num;
        public UILabel lb_rank_desc;
        //奖品相关
        public Transform[] tf_pos_;
        public UILabel[] lb_names;
        public GameObject[] obj_award;
        private List<GridAward> awardList;
        private GameObject gridAwardTemplate;
        protected override void OnLoadRes(){
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup(){
            
            gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;
            awardList = new List<GridAward>();
            // tf_pos_, obj_award, lb_names and awardList are indexed together, so obj_award and
            // lb_names need at least as many entries as tf_pos_.
            for(int i=0;i<tf_pos_.Length;i++){
                
                awardList.Add(UICommon.InstantiatePrefabToHolder(gridAwardTemplate, tf_pos_[i], 1f, 0, 0).GetComponent<GridAward>());
                obj_award[i].SetActive(false);
            }

            UIEventListener.Get(obj_close).onClick = delegate(GameObject go) {
                Close();
            };

        }
        void Close()
        {
            Show = false;
        }
        public void Open(int rank)
        {
            Show = true;
        }

        private void ShowAward(table.ArenaRankAwardRecord record)
        {
            // index counts the slots used by currency awards, from 0 to 2. Slots with nothing to
            // show are not hidden here and keep whatever state they had.
            int index = 0;
            if(record.arena_coin_award > 0)
            {
                obj_award[index].SetActive(true);
                awardList[index].BindData(new GridAward.AwardInfo((int)XItem.UnitType.ARENA_COIN, 0, record.arena_coin_award));
                awardList[index].SetAwardName(lb_names[index], true);
                index++;
            }
            if (record.diamond_award > 0)
            {
                obj_award[index].SetActive(true);
                awardList[index].BindData(new GridAward.AwardInfo((int)XItem.UnitType.DIAMOND, 0, record.diamond_award));
                awardList[index].SetAwardName(lb_names[index], true);
                index++;
            }
            // Item awards fill the remaining slots in order. With only a coin award, index is 1,
            // so slot 1 shows award[0] and slot 2 shows award[1], until either the slots or the
            // awards run out.
            for (int i = index;i< obj_award.Length;i++){
                if(record.award.Count > i - index){
                    obj_award[i].SetActive(true);
                    awardList[i].SetDetailClick();
                    awardList[i].BindData(new GridAward.AwardInfo(record.award[i - index].type, record.award[i - index].id,record.award[i - index].num));
                    awardList[i].SetAwardName(lb_names[i], true);
                }
            }
        }
    }
}
