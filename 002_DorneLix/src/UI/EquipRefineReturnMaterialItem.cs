/*
 * Renders one row of a refine or melt return list: either an item returned in some count, or a
 * gold amount with a breakdown of where the gold comes from. The owning panel sets the has_* flags
 * before calling BindData, which stores the adapter and calls Refresh. Refresh needs the
 * G_BAG_SCALE global record for the gold percentages, and it names the row's GameObject from the
 * return type and material id.
 */
using UnityEngine;

using table;
using DorneLix;
using DorneLix.UI;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    /// <summary>
    /// Plain data for one returned entry; a gold row's title uses only return_cnt, though
    /// material_id still goes into the row's name.
    /// </summary>
    public class EquipRefineReturnMaterialAdapte
    {
        public ReturnMaterialType return_type;
        public int material_id;
        public int return_cnt;
        public bool is_holy;
    }

    public class EquipRefineRetureMaterialItem : SlotTypeBase
    {
        public UILabel title_label;
        public UILabel detail_label;
        public UILabel use_it_now;
        [HideInInspector]
        public bool   is_holy = false;
        [HideInInspector]
        public bool   has_solid_return = false;
        [HideInInspector]
        public bool   has_refine_return = false;
        [HideInInspector]
        public bool   has_holy_solid_add_money = false;
        [HideInInspector]
        public bool   has_holy_refine_add_money = false;
        [HideInInspector]
        public bool   is_refine_return = true;

        public EquipRefineReturnMaterialAdapte Data { get { return GridData as EquipRefineReturnMaterialAdapte; } }

        /// <summary>
        /// The row is hidden first so that data failing Valid leaves it hidden; Refresh switches it
        /// back on.
        /// </summary>
        override public bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(false);
            if (!Valid)
                return false;
            Refresh();
            return true;
        }

        void Refresh()
        {
            gameObject.SetActive(true);
            if (use_it_now != null)
                use_it_now.gameObject.SetActive(false);
            // Without this record Refresh stops after showing the row, and the labels keep
            // whatever text they held before.
            var global = TableManager.Instance.global_.GetRecord("G_BAG_SCALE");
            if (global == null)
                return;
            if (Data.return_type != ReturnMaterialType.gold)
            {
                var item = TableManager.Instance.prop_item_.GetRecord(Data.material_id);
                // An id missing from the prop table hides the row rather than showing a blank
                // title.
                if (item == null)
                {
                    gameObject.SetActive(false);
                    return;
                }
                title_label.text = string.Format(Text.equip_refine_return_material, Data.material_id, StringTable.getValue(item.name), Data.return_cnt);
                // Every material type clears detail_label.
                detail_label.text = string.Empty;
                switch (Data.return_type)
                {
                    case ReturnMaterialType.refine:
                        break;
                    case ReturnMaterialType.melt:
                        break;
                    case ReturnMaterialType.magic:
                        break;
                    case ReturnMaterialType.solid:
                        break;
                    default:
                        detail_label.text = string.Empty;
                        break;
                }
            }
            else
            {
                title_label.text = string.Format(Text.equip_refine_return_gold, Data.return_cnt);
                detail_label.text = string.Empty;
                // num counts the detail lines already written, so a newline goes only between
                // lines and never before the first one.
                int num = 0;
                if (has_solid_return)
                {
                    num++;
                    detail_label.text += ShowGoldDetail(global, 0, Text.solid_label);
                }
                if (has_refine_return)
                {
                    if (num > 0)
                        detail_label.text += "\n";
                    num++;
                    // Refine gold reads scale index 2, while the solid line and both holy lines
                    // read index 0.
                    detail_label.text += ShowGoldDetail(global, 2, Text.refine_label);
                }
                if (has_holy_refine_add_money)
                {
                    if (num > 0)
                        detail_label.text += "\n";
                    num++;
                    detail_label.text += ShowGoldDetail(global, 0, Text.holy_refine);
                }
                if (has_holy_solid_add_money)
                {
                    if (num > 0)
                        detail_label.text += "\n";
                    num++;
                    detail_label.text += ShowGoldDetail(global, 0, Text.holy_solid);
                }
            }
            // Packs the type and the id into one numeric name; for example, a type whose value is
            // 2 with material 3005 gives "200003005".
            name = ((int)Data.return_type * 100000000 + Data.material_id).ToString();
        }

        /// <summary>
        /// Puts the raw integer at global.r_int[scale_type] in front of the formatted percentage
        /// text; scale_type must be a valid index into that array.
        /// </summary>
        public string ShowGoldDetail(table.GlobalRecord global, int scale_type, string get_type)
        {
            return global.r_int[scale_type] + string.Format(Text.equip_refine_return_gold_pct, get_type);
        }
    }
}
