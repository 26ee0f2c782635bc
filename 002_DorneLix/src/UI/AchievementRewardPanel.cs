/*
 * Lists the reward tiers of one achievement module so the player can claim them. Open stores the
 * module id and the player's points, then rebuilds the list. The rebuild walks every module record
 * with that id in table order and counts tiers. For each tier that has awards, it binds an
 * AchievementRewardItem with the points, tier index and award-slot prefab. Claim clicks send the
 * module id and tier index to AchievementManager.
 */
using DorneLix.Locale;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using proto;
using table;
using DorneLix.Util;
using DorneLix.TableMetaInfo;
using DorneLix.Table;

namespace DorneLix.UI
{
    class AchievementRewardPanel : DorneLix.UI.Panel
    {
        public UILabel achievement_name;
        public ContainerScrollView container_scroll_view;
        public GameObject achievement_reward_item;
        public Transform arrow_sprite;

        private GameObject obj_slot_reward_item_cell;
        private int modulesId;
        private int point;
        private AchievementRewardItem slot;
        private StringBuilder stringBuilder = new StringBuilder(32);

        protected override void OnLoadRes()
        {
            // The award prefab is registered for loading here, and OnEventSetup later takes the
            // loaded asset to use as every row's slot template.
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            obj_slot_reward_item_cell = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            achievement_reward_item.SetActive(false);
            container_scroll_view.SetCanScrollFlag(arrow_sprite);
            container_scroll_view.Init(achievement_reward_item.gameObject, 1, 0, 0);
        }

        private void OnGetRewardClick(GameObject go)
        {
            if (go != null)
            {
                AchievementRewardItem reward_item = go.transform.GetComponentInParent<AchievementRewardItem>();
                if (reward_item != null && reward_item.Valid)
                {
                    // Sends the module id with the tier index of the clicked row.
                    AchievementManager.Instance.Send_MSG_CS_AchieveAward((uint)reward_item.Data.id, (uint)reward_item.sub_id_, -1);
                }
            }
        }

        public void Open(int modules_id_, int point_)
        {
            Show = true;
            this.modulesId = modules_id_;
            this.point = point_;
            RefreshReward();
        }

        public void RefreshReward()
        {
            List<AchievementModulesRecord> achievementModulesRecord = TableManager.Instance.achieve_modules_.RecordList;
            if (achievementModulesRecord == null)
            {
                return;
            }

            // The counter starts at -1 and goes up for every record of the module, including
            // records without awards, so it equals the tier index; for example, if tier 0 has no
            // awards, the first row gets key "1".
            int sub_id = -1;

            // The title comes from tier 0 of the module; if that record is missing, the previous
            // title stays.
            AchievementModulesRecord record = TableManager.Instance.achieve_modules_.GetRecord(AchievementModulesMeta.get_map_key(modulesId, 0));
            if (record != null)
            {
                achievement_name.text = StringTable.getValue(record.name) + Text.achievement_module_name_add;
            }
            

            container_scroll_view.HideAll();
            for (int i = 0; i < achievementModulesRecord.Count; i++)
            {
                if (achievementModulesRecord[i].id == modulesId)
                {
                    sub_id++;
                    if (achievementModulesRecord[i].award.Count > 0)
                    {
                        slot = container_scroll_view.GetElement<AchievementRewardItem>(sub_id.ToString());
                        if (slot == null)
                        {
                            slot = container_scroll_view.NewElement<AchievementRewardItem>(sub_id.ToString());
                        }
                        // These fields are set before BindData because the item's Refresh reads
                        // them.
                        slot.point = this.point;
                        slot.sub_id_ = sub_id;
                        slot.obj_slot_template = obj_slot_reward_item_cell;
                        slot.BindData(achievementModulesRecord[i]);
                        slot.GetBtnClick = OnGetRewardClick;
                        stringBuilder.Remove(0, stringBuilder.Length);
                        // The row name is the state enum's hash code followed by the two-digit
                        // tier index; for example, tier 3 ends in "03".
                        slot.name = stringBuilder.Append(slot.getAwardType.GetHashCode()).AppendFormat("{0:D2}", sub_id).ToString();
                    }
                }
            }
            container_scroll_view.Reposition(true, true);
            Show = true;
        }
    }
}
