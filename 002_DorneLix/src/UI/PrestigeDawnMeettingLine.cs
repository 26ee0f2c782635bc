/*
 * One row of prestige items in a slot list. SetupPrefabGameObject clones the item template once
 * into each position transform and gives each clone the award prefab. BindData then fills the
 * clones in order from a data list. SetupPrefabGameObject must run before BindData, because
 * BindData reads itemList.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    class PrestigeDawnMeettingLine : SlotTypeBase
    {
        public Transform[] tf_items_pos;
        public GameObject obj_dawn_meetting_item_template;
        public UIWidget script_widget_bg_;

        public override UIWidget ElementBG {
            get 
            {
                return script_widget_bg_;
            }
        }



        public List<SlotPrestigeDawnMeettingItem> itemList = null; //SlotPrestigeDawnMeettingItem继承SpawnSlotType，不适合作为Spawnitem, 故重新实现

        public void SetupPrefabGameObject(GameObject grid_award)
        {
            // Calling this again builds a fresh list and a new set of clones.
            itemList = new List<SlotPrestigeDawnMeettingItem>();

            for (int i = 0; i < tf_items_pos.Length; ++i)
            {
                SlotPrestigeDawnMeettingItem itemNew = UICommon.InstantiatePrefabToHolder
                    (obj_dawn_meetting_item_template, tf_items_pos[i], 1.0f, 0.0f, 0.0f).GetComponent<SlotPrestigeDawnMeettingItem>();
                itemNew.SetupPrefabGameObject(grid_award);

                itemList.Add(itemNew);
            }
        }

        public override bool BindData(object data)
        {
            List<SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData> lineData = data as List<SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData>;

            for (int i = 0; i < itemList.Count; ++i)
            {
                // Slots beyond the data are hidden; four positions with three entries hide the
                // fourth.
                if (lineData.Count > i)
                {
                    itemList[i].BindData(lineData[i]);
                }
                else
                {
                    itemList[i].gameObject.SetActive(false);
                }
                
            }

            //强制将自身设置为显示状态
            gameObject.SetActive(true);
            // Returns true after the row has been filled and activated.
            return true;
        }
    }
}
