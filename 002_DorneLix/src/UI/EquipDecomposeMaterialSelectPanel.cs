/*
 * Lets the player pick up to EQUIPMATERIALMAXNUM pieces of equipment as decompose materials. Open
 * copies the decompose panel's current picks into addEquips. RefreshData lists every valid,
 * not-removed piece, optionally filtered by rarity from the popup, then sorts them and splits them
 * into rows of four for the infinite scroll view. CallBack prepares each new row's cells and gives
 * them the click handler and the HasSelected and AddMaterialFull delegates. EquipOnClick toggles a
 * pick and updates the count and the black overlays. OkClick hands the picks back to
 * EquipDecomposePanel and closes the panel.
 */
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    public class EquipDecomposeMaterialSelectPanel : Panel
    {
        /// <summary>
        /// Limit on picked materials. EquipDecomposePanel also uses it to cap one-key add, and it
        /// builds 10 display slots.
        /// </summary>
        public const int EQUIPMATERIALMAXNUM = 10;

        public UILabel selectedNum;
        public Transform pupupListHoder;
        public ContainerScrollView containerScrollView;
        public GameObject itemRoot;
        public GameObject okBtn;
        public GameObject clearBtn;

        private GameObject equipTemp = null;
        private GameObject popupListTemp = null;
        /// <summary>
        /// Working copy of the picks. Edits made here reach EquipDecomposePanel only through
        /// OkClick.
        /// </summary>
        private List<EquipItemAdapter> addEquips = new List<EquipItemAdapter>();
        /// <summary>
        /// Rarity filter, where -1 shows every rarity. Only RefreshData changes it.
        /// </summary>
        private int rarityType = -1;
        private PopupListCenter popup_list = null;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/create_popup_list_down", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            equipTemp = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square") as GameObject;
            popupListTemp = GetLoadRes("Prefabs_UI/Common/create_popup_list_down") as GameObject;
            UIEventListener.Get(clearBtn).onClick += ClearEquipSelected;
            UIEventListener.Get(okBtn).onClick += OkClick;
            // Rows are created lazily by the infinite scroll. CallBack runs for each new row
            // element so its cells get their squares and delegates before they are bound.
            containerScrollView.Init(itemRoot, 1f, 0, 0);
            containerScrollView.InfiniteElementNewCallbackEvent = CallBack;
            containerScrollView.SetInfiniteMode();
            ShowPopupList();
        }
        private void ShowPopupList()
        {
            if (popup_list == null)
            {
                popup_list = UICommon.InstantiatePrefabToHolder(popupListTemp, pupupListHoder, 1f, 0f, 0f).GetComponent<PopupListCenter>();
            }
            if (popup_list != null)
            {
                // The entry order matters: RefreshData turns a value k into rarity filter k-1, so
                // entry 0 is the no-filter choice.
                List<string> list = new List<string>();
                list.Add(StringTable.getValue("D_SELECT_MATERIAL_TYPE_ALL"));
                list.Add(StringTable.getValue("D_SELECT_MATERIAL_TYPE_N"));
                list.Add(StringTable.getValue("D_SELECT_MATERIAL_TYPE_S"));
                list.Add(StringTable.getValue("D_SELECT_MATERIAL_TYPE_SR"));
                list.Add(StringTable.getValue("D_SELECT_MATERIAL_TYPE_SSR"));
                popup_list.InitPopupList(StringTable.getValue("D_SELECT_MATERIAL_TYPE_ALL"), PanelObj, 0, list, null);
                // The popup's refresh goes straight to RefreshData, so the value it passes becomes
                // the new filter.
                popup_list.refresh = RefreshData;
            }
        }

        private void ClearEquipSelected(GameObject go)
        { 
            addEquips.Clear();
            // -2 keeps the current rarity filter and only redraws the list.
            RefreshData(-2);
        }
        private void OkClick(GameObject go)
        {
            if (UIManager.Instance.IsPanelVisible<EquipDecomposePanel>())
            {
                // RefreshData(true, ...) copies the items into the decompose panel's own list, so
                // clearing addEquips on the next line does not empty that list.
                UIManager.Instance.GetPanel<EquipDecomposePanel>().RefreshData(true, addEquips);
            }
            addEquips.Clear();
            this.Show = false;
        }

        public void Open(List<EquipItemAdapter> HasAddEquips) { 
            Show = true;
            addEquips.Clear();
            // The items are copied rather than the list shared, so toggling picks here leaves the
            // decompose panel unchanged until OK.
            for (int i = 0; i < HasAddEquips.Count; i++)
            {
                addEquips.Add(HasAddEquips[i]);
            }
            RefreshData(-2);
        }
       
        private void RefreshSelectedNum() {
            selectedNum.text = string.Format(StringTable.getValue("D_SELECT_EQUIP_NUM"), addEquips.Count);
        }

        private void RefreshData(int rarity_type = -2) {
            // Any argument other than -2 sets the filter to that value minus one. For example, 0
            // gives -1 (no filter) and 3 gives rarity 2; -2 keeps the current filter.
            if (rarity_type != -2) {
                rarityType = rarity_type - 1;
            }
            containerScrollView.HideAll();
            List<object> elementlist = new List<object>();
            List< EquipDecomposeAdapter > adapters = new List<EquipDecomposeAdapter>();
            Dictionary<uint, EquipItemAdapter> list = ItemManager.Instance.Equips; 
            // Equipped pieces are kept in the list; the cells mark them and black them out rather
            // than hiding them.
            foreach (KeyValuePair<uint, EquipItemAdapter> kv in list) { 
                if(!kv.Value.Valid || kv.Value.Info.remove_flag)
                    continue;
                if (rarityType != -1 && kv.Value.Record.rarity != rarityType) {
                    continue;
                }
                EquipDecomposeAdapter adapter = new EquipDecomposeAdapter();
                adapter.equipAdapter = kv.Value;
                adapter.equiped  = HasEquiped(kv.Value);
                adapters.Add(adapter);
                
            }
            // Pads the list with empty adapters to a multiple of four so every row is complete.
            // For example, 6 pieces leave a remainder of 2, so 2 blanks are added for 8 cells in
            // two rows. With no pieces at all, no rows are made.
            int nCountDifference = adapters.Count % 4;
            if (nCountDifference != 0)
            {
                for (int i = 0; i < 4 - nCountDifference; i++)
                {
                    EquipDecomposeAdapter adapter = new EquipDecomposeAdapter();
					adapter.equipAdapter = null;
                    adapter.equiped = false;
                    adapters.Add(adapter);
                }
            }
            // Sorting happens after padding. Blank cells get the key "2", while real keys start
            // with 0 or 1, so blanks fall to the end of the last row.
            adapters.Sort(CompareEquip);

            List<EquipDecomposeAdapter> item_data_list = null;
            // A new row starts at each index divisible by four and is added to the list at the
            // index one below the next multiple of four. Because of the padding, every row is
            // added.
            for (int i = 0; i < adapters.Count; i++) {
                if (i % 4 == 0)
                {
                    item_data_list = new List<EquipDecomposeAdapter>();
                }
                item_data_list.Add(adapters[i]);
                
                if (i % 4 == 3)
                {
                    elementlist.Add(item_data_list);
                }
            }
            containerScrollView.SetDataList(elementlist, 0);
            RefreshSelectedNum();
        }
        private int CompareEquip(EquipDecomposeAdapter a, EquipDecomposeAdapter b)
        {
            string index_a = GetEquipIndex(a);
            string index_b = GetEquipIndex(b);

            return index_a.CompareTo(index_b);
        }

        /// <summary>
        /// Builds a digit key for ordinal sorting: unequipped before equipped, then picked before
        /// unpicked, then ascending rarity, star, refine, solid level, type and id. For example, an
        /// unequipped, unpicked piece with rarity 1, star 3, refine 5, solid 12, type 2 and id 1234
        /// gives 01130501220001234. The widths are minimums, so a value wider than its width shifts
        /// the later digits.
        /// </summary>
        private string GetEquipIndex(EquipDecomposeAdapter adapter)
        {
            if (adapter == null || adapter.equipAdapter == null)
                return "2";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0:D1}", HasEquiped(adapter.equipAdapter) ? 1 : 0)
                .AppendFormat("{0:D1}", HasSelected(adapter.equipAdapter) ? 0 : 1)
                .AppendFormat("{0:D1}", adapter.equipAdapter.Record.rarity)
                .AppendFormat("{0:D1}", adapter.equipAdapter.Info.star)
                .AppendFormat("{0:D2}", adapter.equipAdapter.Info.refine_level)
                .AppendFormat("{0:D3}", adapter.equipAdapter.Info.solid_level)
                .AppendFormat("{0:D1}", adapter.equipAdapter.Record.type)
                .AppendFormat("{0:D7}", adapter.equipAdapter.Record.id);
            return sb.ToString();
        }
        /// <summary>
        /// Runs for each new row the scroll view creates. It gives every cell its square once and
        /// points the square's click and the cell's delegates back at this panel.
        /// </summary>
        private void CallBack(ContainerElementTypeBase element) {
            EquipDecomposeMaterialRoot slot = element as EquipDecomposeMaterialRoot;
            if (slot != null)
            {
                for (int i = 0; i < slot.items.Count; i++)
                {
                    slot.items[i].CloneEquip(equipTemp);
                    if (slot.items[i].gridEquip != null)
                    {
                        slot.items[i].gridEquip.IconClick = EquipOnClick;
						slot.items[i].hasSelectedDelegate = HasSelected;
                        slot.items[i].addMaterialFullDelegate = AddMaterialFull;
                    }
                }
            }
            else
            {
                Debug.Log("slot==null");
            }
        }
        private void EquipOnClick(GameObject go)
        {
            // Climbs from the clicked square to its cell to reach the cell's adapter. Clicks on
            // blank cells do nothing.
            EquipDecomposeMaterialItem adapter = go.GetComponentInParent<EquipDecomposeMaterialItem>();
            bool isRefreshBlack = false;
            if (adapter.equip_data.equipAdapter != null)
            {
				
				// Pieces on the normal lineup cannot be picked.
				if (HasEquiped(adapter.equip_data.equipAdapter)){
					return;
				}
				if (addEquips.Contains(adapter.equip_data.equipAdapter))
                {
                    addEquips.Remove(adapter.equip_data.equipAdapter);
                    adapter.selected.SetActive(false);
                    // Dropping from full (10) to 9 makes the other unpicked cells pickable again,
                    // so their black overlays need updating.
                    if (addEquips.Count == EQUIPMATERIALMAXNUM - 1){
                        isRefreshBlack = true;
                    }
                }
                else
                {	if (AddMaterialFull())
                    {
                        return;
                    }
                    addEquips.Add(adapter.equip_data.equipAdapter);
                    adapter.selected.SetActive(true);
                    // Reaching 10 blacks out every other unpicked cell. Between these two
                    // boundaries only the clicked cell changes.
                    if (addEquips.Count == EQUIPMATERIALMAXNUM) { 
                        isRefreshBlack = true;
                    }
                }
                RefreshSelectedNum();
                if (isRefreshBlack){
                    RefreshBlack();
                }
            }
        }
        /// <summary>
        /// Updates the black overlay on every cell of the active rows that holds a piece, leaving
        /// blank padding cells alone.
        /// </summary>
        void RefreshBlack()
        {
            List<ContainerElementTypeBase> all = containerScrollView.GetAllElement();
            for (int i = 0; i < all.Count; i++)
            {
                if (all[i].gameObject.activeSelf)
                {
                    EquipDecomposeMaterialRoot root = all[i] as EquipDecomposeMaterialRoot;
                    if (root != null)
                    {
                        for (int j = 0; j < root.items.Count; j++)
                        {
                            if (root.items[j].equip_data.equipAdapter != null)
                            {
                                root.items[j].RefreshBlack();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Full at 10 or more picks. Cells use this through addMaterialFullDelegate.
        /// </summary>
        public bool AddMaterialFull() { 
           return addEquips.Count >= EQUIPMATERIALMAXNUM;
        }

		bool HasSelected(EquipItemAdapter adapter){
			if (adapter == null){
				return false;
			}
			if (addEquips.Contains(adapter)){
				return true;
			}
			return false;
		}
		
        /// <summary>
        /// A piece counts as equipped only when it is on the normal lineup, checked by its grid
        /// index.
        /// </summary>
        bool HasEquiped(EquipItemAdapter adapter)
        {
            if (adapter == null)
            {
                return false;
            }
            if (LineUpManager.Instance.IsEquipOnLineUp(proto.LineUpType.LineUpType_Normal, adapter.Info.grid_index))
            {
                return true;
            }
            return false;
        }
    }
}
