/*
 * Shows how many of each random reward item a carried transport still holds. FreshData looks up
 * the record named by the carry info's random_award_id. For each item in order, it rebuilds slot i
 * with a GridAward whose count is the record's count minus the robbed count at the same index.
 * Unlike the reward panel, it clears only the slots it refills.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using proto;
using ProtoBuf;
using DorneLix.Locale;
using table;

namespace DorneLix.UI
{
    public class BlackIronCarMysticalRewardRemainingNumPanel : Panel
    {
        public GameObject btn_close;
        public Transform[] random_items;

        private MSG_SC_TransportOpen open_message;

        /// <summary>
        /// Clone source for each reward slot, fetched from the path queued in OnLoadRes.
        /// </summary>
        private GameObject grid_award_slot;
        public BlackIronCarMysticalRewardRemainingNumPanel()
            : base()
        { }

        protected override void OnEventSetup()
        {
            grid_award_slot = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

            UIEventListener.Get(this.btn_close).onClick = delegate(GameObject go)
            {
                Show = false;
            };
        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI); 
        }


        protected override void OnVisible()
        {
            base.OnVisible();
        }

        public void Open(TransportCarryInfo info)
        {
            Show = true;
            FreshData(info);
        }

        private void FreshData(TransportCarryInfo info)
        { 
            int index = 0;
            TransportRandomAwardRecord transport_random_award = TableManager.Instance.random_transport_goods_.GetRecord(info.random_award_id); 
            if (transport_random_award == null)
            {
                // An unknown reward id leaves every slot as it was.
                return;
            }
            List<TransportRandomAwardStruct.Item> transport_items = transport_random_award.item;
            // Slots past the item count are left untouched and may still show grids from an
            // earlier open.
            for (int i = 0; i < transport_items.Count; i++)
            {
                PropItemRecord prop = TableManager.Instance.prop_item_.GetRecord(transport_items[i].id);
                if (prop == null)
                {
                    // Stops at the first unknown prop; slots after it keep whatever they held
                    // before.
                    return;
                }
                if (random_items[index].childCount != 0)
                {
                    // A filled slot holds the grid from an earlier open, so it is cleared and
                    // rebuilt with the current counts.
                    for (int c = random_items[index].childCount - 1; c >= 0; c--)
                    {
                        // Unity defers Destroy to the end of the frame, so the old child still
                        // exists briefly beside the new grid added below.
                        GameObject.Destroy(random_items[index].GetChild(c).gameObject);
                    }
                }
                GridAward grid_equip = UICommon.InstantiatePrefabGameObject(grid_award_slot, random_items[index]).GetComponent<GridAward>();
                // Remaining count: a record count of 10 with 3 robbed shows 7.
                // random_item_robbed_num needs an entry for every item index.
                GridAward.AwardInfo award_info = new GridAward.AwardInfo(4, transport_items[i].id, transport_items[i].num - info.random_item_robbed_num[i]);
                grid_equip.BindData(award_info);
                grid_equip.SetDetailClick();
                index++;
            }
        }
    }
}
