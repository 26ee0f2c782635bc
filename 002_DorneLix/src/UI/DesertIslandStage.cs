using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
    /// <summary>
    /// One stage of the island map: its building (the stage's treasure), the three enemies to beat
    /// on the way there, each on a flag of battle_info, and the cloud over stages not reached.
    /// Progress packs three enemies into each stage, so enemy j of stage i is enemys[i * 3 + j].
    /// </summary>
    public class DesertIslandStage : MonoBehaviour
    {
        [System.Serializable]
        public class BattleInfo
        {
            public GameObject obj_flag;
            public GameObject obj_path;
        }

        public GameObject obj_building;
        public UILabel lb_building_name;
        public GameObject obj_award_red;
        public GameObject obj_cloud;
        public BattleInfo[] battle_info;

        [HideInInspector]
        public DesertEnemyItem[] EnemyItem;

        private DesertIslandPanel panel_;
        private int stage_index_;

        /// <summary>
        /// The enemy items are made from template once, one on each flag, and reused when the
        /// panel opens again.
        /// </summary>
        public void Init(DesertIslandPanel panel, GameObject template, int stage_index)
        {
            panel_ = panel;
            stage_index_ = stage_index;
            if (EnemyItem == null || EnemyItem.Length != battle_info.Length)
            {
                EnemyItem = new DesertEnemyItem[battle_info.Length];
                for (int i = 0; i < battle_info.Length; i++)
                {
                    EnemyItem[i] = UICommon.InstantiatePrefabComponent<DesertEnemyItem>(template, battle_info[i].obj_flag.transform, 1f);
                }
            }
            for (int i = 0; i < EnemyItem.Length; i++)
            {
                EnemyItem[i].Init(panel_);
            }
            if (lb_building_name != null && stage_index_ < Text.desert_island_buiding_names.Length)
            {
                lb_building_name.text = Text.desert_island_buiding_names[stage_index_];
            }
            UIEventListener.Get(obj_building).onClick = OnBuildingClick;
        }

        /// <summary>
        /// A passed stage shows its whole path; the current stage (current_index is its index, -1
        /// for the others) shows the path up to the enemy at sub_index.
        /// </summary>
        public void SetPath(bool passed, int sub_index, int current_index)
        {
            for (int i = 0; i < battle_info.Length; i++)
            {
                if (battle_info[i].obj_path != null)
                {
                    battle_info[i].obj_path.SetActive(passed || (current_index >= 0 && i < sub_index));
                }
            }
        }

        /// <summary>
        /// Shows this stage's enemies from the island info; stages past the current one stay under
        /// the cloud.
        /// </summary>
        public void FreshData(int index, int sub_index)
        {
            List<proto.DesertIslandEnemyInfo> enemys = DesertIslandManager.Instance.EnemyListInfo;
            for (int i = 0; i < EnemyItem.Length; i++)
            {
                int enemy_index = stage_index_ * battle_info.Length + i;
                if (enemy_index < enemys.Count)
                {
                    EnemyItem[i].BindData(enemys[enemy_index]);
                }
                else
                {
                    EnemyItem[i].gameObject.SetActive(false);
                }
            }
            obj_cloud.gameObject.SetActive(stage_index_ > index);
            if (obj_award_red != null)
            {
                obj_award_red.SetActive(DesertIslandManager.Instance.AwardCanGet(stage_index_));
            }
        }

        void OnBuildingClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<DesertIslandRewardPanel>((p) =>
            {
                (p as DesertIslandRewardPanel).Open(stage_index_);
            }));
        }
    }
}
