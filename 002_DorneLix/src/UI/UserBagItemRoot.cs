/*
 * Scroll-view row of the equipment bag holding two NewUserBagItem cells. BindData stores a
 * UserBagItemInfo as GridData, and when Valid, Fresh binds the first equipment to the left cell
 * and the second to the right. The right cell is hidden when the row holds one item. Clicking a
 * cell opens the equipment detail panel in SOLID mode and, for rows built in change mode, also
 * calls ChangeEquip on it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    /// <summary>
    ///     装备背包界面用到的子item Root
    /// </summary>
    public class UserBagItemRoot : SlotTypeBase
    {
        public List<EquipItemAdapter> Equips
        {
            get
            {
                return this.Data.equips;
            }
        }

        public bool NeedChange
        {
            get
            {
                return Data.needChange;
            }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return this.widget;
            }
        }

        /// <summary>
        /// Null when GridData holds anything other than a UserBagItemInfo.
        /// </summary>
        public UserBagItemInfo Data
        {
            get
            {
                return this.GridData as UserBagItemInfo;
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            if (Valid)
            {
                this.Fresh();
            }
            return Valid;
        }

        /// <summary>
        /// Called for each new element by the bag panel; each NewUserBagItem creates its square
        /// only on the first call.
        /// </summary>
        public void SetGridComonent(UnityEngine.Object prefab)
        {
            this.itemLeft.AddComponent((GameObject)prefab, starHeight);
            this.itemRight.AddComponent((GameObject)prefab, starHeight);
        }

        private void Fresh()
        {
            base.gameObject.SetActive(true);
            if (this.Equips.Count > 0)
            {
                this.itemLeft.BindData(this.Equips[0]);
                // The handler reads this.Equips when clicked, so after the row is rebound it opens
                // the newly bound item.
                this.itemLeft.OnClick = delegate(GameObject go)
                {
                    EquipClick(this.Equips[0]);
                };
            }
            if (this.Equips.Count > 1)
            {
                this.itemRight.gameObject.SetActive(true);
                this.itemRight.BindData(this.Equips[1]);
                this.itemRight.OnClick = delegate(GameObject go)
                {
                    EquipClick(this.Equips[1]);
                };
                return;
            }
            // Rows holding a single item hide the right cell.
            this.itemRight.gameObject.SetActive(false);
        }

        private void EquipClick(EquipItemAdapter adapter)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewEquipDetailPanel>(delegate(Panel p)
            {
                NewEquipDetailPanel newEquipDetailPanel = p as NewEquipDetailPanel;
                newEquipDetailPanel.Open(adapter, NeedChange, NewEquipDetailPanel.EquipFuncType.SOLID);
                if (NeedChange)
                {
                    newEquipDetailPanel.ChangeEquip(adapter);
                }
            }, false, false));
        }

        public NewUserBagItem itemLeft;

        public NewUserBagItem itemRight;

        public UIWidget widget;

        /// <summary>
        /// Passed to each cell's square to move its stars.
        /// </summary>
        public float starHeight;

        /// <summary>
        /// Data for one row, built by NewUserBagPanel.FreshInfo with one or two items.
        /// </summary>
        public class UserBagItemInfo
        {
            public bool needChange;

            public List <EquipItemAdapter> equips;
        }
    }
}
