/*
 * One row in the equipment selection list. BindData fills the labels and the inner GridItemEquip
 * from an EquipItemAdapter. It shows the choose or unload button depending on whether the item is
 * CurEquip, and shows a tip if the item is worn anywhere in the lineup. CurEquip and Adjust must
 * be set before BindData, because it reads both.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class DesertIslandSelectEquipItem : SlotTypeBase
    {
        public GridItemEquip grid_equip;
        public Transform equip_pos;
        public UILabel lb_equip_name;
        public UILabel lb_qianghua;
        public UILabel lb_jinglian;
        public GameObject btn_choose;
        public GameObject btn_unload;
        public UIWidget widget;
        public UILabel lb_desc_tips;

        public override UIWidget ElementBG { get { return widget; } }

        public EquipItemAdapter CurEquip { get; set; }

        public EquipItemAdapter EquipAdapter
        {
            // Null when the bound data is not an EquipItemAdapter; BindData dereferences it right
            // away.
            get { return GridData as EquipItemAdapter; }
        }

        /// <summary>
        /// Write-only: assigning replaces the choose button's click handler rather than adding to
        /// it.
        /// </summary>
        public UIEventListener.VoidDelegate GetClick
        {
            set
            {
                UIEventListener.Get(btn_choose).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate unLoadClick
        {
            set
            {
                UIEventListener.Get(btn_unload).onClick = value;
            }
        }

        /// <summary>
        /// True shows choose and hides unload; false does the reverse.
        /// </summary>
        public bool ChooseOrUnload
        {
            set
            {
                btn_choose.SetActive(value);
                btn_unload.SetActive(!value);
            }
        }

        public LineUpAdjust Adjust { get; set; }

        public override bool BindData(object data)
        {
            GridData = data;
            lb_equip_name.text = EquipAdapter.Name;
            lb_qianghua.text = EquipAdapter.Info.solid_level.ToString();
            // The refine label is shown only for quality 2 and above.
            lb_jinglian.gameObject.SetActive(EquipAdapter.Record.quality >= 2);
            lb_jinglian.text = EquipAdapter.Info.refine_level.ToString();

            // Unload is offered only when this row's adapter is the one currently equipped,
            // compared with !=.
            ChooseOrUnload = CurEquip != EquipAdapter;
            lb_desc_tips.gameObject.SetActive(isEquipOnLineUp());
            grid_equip.BindData(data);
            grid_equip.DisplayElementFlag = true;
            grid_equip.DisplayLevel = false;
            grid_equip.IconClick = ShowEquipDedail;
            return true;
        }

        /// <summary>
        /// Replaces grid_equip with a new copy of the prefab placed under equip_pos.
        /// </summary>
        public void SetupPrefabGameObject(GameObject equip_prafeb)
        {
            grid_equip = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>(
                                                    equip_prafeb,
                                                    equip_pos,
                                                    0.6f);
        }

        void ShowEquipDedail(GameObject go)
        {
            // Runs on UIManager's coroutine runner rather than on this item.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>((p) =>
            {
                (p as EquipDetailPanel).Open((uint)EquipAdapter.Record.id,
                                              EquipDetailPanelOpenType.Drop,
                                              true);
            }));
        }

        //是否穿戴在队伍上
        bool isEquipOnLineUp()
        {
            // Searches every lineup position for an equip with the same grid_index, skipping null
            // or invalid entries, and returns true on the first match.
            List<LineUpPos> posList = Adjust.GetProxy().ListUpHeroList();
            for (int i = 0; i < posList.Count; i++)
            {
                for (int j = 0; j < posList[i].Equips.Count; j++)
                {
                    if (posList[i].Equips[j] == null || !posList[i].Equips[j].Valid)
                    {
                        continue;
                    }

                    if (EquipAdapter.Info.grid_index == posList[i].Equips[j].Info.grid_index)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
