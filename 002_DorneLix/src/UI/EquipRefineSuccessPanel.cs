/*
 * Shows the result of a successful refine. Two equipment squares with names show the item before
 * and after, and a list of attribute rows shows the basic stat gains over the previous refine
 * level plus the special increases of the current level. Open stores the adapter and calls
 * FreshInfo, which binds the squares and then fills the refineAttr rows in order through one
 * shared index: basic rows first, then special rows, and CalculateIndex hides whatever rows
 * remain. The adapter's refine_level is changed while the squares bind and is read again by the
 * attribute steps.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using table;
using proto;
using DorneLix;
using DorneLix.Utils;
using DorneLix.Table;
using TableNoBellRecord = table.EquipSolidRecord;

namespace DorneLix.UI
{
	public class EquipRefineSuccessPanel : Panel
	{
        [Serializable]public class EquipHolderInfo
        {
            public Transform holder;
            public UILabel equipName;
        }

        public EquipHolderInfo[] upgradeHolder;
        List<GridEquipSquare> equipSquareList = new List<GridEquipSquare>();

        [Serializable]
        public class Attr
        {
            public UILabel attrName;
            public UILabel attrVal;
            public UISprite spStar;
            public GameObject attrObj;
        }
        public List<Attr> refineAttr;
        public UIGrid basicGrid;

        EquipItemAdapter mCurrentAdapter;

        /// <summary>
        /// Loads the square prefab that OnEventSetup instantiates under each upgrade holder.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // One square is made per holder, so equipSquareList and upgradeHolder have the same
            // length and matching order.
            for (int i = 0; i < upgradeHolder.Length; i++)
            {
                GridEquipSquare equipSquare = UICommon.InstantiatePrefabGameObjectComponent<GridEquipSquare>(
                                                (GameObject)GetLoadRes("Prefabs_UI/Common/new_grid_equip_square"), upgradeHolder[i].holder);
                equipSquareList.Add(equipSquare);
            }

            for (int i = 0; i < refineAttr.Count; i++)
            {
                refineAttr[i].attrObj.SetActive(false);
            }
        }

        public void Open(EquipItemAdapter adapter)
        {
            mCurrentAdapter = adapter;
            Show = true;

            FreshInfo();
        }

        /// <summary>
        /// Square 0 is bound with refine_level set one below the current level and every later
        /// square with the current level, so the first square shows the item before refining. This
        /// writes into the adapter's shared Info; with two or more squares the last pass leaves
        /// refine_level at its current value, which ShowBasicAttr and ShowRefineSpecialAttr then
        /// read.
        /// </summary>
        public void FreshInfo()
        {
            int currentRefineLevel = mCurrentAdapter.Info.refine_level;
            for (int i = 0; i < equipSquareList.Count; i++)
            {
                if (i == 0)
                {
                    mCurrentAdapter.Info.refine_level = currentRefineLevel - 1;
                }
                else
                {
                    mCurrentAdapter.Info.refine_level = currentRefineLevel;
                }

                equipSquareList[i].BindData(mCurrentAdapter);
                equipSquareList[i].HideInfo();

                int equipLevel = mCurrentAdapter.GetEquipQualityLevel();

                if (i < upgradeHolder.Length)
                {
                    // A positive quality level is appended to the name, so a level of 3 shows as
                    // Name+3; zero or less shows the plain name.
                    upgradeHolder[i].equipName.text = ((equipLevel > 0) ? 
                        string.Format("{0}+{1}", mCurrentAdapter.Name, equipLevel.ToString()) : mCurrentAdapter.Name);
                    mCurrentAdapter.SetEquipNameColor(upgradeHolder[i].equipName);
                }
            }

            // index is shared by the steps below so that each one fills the next free row.
            int index = 0;
            ShowBasicAttr(ref index);
            ShowRefineSpecialAttr(ref index);

            CalculateIndex(ref index);
        }

        /// <summary>
        /// Takes the difference between the battle attribute lists at refine_level - 1 and at
        /// refine_level, reads positions 0, 2, 3 and 8, and writes four rows starting at index. A
        /// row is shown only when its gain is above zero, but its index is used either way, so
        /// refineAttr needs at least four entries.
        /// </summary>
        void ShowBasicAttr(ref int index)
        {
            List<int> befRefineAttr = new List<int>();
            mCurrentAdapter.CalcBattleAttrByRefineLevel(mCurrentAdapter.Info.refine_level - 1, befRefineAttr);
            List<int> attr = new List<int>();
            mCurrentAdapter.CalcBattleAttrByRefineLevel(mCurrentAdapter.Info.refine_level, attr);
            // For example, 120 at the old level and 150 now gives deltaPhy 30 and the text +30.
            int deltaPhy = attr[0] - befRefineAttr[0];
            int deltaMag = attr[2] - befRefineAttr[2];
            int deltaSpeed = attr[3] - befRefineAttr[3];
            int deltaHP = attr[8] - befRefineAttr[8];

            refineAttr[index].attrName.text = string.Format("{0}:", StringTable.getUiValue("D_UI_COMMON_41"));
            refineAttr[index].attrVal.text = string.Format("+{0}", deltaPhy);
            refineAttr[index].attrObj.SetActive(deltaPhy > 0);
            index++;

            refineAttr[index].attrName.text = string.Format("{0}:", StringTable.getUiValue("D_UI_COMMON_42"));
            refineAttr[index].attrVal.text = string.Format("+{0}", deltaMag);
            refineAttr[index].attrObj.SetActive(deltaMag > 0);
            index++;

            refineAttr[index].attrName.text = string.Format("{0}:", StringTable.getUiValue("D_UI_COMMON_43"));
            refineAttr[index].attrVal.text = string.Format("+{0}", deltaSpeed);
            refineAttr[index].attrObj.SetActive(deltaSpeed > 0);
            index++;

            refineAttr[index].attrName.text = string.Format("{0}:", StringTable.getUiValue("D_UI_COMMON_47"));
            refineAttr[index].attrVal.text = string.Format("+{0}", deltaHP);
            refineAttr[index].attrObj.SetActive(deltaHP > 0);
            index++;
        }

        /// <summary>
        /// Hides every row from index to the end, which also covers rows left visible by an earlier
        /// open, then lays out the grid.
        /// </summary>
        void CalculateIndex(ref int index)
        {
            while (index < refineAttr.Count)
            {
                refineAttr[index].attrObj.SetActive(false);
                index++;
            }

            basicGrid.Reposition();
        }

        /// <summary>
        /// Looks up the new-style refine rule for the current level and lists each attr_inc in the
        /// next free rows; entries beyond the last row are skipped. A missing record adds no rows.
        /// </summary>
        void ShowRefineSpecialAttr(ref int index)
        {
            int refine_rule_map_id = TableMetaInfo.EquipRefineRuleNewMeta.get_map_key(mCurrentAdapter.Record.refine_rule_id, mCurrentAdapter.Info.refine_level);
            var refine_record = TableManager.Instance.equip_refine_rule_new_.GetRecord(refine_rule_map_id);
            if (refine_record == null)
            {
                return;
            }

            List<EquipRefineRuleNewStruct.Attr_inc> attr_inc = refine_record.attr_inc;

            foreach (var attrInc in attr_inc)
            {
                int attrType = attrInc.type;
                HeroBattleAttrType type = (HeroBattleAttrType)attrType;
                // The label key is "D_" followed by the enum member's name.
                string attrName = StringTable.getValue("D_" + Enum.GetName(typeof(HeroBattleAttrType), type));

                if (index < refineAttr.Count)
                {
                    refineAttr[index].attrObj.SetActive(true);
                    refineAttr[index].attrName.text = string.Format("{0}:", attrName);
                    string attrValue = string.Empty;
                    // Types at or after BATTLE_ATTR_SUCK_HP always show a percentage: scale if it
                    // is above 0, otherwise value, times 100, so value 0.1 with scale 0 gives
                    // +10%. Earlier types show a percentage only when scale is above 0 (0.05 gives
                    // +5%), and otherwise the plain value, such as +120.
                    if ((int)type >= (int)HeroBattleAttrType.BATTLE_ATTR_SUCK_HP)
                    {
                        float valueScale = (attrInc.scale > 0) ? attrInc.scale : attrInc.value;
                        attrValue = string.Format("+{0}%", (valueScale * 100.0f).ToString());
                    }
                    else
                    {
                        attrValue = ((attrInc.scale > 0) ? string.Format("+{0}%", (attrInc.scale * 100.0f).ToString()) :
                            string.Format("+{0}", attrInc.value.ToString()));
                    }
                    refineAttr[index].attrVal.text = attrValue;
                    index++;
                }
            }
        }
    }
}
