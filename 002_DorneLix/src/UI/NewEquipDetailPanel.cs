/*
 * Shows one equipment and routes its strengthen, refine and wake actions. Open records which
 * line-up slot the equipment came from, with -1 meaning the bag. RefreshOnLineEquip stores the
 * adapter, redraws it through FreshUI and selects a tab with ShowFunc. FreshUI reads the equipment
 * from ItemManager again by its grid index, so other panels can call FreshUI, FreshRefineLevelUp
 * or RefreshWakeUIInfo after a change and this panel shows the new state. The function button acts
 * on whichever tab was selected last. The change button only works for an equipment opened from a
 * line-up slot.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using table;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// 装备详情: one equip's square, name, stars and attributes, with its three functions as tabs
    /// (strengthen, refine, wake). Opened from a hero's equip slot it can change the slot's equip.
    /// </summary>
    public class NewEquipDetailPanel : Panel
    {
        /// <summary>
        /// The order matters: OnEventSetup casts each funcTabs index to this enum, so tab 0 is
        /// SOLID, tab 1 REFINE and tab 2 WAKE.
        /// </summary>
        public enum EquipFuncType
        {
            SOLID,
            REFINE,
            WAKE,
        }

        public GameObject closeBtn;
        public Transform equipHolder;
        public UILabel equipName;
        public StarController stars;
        public NewEquipDetail equipAttr;
        /// <summary>
        /// One tab per EquipFuncType, in its order.
        /// </summary>
        public GameObject[] funcTabs;
        /// <summary>
        /// Does the function of the selected tab.
        /// </summary>
        public UIButton funcBtn;
        /// <summary>
        /// The function button's label: the selected tab's function.
        /// </summary>
        public UILabel funcLabel;
        public UIButton changeBtn;

        private GameObject equipTemp;
        private GridEquipSquare equipSquare;
        private EquipItemAdapter mAdapter;
        private EquipFuncType mFuncType = EquipFuncType.SOLID;
        /// <summary>
        /// These three stay -1 when the panel is opened from the bag; OnChangeClick checks
        /// mTeamIndex against this.
        /// </summary>
        private int mTeamIndex = -1;
        private int mHeroLineUpIndex = -1;
        private int mEquipOnLineIndex = -1;

        protected override void OnLoadRes()
        {
            AddLoadRes(Prefabs.Common.GridEquipSquare, ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // GetLoadRes returns the prefab queued in OnLoadRes, so the resource load must finish
            // before this setup runs.
            equipTemp = GetLoadRes(Prefabs.Common.GridEquipSquare) as GameObject;
            UIEventListener.Get(closeBtn).onClick = (GameObject go) => { Show = false; };
            UIEventListener.Get(funcBtn.gameObject).onClick = OnFuncClick;
            UIEventListener.Get(changeBtn.gameObject).onClick = OnChangeClick;
            for (int i = 0; i < funcTabs.Length; i++)
            {
                // The enum is copied into a new local on each pass so that each tab's lambda
                // captures its own value instead of the loop variable.
                EquipFuncType type = (EquipFuncType)i;
                UIEventListener.Get(funcTabs[i]).onClick = (GameObject go) => { ShowFunc(type); };
            }
        }

        /// <summary>
        /// An equip of the bag; needChange offers the change button.
        /// </summary>
        public void Open(EquipItemAdapter adapter, bool needChange, EquipFuncType funcType)
        {
            // All three slot indices are -1, so the change button returns early even when
            // needChange shows it.
            Open(-1, -1, -1, adapter, needChange, funcType);
        }

        /// <summary>
        /// The equip in slot equipOnLineIndex of the hero at heroLineUpIndex of line-up teamIndex.
        /// </summary>
        public void Open(int teamIndex, int heroLineUpIndex, int equipOnLineIndex, EquipItemAdapter adapter, bool needChange, EquipFuncType funcType)
        {
            mTeamIndex = teamIndex;
            mHeroLineUpIndex = heroLineUpIndex;
            mEquipOnLineIndex = equipOnLineIndex;
            Show = true;
            changeBtn.gameObject.SetActive(needChange);
            // The tab passed in replaces any tab selected earlier.
            RefreshOnLineEquip(adapter, funcType);
        }

        /// <summary>
        /// The slot now holds adapter: shows it on the function tab.
        /// </summary>
        public void RefreshOnLineEquip(EquipItemAdapter adapter, EquipFuncType funcType)
        {
            mAdapter = adapter;
            FreshUI();
            ShowFunc(funcType);
        }

        /// <summary>
        /// Shows adapter as the equip to change to.
        /// </summary>
        public void ChangeEquip(EquipItemAdapter adapter)
        {
            changeBtn.gameObject.SetActive(true);
            // Keeps the tab that is currently selected, so picking a new equipment does not move
            // the player off the function they were using.
            RefreshOnLineEquip(adapter, mFuncType);
        }

        /// <summary>
        /// Reads the equip again from the bag by its grid index and redraws it.
        /// </summary>
        public void FreshUI()
        {
            if (mAdapter == null)
            {
                return;
            }
            // A fresh read picks up star, solid level and refine changes made elsewhere; if the
            // lookup returns null, the adapter already held is drawn as it is.
            EquipItemAdapter fresh = ItemManager.Instance.GetEquipItem(mAdapter.Info.grid_index);
            if (fresh != null)
            {
                mAdapter = fresh;
            }
            if (equipSquare == null)
            {
                // The square is built on the first draw only and is rebound on every later draw.
                equipSquare = UICommon.InstantiatePrefabToHolder(equipTemp, equipHolder, 1f).GetComponent<GridEquipSquare>();
            }
            equipSquare.BindData(mAdapter);
            equipName.text = StringTable.getValue(mAdapter.Record.name);
            UICommon.NewSetLabelColorHasEffect(mAdapter.Record.quality, equipName);
            stars.UpdateStars(mAdapter.Info.star);
            FreshAttrs();
        }

        /// <summary>
        /// After a refine: the refine levels and attributes changed.
        /// </summary>
        public void FreshRefineLevelUp()
        {
            FreshUI();
        }

        /// <summary>
        /// After a wake of the equip at gridIndex: redraws it and shows the wake result.
        /// </summary>
        public void RefreshWakeUIInfo(uint gridIndex)
        {
            // Wake results for any other equipment are ignored, and so are results that arrive
            // when no equipment is shown.
            if (mAdapter == null || mAdapter.Info.grid_index != gridIndex)
            {
                return;
            }
            FreshUI();
            // The adapter is copied to a local so the async callback opens the success panel with
            // this equipment, even if mAdapter changes before the panel loads.
            EquipItemAdapter equip = mAdapter;
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewEquipWakeSuccessPanel>((Panel p) =>
            {
                (p as NewEquipWakeSuccessPanel).Open(equip);
            }, false, false));
        }

        private void FreshAttrs()
        {
            equipAttr.Init(mAdapter);
            // The rule key combines the record's solid_rule_id with the current star count. If no
            // rule is found, equipAttr keeps only what Init set, and Excute is not called.
            int findId = DorneLix.TableMetaInfo.EquipSolidRuleNewMeta.get_map_key(mAdapter.Record.solid_rule_id, mAdapter.Info.star);
            EquipSolidRuleNewRecord attr = TableManager.Instance.equip_solid_rule_new_.GetRecord(findId);
            if (attr == null)
            {
                return;
            }
            List<int> baseValueList = new List<int>();
            // The list is filled with battle attributes for the current solid level. Entries 0, 2
            // and 3 are shown as health, attack and defence, each next to its per-level increase
            // from the rule.
            mAdapter.CalcBattleAttrBySolidLevel(mAdapter.Info.solid_level, baseValueList);
            equipAttr.ShowSolidAttr((int)BasicPropType.Health, baseValueList[0], attr.hp_inc);
            equipAttr.ShowSolidAttr((int)BasicPropType.Attack, baseValueList[2], attr.atk_inc);
            equipAttr.ShowSolidAttr((int)BasicPropType.Defence, baseValueList[3], attr.def_inc);
            equipAttr.Excute();
        }

        private void ShowFunc(EquipFuncType funcType)
        {
            mFuncType = funcType;
            // SOLID shows the solid text and REFINE the refine text; any other value shows the
            // wake text.
            funcLabel.text = funcType == EquipFuncType.SOLID ? Text.s_Solid : funcType == EquipFuncType.REFINE ? Text.s_Refine : Text.s_HeroSlotBtnWake;
            for (int i = 0; i < funcTabs.Length; i++)
            {
                UIToggle toggle = funcTabs[i].GetComponent<UIToggle>();
                if (toggle != null)
                {
                    // Only the toggle whose index equals the selected enum value is switched on,
                    // so the tab highlight always matches mFuncType.
                    toggle.value = i == (int)funcType;
                }
            }
        }

        private void OnFuncClick(GameObject go)
        {
            if (mAdapter == null)
            {
                return;
            }
            // The grid index is captured before the switch so each async panel opens on this
            // equipment, even if mAdapter is replaced while the panel loads.
            uint gridIndex = mAdapter.Info.grid_index;
            switch (mFuncType)
            {
                case EquipFuncType.SOLID:
                    // Holy equipment uses a separate strengthen panel behind a separate
                    // function-open check; if the function is not open, the click does nothing.
                    if (mAdapter.IsHoly)
                    {
                        if (!UserManager.Instance.IsFuncOpen(FunctionID.SacredEquipStrengthen))
                            return;
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HolySolidPanel>((Panel p) =>
                        {
                            (p as HolySolidPanel).Open(gridIndex);
                        }, false, false));
                    }
                    else
                    {
                        if (!UserManager.Instance.IsFuncOpen(FunctionID.EquipStrengthen))
                            return;
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipSolidPanel>((Panel p) =>
                        {
                            (p as EquipSolidPanel).Open(gridIndex);
                        }, false, false));
                    }
                    break;
                case EquipFuncType.REFINE:
                    // Only non-holy equipment is gated here. For example, a quality 1 equipment
                    // shows the refine tip, a quality 2 one goes on to CheckEquipRefineOpen, and
                    // holy equipment skips both checks.
                    if (!mAdapter.IsHoly && mAdapter.Record.quality < 2)
                    {
                        UIManager.Instance.Notice(Text.equip_refine_tips);
                        return;
                    }
                    if (!mAdapter.IsHoly && !mAdapter.CheckEquipRefineOpen())
                    {
                        return;
                    }
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipRefinePanel>((Panel p) =>
                    {
                        (p as EquipRefinePanel).Open(gridIndex);
                    }, false, false));
                    break;
                case EquipFuncType.WAKE:
                    // Wake opens no panel; it sends the operation for this one grid index, and the
                    // shown state changes only when RefreshWakeUIInfo is later called with that
                    // index.
                    ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.EIOT_SKILL_UP, new List<uint> { gridIndex }, false);
                    break;
            }
        }

        /// <summary>
        /// Opens the picker of the slot this equip is in; the picker refreshes this panel when it
        /// puts another equip on.
        /// </summary>
        private void OnChangeClick(GameObject go)
        {
            // A panel opened from the bag has team index -1, so the change button does nothing
            // there.
            if (mTeamIndex < 0 || mAdapter == null)
            {
                return;
            }
            // Both indices are copied to locals so the picker opens on the slot that was shown
            // when the button was clicked.
            int teamIndex = mTeamIndex;
            int heroLineUpIndex = mHeroLineUpIndex;
            // The picker receives this equipment's record type, so it offers equipment for the
            // same kind of slot.
            table.EquipItemType equipType = (table.EquipItemType)mAdapter.Record.type;
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewOnLineHeroEquipSelectPanel>((Panel p) =>
            {
                (p as NewOnLineHeroEquipSelectPanel).Open(teamIndex, heroLineUpIndex, equipType);
            }, false, false));
        }
    }
}
