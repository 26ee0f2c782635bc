/*
 * A lineup slot for one equipment position of a hero. BindData stores the data and switches
 * between the empty and the equipped look. It wires the add and change buttons, then maps Key to
 * an equipment type that picks the placeholder sprite and the add prompt. FreshItemData then fills
 * the nested GridItemEquip, the name, the refine controls and the red points. Click handlers open
 * other panels through UIManager coroutines, passing the equipment's grid_index or LineUpIndex and
 * Key, so Key and LineUpIndex must be set before BindData runs.
 */
using UnityEngine;
using DorneLix.Locale;
using table;

namespace DorneLix.UI
{
    public class LineUpEquipItem : SlotTypeBase
    {
        public UnityEngine.GameObject btn_solid;
        public UnityEngine.GameObject btn_refine;
        public UnityEngine.GameObject btn_refine_gray;
        public UnityEngine.GameObject btn_change;
        public UnityEngine.GameObject btn_add;
        public UILabel lb_add_type;
        public UnityEngine.GameObject grid_equip;
        public UILabel lb_refine;
        public UILabel lv_equip_name;
        public UnityEngine.GameObject obj_background;
        public UnityEngine.GameObject obj_red;
        public UnityEngine.GameObject obj_red_refine;
        public UISprite sp_mowen;
        public UILabel lb_mowen;
        public UnityEngine.GameObject obj_bg;

        /// <summary>
        /// Cast to EquipDisplayPos to choose the slot's equipment type; it must be 0 to 5, since
        /// only those positions have an entry in equip_display_pos_2_type and any other value
        /// throws on lookup.
        /// </summary>
        public int Key { get; set; }
        /// <summary>
        /// Passed on to LineUpListPanel and EquipDetailPanel together with Key so they know which
        /// lineup position the slot belongs to.
        /// </summary>
        public int LineUpIndex { get; set; }
        /// <summary>
        /// Fetched from grid_equip in BindData; FreshItemData and the icon click use it, so
        /// BindData must run before either.
        /// </summary>
        private GridItemEquip item_equip;

        /// <summary>
        /// Necklace is set to 1 explicitly, so the rest follow as Ring 2, Diamond 3, Mantle 4, Belt
        /// 5; Invalid and Max are not keys in the map below.
        /// </summary>
        private enum EquipDisplayPos
        {
            Invalid = -1,
            Weapon = 0,
            Necklace = 1 ,
            Ring,
            Diamond,
            Mantle,
            Belt,
            Max
        }
        /// <summary>
        /// The int value of each mapped type indexes Atlas.Sprite.equip_types and
        /// Text.equip_type_string in BindData.
        /// </summary>
        private System.Collections.Generic.Dictionary<EquipDisplayPos, EquipItemType> equip_display_pos_2_type = new System.Collections.Generic.Dictionary<EquipDisplayPos, EquipItemType>()
        {
            {EquipDisplayPos.Weapon,EquipItemType.WEAPON},
            {EquipDisplayPos.Necklace,EquipItemType.NECKLACE},
            {EquipDisplayPos.Ring,EquipItemType.RING},
            {EquipDisplayPos.Diamond,EquipItemType.DIAMOND},
            {EquipDisplayPos.Belt,EquipItemType.BELT},
            {EquipDisplayPos.Mantle,EquipItemType.MANTLE}
        };


        public EquipItemAdapter EquipAdapter
        {
            get
            {
                // Null when GridData is missing or is not an EquipItemAdapter.
                return GridData as EquipItemAdapter;
            }
        }
        /// <summary>
        /// A non-null GridData of another type counts as invalid, so FreshItemData takes its empty
        /// branch for it.
        /// </summary>
        public override bool Valid { get
        {
            return GridData != null && EquipAdapter != null;
        }}

        /// <summary>
        /// Write-only; each of these setters replaces the onClick of its button through
        /// UIEventListener.
        /// </summary>
        public UIEventListener.VoidDelegate BtnAddClick
        {
            set
            {
                UIEventListener.Get(btn_add).onClick = value;
            }
        }
        public UIEventListener.VoidDelegate BtnChangeClick
        {
            set
            {
                UIEventListener.Get(btn_change).onClick = value;
            }
        }
        public UIEventListener.VoidDelegate SolidClick
        {
            set
            {
                UIEventListener.Get(btn_solid).onClick = value;
            }
        }
        public UIEventListener.VoidDelegate RefineClick
        {
            set
            {
                UIEventListener.Get(btn_refine).onClick = value;
            }
        }
        public UIEventListener.VoidDelegate RefineGrayClick
        {
            set
            {
                UIEventListener.Get(btn_refine_gray).onClick = value;
            }
        }

