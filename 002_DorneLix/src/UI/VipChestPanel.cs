/*
 * Shows the reward choices of a VIP chest, taken from the item manager's list. OnEventSetup clones
 * up to six slots from a hidden template, three under each of two grids. OnVisible titles the
 * panel with the chest item's name and binds each slot either to the store record found by its
 * item's id and sub id or to an empty entry. Open shows the panel only when the list exists, and
 * hiding clears the item manager's chest flags.
 */
using UnityEngine;
using DorneLix.Table;
using table;
using System.Collections.Generic;

namespace DorneLix.UI
{
    sealed class VipChestPanel : Panel
    {
        const int ITEM_COUNT = 3;
        public UILabel lb_title_;
        public UIGrid[] gr_item_;
        public GameObject slot_vip_chest;
        GameObject template_grid_award;
        private List<SlotVipChest> _vip_chest_list = new List<SlotVipChest>();
        /// <summary>
        /// Read live from the item manager on each access, so changes there show on the next
        /// OnVisible.
        /// </summary>
        private List<proto.GoblinStoreItemInfo> _item_list { get { return ItemManager.Instance.VipChestItems; } }
        public class VipChestItemCacheInfo
        {
            public int item_id;
            public int item_count;
            public int type = -1;//保存类型
        }
        public VipChestItemCacheInfo VipChestItemCache { get; set; }

        public VipChestPanel()
        {

        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            template_grid_award = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            slot_vip_chest.gameObject.SetActive(false);
            // Slots are added as the first grid's three, then the second grid's three, which is
            // the order OnVisible fills them by item position.
            for (int j = 0; j < 2; j++)
            {
                for (int k = 0; k < 3; k++)
                {
                    GameObject objVipChest = UICommon.InstantiatePrefabToHolder(slot_vip_chest, gr_item_[j].transform);
                    SlotVipChest slot = objVipChest.GetComponent<SlotVipChest>();
                    if (slot != null)
                    {
                        slot.Init(this);
                        _vip_chest_list.Add(slot);
                    }
                }
                gr_item_[j].Reposition();
                gr_item_[j].repositionNow = true;
            }
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            PropItemRecord name = DorneLix.TableManager.Instance.prop_item_.GetRecord(ItemManager.Instance.VipChestBoxId);
            if (name != null)
            {
                lb_title_.text = StringTable.getValue(name.name);
            }

            //表读取

            for (int count = 0; count < 6; count++)
            {
                
                // Slots past the end of the list get an empty entry with id 0 and type -1, so
                // every slot is rebound and none keeps data from an earlier opening.
                if (_item_list.Count > count)
                {
                    StoreGoblinRecord record = DorneLix.TableManager.Instance.store_goblin_.GetRecord(DorneLix.TableMetaInfo.StoreGoblinMeta.get_map_key(_item_list[count].id, _item_list[count].sub_id));
                    if (record == null)
                    {
                        // An item with no store record hides its slot and is not bound.
                        _vip_chest_list[count].gameObject.SetActive(false);
                        continue;
                    }
                    SlotVipChestData data = new SlotVipChestData();
                    data.id = record.store_item_id;
                    data.item_num = record.store_item_cnt;
                    // The index is the item's position in the list, which matches the slot
                    // position.
                    data.index = (uint)count;
                    data.type = record.type;
                    _vip_chest_list[count].CloneAward(template_grid_award);
                    _vip_chest_list[count].GetComponent<SlotVipChest>().BindData(data);
                }
                else
                {
                    SlotVipChestData data = new SlotVipChestData();
                    if (data == null)
                    {
                        continue;
                    }
                    data.id = 0;
                    data.item_num = 0;
                    data.index = (uint)count;
                    data.type = -1;
                    _vip_chest_list[count].CloneAward(template_grid_award);
                    _vip_chest_list[count].GetComponent<SlotVipChest>().BindData(data);
                }
            }
            
            
        }

        public void Open()
        {
            // Only a null list keeps the panel closed; an empty list still opens it.
            if (_item_list != null)
            {
                Show = true;
            }
        }
        protected override void OnInvisible()
        {
            // Clears the flag that the bag's chest check set, as well as the stage flag, when the
            // panel closes.
            ItemManager.Instance.BagVipChestCheck = false;
            ItemManager.Instance.isVipChestFromStage = false;
        }
    }
}
