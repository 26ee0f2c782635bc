/*
 * One slot of a VIP chest panel. CloneAward creates the slot's award square once, BindData shows
 * the slot's award and records its grid index, and clicking the square opens a confirm popup.
 * Confirming registers DressOnMatchHero with ItemManager and sends a request to take the item at
 * that grid index. When the chest was opened from a stage and the item is a weapon or weapon
 * fragment, DressOnMatchHero equips it on the first hero in the normal lineup whose occupation
 * matches and whose equip position 0 is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Network;

namespace DorneLix.UI
{
    /// <summary>
    /// Data for one slot; index is sent as the grid id when the item is taken.
    /// </summary>
    public class SlotVipChestData
    {
        public uint index; //位置
        public int type;   //key type
        public int id; //key id
        public int item_num;
    }

	class SlotVipChest : MonoBehaviour
    {
        public GameObject obj_get_item;
        public GameObject awardHoder;

        private GridAwardSquare award;
        /// <summary>
        /// Handed to the panel on every click, before the popup opens.
        /// </summary>
        private VipChestPanel.VipChestItemCacheInfo _cache = new VipChestPanel.VipChestItemCacheInfo();

        private bool is_weapon_or_weaponFrag;
		private int occupation_index;

        /// <summary>
        /// Only the first call creates the square; later calls keep it. Call it before BindData, or
        /// that bind skips the square.
        /// </summary>
        public void CloneAward(GameObject go)
        {
            if (award == null)
            {
                award = UICommon.InstantiatePrefabToHolder(go, awardHoder.transform, 1, 0, 0).GetComponent<GridAwardSquare>();
                award.IconClick = OnGetItemClick;
            }
        }

        private SlotVipChestData slot_data;
        private VipChestPanel panel_ = null;
        private uint _index = 0;

        /// <summary>
        /// Must run before the square is clicked, since the click handler writes to the panel.
        /// </summary>
        public void Init(VipChestPanel panel)
        {
            panel_ = panel;
        }

        private void OnGetItemClick(GameObject go)
        {
            panel_.VipChestItemCache = _cache;
    
            List<PopupWindowPanel.BtnSetup> btn = new List<PopupWindowPanel.BtnSetup>();
            btn.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnCancelButtonClick, true));
            btn.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnOkButtonClick, true));

            if (is_weapon_or_weaponFrag)
            {
                // The occupation name falls back to an empty string when occupation_index lies
                // outside Text.occupation_string.
                UIManager.Instance.PopupWindow(null, string.Format(Table.StringTable.getValue("D_STORE_ITEM02"),
                    (occupation_index >= 0 && occupation_index < Text.occupation_string.Length) ? 
                    Text.occupation_string[occupation_index] : string.Empty, 
                     UICommon.GetAwardName(slot_data.type, slot_data.id)), btn, true, OnCancelButtonClick);   
            }
            else
            {
                UIManager.Instance.PopupWindow(null, string.Format(Text.vip_chest_tips, 
                    UICommon.GetAwardName(slot_data.type, slot_data.id)), btn, true, OnCancelButtonClick);
            }
        }

        //如果是武器，那么检查当前选中的英雄是否可以装备该英雄
        public void DressOnMatchHero()
        {
            // The early returns leave isVipChestFromStage set; it is cleared only after the lineup
            // loop has run.
            if (!ItemManager.Instance.isVipChestFromStage)
                return;

            if (!this.is_weapon_or_weaponFrag)
                return;

            LineUpAdjust adjustUp = new LineUpAdjust();
            adjustUp.Attach(LineUpManager.Instance.GetLineUpProxyByType(proto.LineUpType.LUT_NORMAL), false);

            List<LineUpPos> lineup = adjustUp.GetProxy().ListUpHeroList();
            for (int i = 0; i < lineup.Count; ++i)
            {
                // Positions whose equip position 0 already holds an item are skipped.
                int equip_index = LineUpManager.Instance.getOnLineUpEquipIndex(proto.LineUpType.LUT_NORMAL, (uint)i, 0);
                if (equip_index > 0)
                    continue;
                table.EquipItemRecord equip_record = TableManager.Instance.equip_item_.GetRecord(slot_data.id);
                if (null == equip_record)
                    continue;
                if (!lineup[i].IsValid())
                    continue;
                // Only the first matching hero with an equip adapter gets the attempt. The loop
                // breaks whether or not EquipOnOff returns OK, and the lineup is synced to the
                // server only on OK.
                if (lineup[i].Hero.heroRecord.occupation == equip_record.occupation)
                {
                    EquipItemAdapter equip_item = ItemManager.Instance.EquipItemAdapterByID(slot_data.id);
                    if (null == equip_item)
                        continue;

                    LineUpAdjustRet check_ret = adjustUp.EquipOnOff(i, 0, (int)equip_item.Info.grid_index, true);
                    if (check_ret == LineUpAdjustRet.OK)
                        adjustUp.Sync2Server();
                    break;
                }
            }

            //最后一次使用完成时，复位被用过了。
            ItemManager.Instance.isVipChestFromStage = false;
        }

        private void OnCancelButtonClick(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }

        private void OnOkButtonClick(GameObject go)
        {
            //这里直接发送领取装备的协议
            ItemManager.Instance.VipChestGetPropFinished = DressOnMatchHero;

            // The callback is assigned above, before the request is sent. grid_id is the index
            // from the last BindData, or 0 if none has run.
            proto.MSG_CS_VipTreasureBoxGetItem req = new proto.MSG_CS_VipTreasureBoxGetItem();
            req.grid_id = this._index;
            NetworkManager.Instance.SendMessage(req, true);
        }

        public bool BindData(object data)
        {
            slot_data = data as SlotVipChestData;
            // Without a prior CloneAward there is no square to update, but the index and
            // visibility are still set.
            if (null != award)
            {
                award.BindData(new GridAward.AwardInfo(slot_data.type, slot_data.id, slot_data.item_num));
            }
            _index = slot_data.index;
            // The slot is always shown and the method returns true.
            gameObject.SetActive(true);
            return true;
        }
    }
}