        /// <summary>
        /// Write-only switch between the empty look (add button, background) and the equipped look
        /// (change, solid, refine, the refine label's parent, name); FreshItemData may hide
        /// btn_refine again afterwards for low quality.
        /// </summary>
        public bool EquipOnLineUp
        {

            set
            {
                btn_add.SetActive(!value);
                obj_background.SetActive(!value);

                btn_change.SetActive(value);
                btn_solid.SetActive(value);
                btn_refine.SetActive(value);
                lb_refine.transform.parent.gameObject.SetActive(value);
                obj_bg.SetActive(value);
                lv_equip_name.gameObject.SetActive(value);
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(true);
            // Null data shows the add button; any non-null data shows the equipped controls.
            EquipOnLineUp = GridData != null;

            // Empty and filled slots both route to ChangeEquipClick, so either button opens the
            // same list panel.
            BtnAddClick = ChangeEquipClick;
            BtnChangeClick = ChangeEquipClick;


            item_equip = grid_equip.transform.GetComponent<GridItemEquip>();

            // Example: Key 3 gives Diamond, then EquipItemType.DIAMOND, whose int value picks the
            // background sprite and the type name in the prompt.
            var type = equip_display_pos_2_type[(EquipDisplayPos)Key];
            item_equip.eequiptype = type;
            item_equip.script_bg.spriteName = Atlas.Sprite.equip_types[(int)type];

            // Clears the nested item before FreshItemData binds the current adapter or leaves it
            // empty.
            item_equip.BindData(null);

            FreshItemData();

            lb_add_type.text = string.Format(Text.hero_equip_add, Text.equip_type_string[(int)type]);

            // Returns true for any input, including null.
            return true;
        }

        /// <summary>
        /// For a valid adapter it binds the item, colours the name by quality, wires the solid and
        /// refine buttons and sets the red points; otherwise it empties the item and hides the red
        /// points and sp_mowen.
        /// </summary>
        private void FreshItemData()
        {
            if (Valid)
            {
                item_equip.Empty = false;
                item_equip.DisplayElementFlag = true;
                item_equip.BindData(EquipAdapter);
                item_equip.IconClick = ShowEquipDetailClick;
                lv_equip_name.text = EquipAdapter.Name;
                // Record.quality is used directly as an index into both colour arrays.
                lv_equip_name.color = DorneLix.ColorConst.font_color[EquipAdapter.Record.quality];
                lv_equip_name.effectColor = DorneLix.ColorConst.font_outline_color[EquipAdapter.Record.quality];
                SolidClick = EquipSolidClick;
                RefineClick = EquipRefineClick;
                // The gray button shares the handler, which shows a notice for quality below 2.
                RefineGrayClick = EquipRefineClick;
                lb_refine.text = string.Format(Text.s_EquipRefineDesc, EquipAdapter.Info.refine_level);
                // Example: quality 1 hides the refine button and its label; quality 2 or above
                // shows them.
                if (EquipAdapter.Record.quality < 2)
                {
                    btn_refine.SetActive(false);
                    lb_refine.gameObject.SetActive(false);
                }
                else
                {
                    btn_refine.SetActive(true);
                    lb_refine.gameObject.SetActive(true);
                }
                obj_red.SetActive(EquipAdapter.RedPointCanSolid(true));
                obj_red_refine.SetActive(EquipAdapter.RedPointCanRefine(true));
            }
            else
            {
                item_equip.Empty = true;
                item_equip.BindData(null);
                obj_red.SetActive(false);
                obj_red_refine.SetActive(false);
                sp_mowen.gameObject.SetActive(false);
            }
        }

        private void EquipSolidClick(GameObject go)
        {
            // When the EquipSlove function is not open, the click does nothing.
            if (UserManager.Instance.IsFuncOpen(table.FunctionID.EquipSlove))
            {
                // The callback reads EquipAdapter when the panel arrives, not at click time.
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipSolidPanel>(p =>
                {
                    (p as EquipSolidPanel).Open(EquipAdapter.Info.grid_index);
                }));
            }
        }

        private void EquipRefineClick(GameObject go)
        {
            // This check comes before CheckEquipRefineOpen, so a null record or low quality gets
            // the notice and never reaches the open check.
            if (EquipAdapter.Record == null || EquipAdapter.Record.quality < 2)
            {
                UIManager.Instance.Notice(Text.equip_refine_tips);
                return;
            }
            if (EquipAdapter.CheckEquipRefineOpen())
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipRefinePanel>(p =>
                {
                    (p as EquipRefinePanel).Open(EquipAdapter.Info.grid_index);
                }));
            }
        }

        private void ChangeEquipClick(GameObject go)
        {
            var type = equip_display_pos_2_type[(EquipDisplayPos)Key];
            // The mantle slot ignores clicks until the TWO_STAGE_ROCKET function is open; every
            // other slot type opens the list.
            if(type == EquipItemType.MANTLE && !UserManager.Instance.IsFuncOpen(table.FunctionID.TWO_STAGE_ROCKET)){
                return;
            }
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpListPanel>(delegate(Panel p)
			{
                (p as LineUpListPanel).Open(LineUpListPanelOpenType.Equip, LineUpIndex, Key);
			}));
        }

        private void ShowEquipDetailClick(GameObject go)
        {
            // The icon may stay wired after the slot loses its adapter, so this guard stops the
            // detail panel from opening for an empty slot.
            if (!Valid)
            {
                return;
            }
     
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>(delegate(Panel p)
            {
                (p as EquipDetailPanel).SetEquipChangeParam(LineUpIndex, Key);
                (p as EquipDetailPanel).Open(EquipAdapter.Info.grid_index, EquipDetailPanelOpenType.LineUp, true);
            }));
        }
    }
}
