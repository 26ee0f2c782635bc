/*
 * A grid slot that renders one VIP privilege line. BindData stores the VipAdditionRecord and
 * formats its description for the slot's vip_level. vip_level must therefore be set before
 * BindData.
 */
using DorneLix;
using Table = DorneLix.Table;
using table;

namespace DorneLix.UI
{
    public class VipPrivilegeItem : SlotTypeBase
    {
        public UILabel details;
        public override bool BindData(object grid_data)
        {
            this.GridData = grid_data;
            ShowPrivilege();

            this.gameObject.SetActive(true);
            return true;
        }

        private void ShowPrivilege()
        {
            // A count of -1 shows the description with no value filled in.
            if (Data.vip[vip_level].cnt == -1)
            {
                details.text = Table.StringTable.getValue(Data.desc);
            }
            else
            {
                // For these two keys, the count is a record id, and the text shows that pit gate's
                // or prop item's name.
                if (Data.desc == "D_VIP_PRIVILEGE06")
                {
                    PitGatesRecord temp = TableManager.Instance.pit_gates_.GetRecord(Data.vip[vip_level].cnt);
                    if (temp != null)
                    {
                        details.text = string.Format(Table.StringTable.getValue(Data.desc), DorneLix.Table.StringTable.getValue(temp.name));
                    }
                }
                else if (Data.desc == "D_VIP_PRIVILEGE10")
                {
                    PropItemRecord temp = TableManager.Instance.prop_item_.GetRecord(Data.vip[vip_level].cnt);
                    if (temp != null)
                    {
                        details.text = string.Format(Table.StringTable.getValue(Data.desc), DorneLix.Table.StringTable.getValue(temp.name));
                    }
                }
                else if (Data.desc == "D_VIP_PRIVILEGE21" || Data.desc == "D_VIP_PRIVILEGE26")
                {
                    // Here the count is divided by 100 (×0.1 then /10), so 250 shows as 2.5.
                    details.text = string.Format(Table.StringTable.getValue(Data.desc), (float)(Data.vip[vip_level].cnt * 0.1 / 10f));
                }
                else
                {
                    details.text = string.Format(Table.StringTable.getValue(Data.desc), Data.vip[vip_level].cnt);
                }
            }
        }


        /// <summary>
        /// Hidden from the inspector; it indexes Data.vip and is set in code.
        /// </summary>
        [UnityEngine.HideInInspector]
        public int vip_level;
        public VipAdditionRecord Data
        {
            get
            {
                return this.GridData as VipAdditionRecord;
            }
        }
    }
}
