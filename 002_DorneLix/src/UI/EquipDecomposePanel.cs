/*
 * Main decompose screen. Ten fixed slots show the chosen materials in addEquips, a tip shows a
 * preview of what will be returned, and buttons decompose or auto-fill. An empty slot opens
 * EquipDecomposeMaterialSelectPanel, which writes its picks back through RefreshData(true, ...); a
 * filled slot removes its piece. Decompose sends the grid indexes of the picks through
 * ItemManager. DecomposeSuccess, given the awards, runs a timed effect sequence that flies a light
 * out of each filled slot, shows the reward panel and finally clears addEquips. OnOneKeyAddClick
 * fills the remaining slots with unimproved, unused pieces of the rarities checked in
 * EquipDecomposeSet.
 */
using System.Collections.Generic;
using DorneLix.Table;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    public class EquipDecomposePanel : Panel
    {
        public UILabel tips;
        public UIGrid getPropGrid;
        public GameObject getEquipSoulRoot;
        public GameObject returnAwardTemp;
        public UIGrid grid;
        public EffectPoint effectIcon;
        public EffectPoint effectDecomposeLight;
        public EffectPoint effectDecomposeSuccess;
        public Transform dool;

        public GameObject decopmposeBtn;
        public GameObject onKeyAddBtn;
        public GameObject decopmposeBtnGray;
        public GameObject onKeyAddBtnGray;

        public GameObject setBtn;
        public EquipDecomposeSet toggles;


        private GameObject equipTemp = null;
        private int getItemId = 0;
        /// <summary>
        /// Single source for slot binding, the return preview and the recycle request. Its order
        /// decides which slot each piece fills.
        /// </summary>
        public List<EquipItemAdapter> addEquips = new List<EquipItemAdapter>();
        /// <summary>
        /// Ten slot records built once by CloneEquips. They pair with addEquips by index.
        /// </summary>
        private List<AddEquipData> equipItems = new List<AddEquipData>();
        private List<RETURN_MATERIAL> return_materials = new List<RETURN_MATERIAL>();
        protected override void OnLoadRes()
        {
			AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup()
        {
            equipTemp = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square") as GameObject;
            UIEventListener.Get(decopmposeBtn).onClick = (GameObject go) =>
            {
                OnDecomposeClick();
            };
            UIEventListener.Get(onKeyAddBtn).onClick = (GameObject go) =>
            {
                OnOneKeyAddClick();
            };
            UIEventListener.Get(setBtn).onClick = (GameObject go) =>
            {
                toggles.gameObject.SetActive(true);
            };
            // CloneEquips clones equipTemp, so it must run after the resource lookup above.
            CloneEquips();
            effectDecomposeSuccess.gameObject.SetActive(false);
            SetDecomposeClickable(true);
        }
        private void CloneEquips()
        {
            // The empty check keeps the slots from being built twice if setup runs again.
            if (equipItems.Count == 0)
            {
                for (int i = 0; i < 10; i++)
                {
                    AddEquipData addEquipData = new AddEquipData();
                    GridEquipSquare item = UICommon.InstantiatePrefabToHolder(equipTemp, grid.transform, 1f, 0f, 0f).GetComponent<GridEquipSquare>();
                    item.name = string.Format("{0:D2}", i);
                    addEquipData.equipItem = item;

                    // Each slot gets its own copy of the light effect, parented to the slot so the
                    // tween moves relative to it.
                    EffectPoint effectdecompose = UICommon.InstantiatePrefabToHolder(effectDecomposeLight.gameObject, item.transform, 1f, 0f, 0f).GetComponent<EffectPoint>();
                    addEquipData.effectDecomposeLight = effectdecompose;

                    equipItems.Add(addEquipData);
                }
                // The grid is repositioned before ResetTween, which reads each slot's final
                // localPosition.
                grid.repositionNow = true;
                grid.Reposition();
                ResetTween();
            }
        }
        private void ResetTween()
        {
            for (int i = 0; i < equipItems.Count; i++)
            {
                TweenPosition tween = equipItems[i].effectDecomposeLight.GetComponent<TweenPosition>();
                if (tween != null)
                {
                    tween.from = new Vector3(0, 0, 0);
                    // Sends the light from the slot to the grid's x origin and to dool's height,
                    // expressed in the slot's local frame. For example, a slot at (120, 0) in a
                    // grid at y -50 with dool at y 200 gives a target of (-120, 250).
                    tween.to = new Vector3(-equipItems[i].equipItem.transform.localPosition.x,
                        dool.localPosition.y - grid.gameObject.transform.localPosition.y - equipItems[i].equipItem.transform.localPosition.y);
                    tween.duration = 0.3f;
                    tween.delay = 0.6f;
                }
            }
        }
        public void Open()
        {
            Show = true;
            RefreshData(false);
        }

        /// <summary>
        /// With changeAddEquips set, first replaces addEquips with a copy of newAddEquips. Slot i
        /// then shows addEquips[i] or, past the end, an empty add slot. Every call re-wires the
        /// click and hides the lights.
        /// </summary>
        public void RefreshData(bool changeAddEquips, List<EquipItemAdapter> newAddEquips = null)
        {
            if (changeAddEquips) {
                addEquips.Clear();
                for (int i = 0; i < newAddEquips.Count; i++)
                {
                    addEquips.Add(newAddEquips[i]);
                }
            }
            for (int i = 0; i < equipItems.Count; i++)
            {
                equipItems[i].equipItem.isNullShowBg = true;
                equipItems[i].equipItem.ShowAdd = true;
                equipItems[i].equipItem.IconClick = EquipOnClick;
                equipItems[i].effectDecomposeLight.gameObject.SetActive(false);
                if (i < addEquips.Count)
                {
                    equipItems[i].equipItem.BindData(addEquips[i]);
                }
                else
                {
                    equipItems[i].equipItem.BindData(null);
                }
            }
            GetAllReturn();
        }

        private void GetAllReturn()
        {
            return_materials.Clear();
            int total_gold = 0;
            int total_add_equip_soul = 0;
            int total_add_equip_soul_select = 0;
            for (int i = 0; i < addEquips.Count; i++) {
                EquipItemAdapter.GetReturnMaterial(addEquips[i], return_materials, ref total_gold, ref total_add_equip_soul, ref total_add_equip_soul_select);
            }
            // Integer percent of the two soul totals using values 0 and 2 of the scale entry. For
            // example, soul 150 at 20 plus selected soul 50 at 40 gives (3000 + 2000) / 100 = 50.
            // The division truncates.
            int scale_actual = ((total_add_equip_soul * TableManager.Instance.GetGlobalInt("G_EQUIP_DECOMPOSE_RETURN_SCALE", 0) + total_add_equip_soul_select * TableManager.Instance.GetGlobalInt("G_EQUIP_DECOMPOSE_RETURN_SCALE", 2)) / 100);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Values 3 and 4 of the same entry fill the detail text's placeholders.
            sb.AppendFormat(StringTable.getValue("D_EQUIP_DECOMPOSE_DETAIL"), TableManager.Instance.GetGlobalInt("G_EQUIP_DECOMPOSE_RETURN_SCALE", 3), TableManager.Instance.GetGlobalInt("G_EQUIP_DECOMPOSE_RETURN_SCALE", 4));
            // The gold line is added only when the computed amount is positive, so an empty
            // selection shows just the detail text.
            if (scale_actual > 0) {
               sb.Append(",")
                    .Append("\n")
                    .Append(StringTable.getValue("D_AWARD_NAME_GOLD"))
                    .Append("x")
                    .Append(scale_actual);
            }
            tips.text = sb.ToString();
        }

        private void EquipOnClick(GameObject go)
        {
            GridEquipSquare grid = go.GetComponent<GridEquipSquare>();
            if (grid != null)
            {
                if (grid.EquipItemData == null)
                {
                    // Opening passes addEquips itself, but the select panel copies it, so this
                    // list changes only when OK calls RefreshData(true, ...).
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDecomposeMaterialSelectPanel>(
                        (Panel p) =>
                        { 
                            (p as EquipDecomposeMaterialSelectPanel).Open(addEquips); 
                        }, false, false));
                }
                else {
                    // A filled slot removes its piece; the slots after it shift down one on
                    // refresh.
                    if (addEquips.Contains(grid.EquipItemData))
                    {
                        addEquips.Remove(grid.EquipItemData);
                        RefreshData(false);
                    }
                }
            }
        }
        private void OnDecomposeClick() {
            // Nothing happens unless this function is open for the user.
            if (UserManager.Instance.IsFuncOpen(table.FunctionID.EquipSoulTemple, true)) { 
                if (addEquips.Count == 0) { 
                    UIManager.Instance.Notice(StringTable.getValue("D_EQUIP_DECOMPOSE_TIPS_2"));
                }
                else if (HasEquipSROrSSR())
                {
                    List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();
                    btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, (GameObject go_) =>
                    {

                    }));
                    btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Confirm, (GameObject go_) =>
                    {
                        Decompose();
                    }));
                    UIManager.Instance.PopupWindow(null, StringTable.getValue("D_EQUIP_DECOMPOSE_TIPS_3"), btnSetups);
                }
                else
                {
                    Decompose();
                }
            }    
        }

        private bool HasEquipSROrSSR() {
            for (int i = 0; i < addEquips.Count; i++) {
                // Rarity 2 and up corresponds to the last two entries of the select panel's rarity
                // popup.
                if (addEquips[i].Record.rarity >= 2) {
                    return true;
                }
            }

            return false;
        }

        private void Decompose() {
            List<uint> indexs = new List<uint>();
            for (int i = 0; i < addEquips.Count; i++) {
                indexs.Add(addEquips[i].Info.grid_index);
            }

            // addEquips is not cleared here; it stays in the slots until the success effect
            // finishes.
            ItemManager.Send_MSG_CS_EquipItemOper(EquipItemOperType.EquipItemOperType_Recycle, indexs);

        }

        /// <summary>
        /// Swaps the live decompose and one-key buttons for their gray copies, which
        /// PlayDecomposeEffect uses to block input during the sequence.
        /// </summary>
        private void SetDecomposeClickable(bool can)
        {
            decopmposeBtn.gameObject.SetActive(can);
            onKeyAddBtn.gameObject.SetActive(can);
            decopmposeBtnGray.gameObject.SetActive(!can);
            onKeyAddBtnGray.gameObject.SetActive(!can);
        }
        private void OnOneKeyAddClick()
        {
            // Toggle indexes are compared directly with Record.rarity, so toggle k selects rarity
            // k.
            List<int> selectedTypes = toggles.GetSelectedType();
            List<EquipItemAdapter> allEquipsCanSelect = new List<EquipItemAdapter>();
            Dictionary<uint, EquipItemAdapter> list = ItemManager.Instance.Equips;
            foreach (KeyValuePair<uint, EquipItemAdapter> kv in list) {
                if (!kv.Value.Valid)
                {
                    continue;
                }
                if (kv.Value.Info.remove_flag)
                {
                    continue;
                }
                if (addEquips.Contains(kv.Value))
                {
                    continue;
                }
                if (!selectedTypes.Contains(kv.Value.Record.rarity))
                { 
                    continue;
                }
                // Only unimproved pieces qualify: solid level at most 1, no refine, and star not
                // above its initial value.
                if (kv.Value.Info.solid_level > 1)
                {
                    continue;
                }
                if (kv.Value.Info.refine_level > 0)
                {
                    continue;
                }
                if (kv.Value.Info.star > kv.Value.Record.star_initial)
                {
                    continue;
                }
                if (LineUpManager.Instance.IsEquipOnLineUp(proto.LineUpType.LineUpType_Normal, kv.Value.Info.grid_index))
                {
                    continue;
                }
                allEquipsCanSelect.Add(kv.Value);
			}
            if (allEquipsCanSelect.Count == 0)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_EQUIP_DECOMPOSE_NONE_TIPS"));
                return;
            }
            // Lowest rarity first. Pieces of equal rarity come in no fixed order, because
            // List.Sort is not stable.
            allEquipsCanSelect.Sort(CompareEquip);
            int nCount = addEquips.Count;
            // Fills only the free slots. For example, with 7 already added and 5 candidates,
            // min(10 - 7, 5) = 3 are added.
            for (int i = 0; i < Mathf.Min(EquipDecomposeMaterialSelectPanel.EQUIPMATERIALMAXNUM - nCount, allEquipsCanSelect.Count); i++) { 
                addEquips.Add(allEquipsCanSelect[i]);
            }
            RefreshData(false);

        }

        private int CompareEquip(EquipItemAdapter a, EquipItemAdapter b)
        {
            int index_a = a.Record.rarity;
            int index_b = b.Record.rarity;

            return index_a.CompareTo(index_b);
        }
        public void DecomposeSuccess(List<proto.UserAwardInfo> awards)
        {
           
            StartCoroutine(PlayDecomposeEffect(awards));
        }

        /// <summary>
        /// Timeline: the lights fly, the slot icons clear at 0.6 s (the tween delay), the lights
        /// hide 0.23 s later, then the success effect plays for 0.5 s before the rewards show. The
        /// mask panel and the gray buttons block input throughout.
        /// </summary>
        private System.Collections.IEnumerator PlayDecomposeEffect(List<proto.UserAwardInfo> awards)
        {
            UIManager.Instance.ShowEffectMaskPanel(null);
            UISound.Play(10049);
            SetDecomposeClickable(false);
            for (int i = 0; i < equipItems.Count; i++)
            {
                // Only filled slots play the effect; addEquips must stay unchanged until the clear
                // at the end.
                if (i < addEquips.Count)
                {
                    EffectFly(equipItems[i]);
                }
            }
            yield return new WaitForSeconds(0.6f);
            for (int i = 0; i < equipItems.Count; i++)
            {
                if (i < addEquips.Count)
                {
                    equipItems[i].equipItem.BindData(null);
                }
            }
            yield return new WaitForSeconds(0.23f);
            for (int i = 0; i < equipItems.Count; i++)
            {
                if (i < addEquips.Count)
                {
                    equipItems[i].effectDecomposeLight.gameObject.SetActive(false);
                }
            }
            effectDecomposeSuccess.gameObject.SetActive(true);
            effectDecomposeSuccess.Play();
            yield return new WaitForSeconds(0.5f);
            MSG_SC_SystemAwardTips awardTips = new MSG_SC_SystemAwardTips();
            awardTips.awards.AddRange(awards);
            UIManager.Instance.HideEffectMaskPanel();
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RewardControlPanel>((Panel p) =>
            {
                (p as RewardControlPanel).Open(awardTips); 
            }, false, false));
          
            SetDecomposeClickable(true);
            // Cleared only after all three loops above, which rely on addEquips.Count.
            addEquips.Clear();
            RefreshData(false);
            yield return null;
        }

        /// <summary>
        /// Deactivates the effect, rewinds the tween and reactivates it so the effect restarts from
        /// the slot each time.
        /// </summary>
        private void EffectFly(AddEquipData equipData)
        {
            TweenPosition flyTween = equipData.effectDecomposeLight.GetComponent<TweenPosition>();
            if (flyTween != null)
            {
                equipData.effectDecomposeLight.gameObject.SetActive(false);
                flyTween.ResetToBeginning();
                flyTween.PlayForward();
                equipData.effectDecomposeLight.gameObject.SetActive(true);
            }
        }

		/// <summary>
		/// When this panel hides, it refreshes the bag and equipment detail panels if they are
		/// visible, so they drop any decomposed pieces.
		/// </summary>
		protected override void OnInvisible (){
            if (UIManager.Instance.IsPanelVisible<NewUserBagPanel>()) {
                NewUserBagPanel userBagPanel = UIManager.Instance.GetPanel<NewUserBagPanel>();
                if (userBagPanel != null)
                {
                    userBagPanel.FreshInfo();
                }
            }
            if (UIManager.Instance.IsPanelVisible<NewEquipDetailPanel>())
            {
                NewEquipDetailPanel equipDetailPanel = UIManager.Instance.GetPanel<NewEquipDetailPanel>();
                if (equipDetailPanel != null)
                {
                    equipDetailPanel.FreshUI();
                }
            }
		}
    }
}
