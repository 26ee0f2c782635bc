/*
 * Shows the possible random reward items of a transport. FreshData takes the reward id from the
 * change-goods message when one is given, otherwise from the open message, and looks it up in the
 * random transport goods table. It empties every slot in random_items, then fills one slot per
 * item with a GridAward clone bound to that item's id and count. A missing reward record leaves
 * the panel as it was, and a missing prop record stops the fill at that item.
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
    public class BlackIronCarMysticalRewardPanel: Panel
    {
        public GameObject btn_close;
        public Transform[] random_items;

        /// <summary>
        /// Award prefab fetched in OnEventSetup from the path queued in OnLoadRes and cloned once
        /// for each reward item.
        /// </summary>
        private GameObject grid_award_slot;
        public BlackIronCarMysticalRewardPanel()
            : base()
        { }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI); 
        }

        protected override void OnEventSetup()
        {
            grid_award_slot = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

            UIEventListener.Get(this.btn_close).onClick = delegate(GameObject go)
            {
                Show = false;
            };

        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        public void Open(MSG_SC_TransportOpen message, MSG_SC_TransportChangeGoods change_good_message)
        {
            Show = true;
            FreshData(message, change_good_message);
        }

        private void FreshData(MSG_SC_TransportOpen message, MSG_SC_TransportChangeGoods change_good_message)
        { 
            int index = 0;
            // A non-null change message wins: open id 5 with change id 8 gives 8, and a null
            // change message gives 5.
            int random_id = change_good_message == null ? message.random_award_id : change_good_message.random_award_id;
            TransportRandomAwardRecord transport_random_award =   TableManager.Instance.random_transport_goods_.GetRecord(random_id);
            if (transport_random_award == null)
            {
                // Returning here skips the clearing below, so grids from the previous open stay
                // visible.
                return;
            }
            List<TransportRandomAwardStruct.Item> transport_items = transport_random_award.item;
            // Grids left from an earlier open are cleared first so the new reward set is shown.
            for (int s = 0; s < random_items.Length; s++)
            {
                for (int c = random_items[s].childCount - 1; c >= 0; c--)
                {
                    // DestroyImmediate removes the child at once, so the slots are empty before
                    // new grids are added in the same call.
                    UnityEngine.Object.DestroyImmediate(random_items[s].GetChild(c).gameObject);
                }
            }
            // Item i goes to slot i, so random_items needs at least as many slots as the record
            // has items.
            for (int i = 0; i < transport_items.Count; i++)
            {
                PropItemRecord prop = TableManager.Instance.prop_item_.GetRecord(transport_items[i].id);
                if (prop == null)
                {
                    // Stops the whole fill: items before this one are shown and later ones are
                    // not.
                    return;
                }
                GridAward grid_equip = UICommon.InstantiatePrefabGameObject(grid_award_slot, random_items[index]).GetComponent<GridAward>();
                GridAward.AwardInfo info = new GridAward.AwardInfo(4, transport_items[i].id, transport_items[i].num);
                grid_equip.BindData(info);
                grid_equip.SetDetailClick();
                index++;
            }
        }
    }
}
