/*
 * A row slot that spreads a list of FlashSaleAdapter entries over exactly three SlotFlashSaleItem
 * children. SetupPrefabGameObject gives each child its award grid, copied from a template at scale
 * 1.4 and made draggable. The children need this before they are bound. Setting BtnClick passes
 * the same handler to every child.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using proto;
using EventCallbackArgument;

namespace DorneLix.UI
{
    public class SlotFlashSaleRoot : SlotTypeBase
    {
        public List<SlotFlashSaleItem> items;
        public UIEventListener.VoidDelegate BtnClick { set { foreach (SlotFlashSaleItem item in items) { item.BtnClick = value; } } }
        public List<FlashSaleAdapter> GroupItems { get { return GridData as List<FlashSaleAdapter>; } }

        public override UIWidget ElementBG
        {
            get
            {
                return GetComponent<UIWidget>();
            }
        }

        public override bool Valid
        {
            get
            {
                // The row counts as valid only when exactly three children are configured.
                return (GridData != null && items.Count == 3);
            }
        }

        public void SetupPrefabGameObject(GameObject grid_award)
        {
            foreach (SlotFlashSaleItem item in items)
            {
                item.grid_award_item = UICommon.InstantiatePrefabToHolder(grid_award, item.script_item_hoder.transform, 1.4f, 0f, 0f).GetComponent<GridAwardSquare>();
                if (item.grid_award_item.GetComponent<UIDragScrollView>() == null)
                {
                    item.grid_award_item.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }

        /// <summary>
        /// Returns true even for null data or a failed Valid check. In both cases the row stays
        /// hidden.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(false);
            if (GridData != null)
            {
                Refresh();
            }
            return true;
        }

        private void Refresh()
        {
            List<FlashSaleAdapter> flash_sale_items = GroupItems;
            if(Valid)
            {
                gameObject.SetActive(true);
                // Every child is hidden first, and only those with a matching entry are bound.
                // With two entries, the third child stays hidden.
                for (int i = 0; i < items.Count; ++i)
                {
                    items[i].gameObject.SetActive(false);
                    if (flash_sale_items.Count > i)
                    {
                        items[i].BindData(flash_sale_items[i]);
                    }
                }
            }
        }
    }
}
