/*
 * Shows the arena rules panel and fills it once with one rank-award row per ArenaRankAward table
 * record. Each row is cloned from a template and given the new_grid_award_square prefab, which
 * OnLoadRes registers under the same path.
 */
using System.Collections.Generic;
using table;
using UnityEngine;
namespace DorneLix.UI{
    public class ArenaRulePanel : Panel {
        public GameObject obj_close_btn;
        public GameObject arena_rank_award_item;
        public Transform rank_award_holder;
        private GameObject gridAward;
        private bool awardItemsBuilt;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);

        }

        protected override void OnEventSetup()
        {
            gridAward = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;

            UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject go)
            {
                Close();
            };
        }
        public void Open()
        {
            Show = true;
            // The template is made active while it is cloned so the rows come out active, then
            // hidden so only the clones show.
            arena_rank_award_item.gameObject.SetActive(true);
            FreshAwardInfo();
            arena_rank_award_item.gameObject.SetActive(false);


        }
        public void Close()
        {
            Show = false;
        }
        public void FreshAwardInfo()
        {
            // Rows are built on the first Open only, and later opens reuse them.
            if (awardItemsBuilt)
            {
                return;
            }
            awardItemsBuilt = true;
            List<table.ArenaRankAwardRecord> awardRecord = TableManager.Instance.arena_rank_award_.RecordList;
            for (int i = 0; i < awardRecord.Count;i++){
                ArenaRankAwardItem newItem = (UICommon.InstantiatePrefabToHolder(arena_rank_award_item, rank_award_holder, 1, 0, 0)).GetComponent<ArenaRankAwardItem>();
                // The second argument is the record's own rank for the first three rows and the
                // previous record's rank plus one after that. Ranks 1, 2, 3, 10, 50 pass 1, 2, 3,
                // 4, 11.
                newItem.BindData(awardRecord[i], i > 2 ? awardRecord[i - 1].rank + 1 : awardRecord[i].rank, gridAward);
            }
        }
    }
}
