/*
 * Shows one prestige force level reward row: the force and level names, up to four gift awards,
 * and whether the reward can be claimed. SetupPrefabGameObject must run first, because it creates
 * the four GridAward cells that BindData fills. BindData reads the level record from GridData and
 * looks up its gift and level table rows. It then compares the player's current force level, taken
 * from PrestigeManager, against the record's level.
 */
using System;
using System.Linq;
using UnityEngine;
using table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    class SlotPrestigePackageItem: SlotTypeBase
    {
        public Transform tf_grid_;
        public UILabel lb_force;
        public UILabel lb_prestige_level;
        public GameObject obj_get_reward_btn;
        public GameObject obj_not_to_get;
        public UIWidget script_widget_bg_;
        public UILabel [] lb_awards_name;
        public UILabel lb_need_;  //提交势力需要的声望点数 提示
        const int ITEM_COUNT = 4;
        /// <summary>
        /// Filled once by SetupPrefabGameObject. Index i pairs with lb_awards_name[i], so that
        /// array needs at least ITEM_COUNT labels.
        /// </summary>
        GridAward[] slot_reward_item_ = new GridAward[ITEM_COUNT];

        public table.PrestigeForceLevelRecord ForceLevelRecord { get { return GridData as table.PrestigeForceLevelRecord; } }
        public override UIWidget ElementBG { get { return script_widget_bg_; } }

        public void SetupPrefabGameObject(GameObject objTemplate)
        {
            UIEventListener.Get(obj_get_reward_btn).onClick = (GameObject go) =>
            {
                GetRewardClick();
            };
            
            for (int index = 0; index < ITEM_COUNT; ++index)
            {
                GameObject item = UICommon.InstantiatePrefabToHolder(objTemplate, tf_grid_);
                slot_reward_item_[index] = item.GetComponent<GridAward>();
                slot_reward_item_[index].LoadIconSync = true;
            }
        }

        /// <summary>
        /// Returns false when GridData is not a PrestigeForceLevelRecord or its gift record is
        /// missing. A missing prestige level record also returns false, but only after the labels,
        /// awards and claim buttons are set, and the row is not activated.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            if (ForceLevelRecord == null)
            {
                return false;
            }

            lb_force.text = Text.prestige_force[ForceLevelRecord.force];
            lb_prestige_level.text = Text.prestige_level[ForceLevelRecord.level];
            table.PrestigeGiftRecord gift_record = TableManager.Instance.prestige_gift_.GetRecord(ForceLevelRecord.gift_id);
            if (gift_record == null)
            {
                return false;
            }

            // Awards past the fourth are not shown. Unused cells are bound with type -1 and their
            // name labels are hidden; for example, a gift with two awards fills cells 0 and 1 and
            // blanks cells 2 and 3.
            for (int index = 0; index < ITEM_COUNT; ++index)
            {
                if (index < gift_record.award.Count)
                {
                    slot_reward_item_[index].BindData(new GridAward.AwardInfo(gift_record.award[index].type, gift_record.award[index].id, gift_record.award[index].num));
                    lb_awards_name[index].gameObject.SetActive(true);
                    lb_awards_name[index].text = UICommon.GetAwardName(gift_record.award[index].type, gift_record.award[index].id);
                    UICommon.SetName(slot_reward_item_[index], lb_awards_name[index]);
                }          
                else
                {
                    slot_reward_item_[index].BindData(new GridAward.AwardInfo(-1, 0, 0));
                    lb_awards_name[index].gameObject.SetActive(false);
                }
            }
            
           // The claim button shows once the force's current LevelID reaches this record's level.
           // Until then, the not-reached marker and the needed-prestige hint show instead.
           obj_get_reward_btn.SetActive(PrestigeManager.Instance.GetForceInfo((table.HeroRace)ForceLevelRecord.force).LevelID >= ForceLevelRecord.level);
           obj_not_to_get.SetActive(PrestigeManager.Instance.GetForceInfo((table.HeroRace)ForceLevelRecord.force).LevelID < ForceLevelRecord.level);
            table.PrestigeLevelRecord prestige_level_record = TableManager.Instance.prestige_level_.GetRecord(ForceLevelRecord.level);
            if (prestige_level_record == null)
            {
                return false;
            }
            lb_need_.text = string.Format(Text.prestige_force_need_num, prestige_level_record.prestige_min);
            lb_need_.gameObject.SetActive(PrestigeManager.Instance.GetForceInfo((table.HeroRace)ForceLevelRecord.force).LevelID < ForceLevelRecord.level);
          
            gameObject.SetActive(true);
            return true;
        }

        public void GetRewardClick()
        {
            if (ForceLevelRecord == null)
            {
                return;
            }
        }
    }
}
