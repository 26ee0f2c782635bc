/*
 * Shows the confirmation list of what a refine or melt will give back and, on confirm, sends the
 * matching equipment operation to the server. The caller passes the return entries and flags to
 * Open, which stores them and builds one row per entry. Each row gets the panel's flags before it
 * binds, so its Refresh can use them. The confirm button picks refine or melt from the flag stored
 * by the most recent Open.
 */
using System.Collections.Generic;
using UnityEngine;

using table;
using proto;
using DorneLix;
using DorneLix.Table;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class EquipRefineReturnPanel : Panel
    {
        public UILabel title_name;
        public GameObject detail_equip;
        public GameObject detail_holy;

        public ContainerScrollView container_scroll_view;
        public EquipRefineRetureMaterialItem item_temp;
        public Transform flag;
        public GameObject cancel_btn;
        public GameObject refine_btn;

        [HideInInspector]
        public EquipItemAdapter _adapter;

        List<uint> grids_;
        List<uint> refine_prop_grids_;
        List<uint> refine_prop_grid_cnts_;
        List<uint> refine_equip_grids_;
        bool is_holy_;
        bool has_solid_add_money_;
        bool has_refine_add_money_;
        bool has_holy_solid_add_money_;
        bool has_holy_refine_add_money_;
        bool is_refine_return = true;
        List<EquipRefineReturnMaterialAdapte> return_materials_;

        /// <summary>
        /// Registers item_temp as the row template that ShowReturnMaterial relies on when it
        /// creates rows, and hooks the cancel and confirm buttons.
        /// </summary>
        protected override void OnEventSetup()
        {
            container_scroll_view.Init(item_temp.gameObject);
            container_scroll_view.SetCanScrollFlag(flag);
            UIEventListener.Get(cancel_btn).onClick += Close;
            UIEventListener.Get(refine_btn).onClick += RefineBtnClick;
        }

        /// <summary>
        /// is_refine defaults to true, so callers that omit it get a refine rather than a melt on
        /// confirm. The confirm click sends only grids_; the other lists are just kept on the
        /// panel.
        /// </summary>
        public void Open(List<EquipRefineReturnMaterialAdapte> return_materials, List<uint> grids,
            List<uint> refine_prop_grids, List<uint> refine_prop_grid_cnts, List<uint> refine_equip_grids,
            bool is_holy, bool has_solid_add_money, bool has_refine_add_money,
            bool has_holy_solid_add_money, bool has_holy_refine_add_money,
            bool is_refine = true)
        {
            Show = true;
            return_materials_ = return_materials;
            grids_ = grids;
            refine_prop_grids_ = refine_prop_grids;
            refine_prop_grid_cnts_ = refine_prop_grid_cnts;
            refine_equip_grids_ = refine_equip_grids;
            is_holy_ = is_holy;
            has_solid_add_money_ = has_solid_add_money;
            has_refine_add_money_ = has_refine_add_money;
            has_holy_solid_add_money_ = has_holy_solid_add_money;
            has_holy_refine_add_money_ = has_holy_refine_add_money;
            is_refine_return = is_refine;
            ShowReturnMaterial();
        }

        void ShowReturnMaterial()
        {
            // Holy equipment gets the combined holy title and the holy detail block; other
            // equipment gets the refine title and the equip block.
            title_name.text = is_holy_ ? Text.holy + Text.holy_refine : Text.refine_label;
            detail_equip.gameObject.SetActive(!is_holy_);
            detail_holy.gameObject.SetActive(is_holy_);
            // Rows are keyed by their index string and reused when the panel opens again; rows
            // left over from a longer list stay hidden.
            container_scroll_view.HideAll();
            for (int i = 0; i < return_materials_.Count; i++)
            {
                var holder = container_scroll_view.GetElement<EquipRefineRetureMaterialItem>(i.ToString());
                if (holder == null)
                    holder = container_scroll_view.NewElement<EquipRefineRetureMaterialItem>(i.ToString());
                // Reused rows may have been hidden by HideAll, so each one is switched on again
                // before binding.
                holder.gameObject.SetActive(true);
                // These flags are copied before BindData because BindData runs Refresh, which
                // reads them.
                holder.is_holy = is_holy_;
                holder.has_solid_return = has_solid_add_money_;
                holder.has_refine_return = has_refine_add_money_;
                holder.has_holy_solid_add_money = has_holy_solid_add_money_;
                holder.has_holy_refine_add_money = has_holy_refine_add_money_;
                holder.is_refine_return = is_refine_return;
                holder.BindData(return_materials_[i]);
            }
            // Lays the shown rows out again, since their number may differ from the last open.
            container_scroll_view.Reposition(true, true);
        }

        /// <summary>
        /// Sends EIOT_Refine or EIOT_Melt with grids_ and closes at once; the panel does not wait
        /// for the server's reply.
        /// </summary>
        void RefineBtnClick(GameObject go)
        {
            if (is_refine_return)
            {
                ItemManager.Send_MSG_CS_EquipItemOper(proto.EquipItemOperType.EIOT_Refine, grids_);
            }
            else
            {
                ItemManager.Send_MSG_CS_EquipItemOper(proto.EquipItemOperType.EIOT_Melt, grids_);
            } 
            Show = false;
        }

        void Close(GameObject go)
        {
            Show = false;
        }
    }
}
