/*
 * Shows one row of the equipment preview scroll list, with up to hero_cells.Length icons for
 * either a list of equip records or a list of prop records. The scroll view hands the row a data
 * list through BindData, which picks the equip or prop refresh by the list's runtime type.
 * CloneAwardItem must have filled each cell's award icon before that, because both refreshes
 * assign the icon's click handler. A click maps back to a record through the cell's Key, its index
 * in the bound list.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    public class EquipmentsSpectrumItem : SlotTypeBase
    {
        #region inspector
		public EquipmentsSpectrumItemOneCell[] hero_cells;
		public UIWidget bg;
        #endregion

        #region member
        /// <summary>
        /// Returns null unless the bound data is a prop list, so callers get a list only on the
        /// prop path.
        /// </summary>
        public List<PropItemRecord> PropListData
        {
            get
            {
                if (GridData is List<PropItemRecord>)
                {
                    return GridData as List<PropItemRecord>;
                }
                return null;
            }
		}
		public List<EquipItemRecord> EquipListData
		{
			get
			{
				if(GridData is List<EquipItemRecord>)
				{
					return GridData as List<EquipItemRecord>;
				}
				return null;
			}
		}
        #endregion

        #region implement SlotTypeBase
        public override UIWidget ElementBG { get { return bg; } }

        /// <summary>
        /// Creates an award icon only in cells that have none, so repeat calls on a reused row add
        /// nothing; the drag component lets a drag that starts on an icon still scroll the list.
        /// </summary>
        public void CloneAwardItem(GameObject go)
        {
            for (int i = 0; i < hero_cells.Length; i++)
            {
                if (hero_cells[i].award == null)
                {
                    hero_cells[i].award = UICommon.InstantiatePrefabToHolder(go, hero_cells[i].hoder).GetComponent<GridAwardSquare>();
                    if (hero_cells[i].award.GetComponent<UIDragScrollView>() == null)
                    {
                        hero_cells[i].award.gameObject.AddComponent<UIDragScrollView>();
                    }
                }
            }
        }
        public override bool BindData(object data)
        {
            // Data of any other type is stored but leaves the cells as they were.
            GridData = data;
			if(GridData is List<EquipItemRecord>)
			{
				FreshEquipData();
			}
			else if(GridData is List<PropItemRecord>)
			{
				FreshPropData();
			}
			
            return true;
        }
		private void FreshPropData()
		{
			List<PropItemRecord> list = GridData as List<PropItemRecord>;
			int index = 0;
			for(int i = 0; i < hero_cells.Length; ++i)
			{
				// Cells past the end of the list are hidden, so a short last row shows only its
				// records.
				if(index >= list.Count)
				{
					hero_cells[i].gameObject.SetActive(false);
				}
				else
				{   
					// Props always pass true, so they show at full alpha.
					hero_cells[i].ShowData(new GridAward.AwardInfo((int)AwardType.AWARD_TYPE_ITEM, list[i].id, 1),true,false);
					hero_cells[i].Key = index;
					hero_cells[i].award.IconClick = OnPropClick;
					hero_cells[i].gameObject.SetActive(true);
				}
				index ++;
			}
		}
		private void FreshEquipData()
		{
			List<EquipItemRecord> list = GridData as List<EquipItemRecord>;
			int index = 0;
			for(int i = 0; i < hero_cells.Length; ++i)
			{
				if(index >= list.Count)
				{
					hero_cells[i].gameObject.SetActive(false);
				}
				else
				{   
                    // An icon shows at full alpha in preview mode or when the player has activated
                    // the equip's tree; otherwise it is dimmed.
                    bool is_preview = UIManager.Instance.GetPanel<EquipmentsSpectrumPanel>().IsPreview;
                    var tree_active = UserManager.Instance.IsEquipTreeActive(list[index].tree_index);                   
                    hero_cells[i].ShowData(new GridAward.AwardInfo((int)AwardType.AWARD_TYPE_EQUIP,list[i].id, 1), is_preview || (!is_preview && tree_active) ,IsCast(list[index]));
					hero_cells[i].Key = index;
					hero_cells[i].award.IconClick = OnEquipClick;
					hero_cells[i].gameObject.SetActive(true);
				}
				index ++;
			}
		}
		#endregion
		#region liser
        public void OnEquipClick(GameObject go)
		{
			// The clicked icon is a child of the cell, so the cell's Key indexes the bound equip
			// list.
			EquipmentsSpectrumItemOneCell cell = go.GetComponentInParent<EquipmentsSpectrumItemOneCell>();
			if(cell != null)
			{
				//打开查看页
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>((p) =>
				{
                    ((EquipDetailPanel)p).Open((uint)EquipListData[cell.Key].id, EquipDetailPanelOpenType.Drop);
				}));
			}
		}

        public void OnPropClick(GameObject go)
        {
            EquipmentsSpectrumItemOneCell cell = go.GetComponentInParent<EquipmentsSpectrumItemOneCell>();
            if (cell != null)
            {
				PropItemRecord _record = PropListData[cell.Key];
                // A hero-granting prop whose generator is the hero library publishes a hyperlink
                // built from its first generator parameter and skips the item detail panel.
                if(_record.type == (int)PropItemType.ADD_HERO 
                    && _record.use_gen_param != null
                    && _record.use_gen_param[0] != null
                    && _record.use_gen_type == (int)ObtainGenType.HERO_LIB)
                {
                    string linkText = "2:2," + _record.use_gen_param[0].id + ",-1,-1";
                    global::HyperlinkSystem.Instance.Publish(linkText);
                    return;
                }
				//打开查看页
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>((p) =>
                {
                    ((ItemDetailPanel)p).Open((uint)_record.id, ItemDetailPanelType.Drop);
                }));
            }
		}

        #endregion

        /// <summary>
        /// Linear scan of the equip cast table: true as soon as a cast entry names this equip's id;
        /// a null record or no match gives false.
        /// </summary>
        bool IsCast(EquipItemRecord record)
        {
            List<EquipCastRecord> list = TableManager.Instance.equip_cast_.RecordList;
            for(int i = 0; i < list.Count; ++i)
            {
                if (record != null && record.id == list[i].equip_id)
                {
                    return true;
                }
                    
            }
            return false;
        }

    }
}
