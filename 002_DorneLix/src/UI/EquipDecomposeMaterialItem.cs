/*
 * One cell of the material picker. BindData stores an EquipDecomposeAdapter and calls Refresh,
 * which binds the cloned equipment square and sets three overlays from the adapter and from two
 * delegates that the owning panel supplies. CloneEquip must run before binding for the square to
 * exist; until then Refresh only hides the selected, black and background overlays. The black
 * overlay marks cells that cannot be picked: equipment on a lineup, or any unpicked cell once the
 * material list is full.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class EquipDecomposeMaterialItem : SlotTypeBase
    {
        public Transform hoder;
        public GameObject selected;
        public GameObject selectBg;
        public GameObject black;
		public GameObject equiped;

        [HideInInspector]
        public GridEquipSquare gridEquip = null;
		public HasSelectedDelegate hasSelectedDelegate = null;
        public AddMaterialFullDelegate addMaterialFullDelegate = null;
        public EquipDecomposeAdapter equip_data { get { return GridData as EquipDecomposeAdapter; } }

		public delegate bool HasSelectedDelegate(EquipItemAdapter adapter);
        public delegate bool AddMaterialFullDelegate();
        /// <summary>
        /// Instantiates the square only once per cell, so a reused scroll element keeps its square.
        /// The drag-scroll component lets a drag that starts on the square still scroll the list.
        /// </summary>
        public void CloneEquip(GameObject go)
        {
            if (gridEquip == null)
            {
                gridEquip = UICommon.InstantiatePrefabToHolder(go, hoder, 1f, 0f, 0f).GetComponent<GridEquipSquare>();
                gridEquip.gameObject.AddComponent<UIDragScrollView>();
            }
        }

        public override bool BindData(object grid_data)
        {
			GridData = grid_data as EquipDecomposeAdapter;
            gameObject.SetActive(true);
            Refresh();
            return true;
        }

        public void Refresh()
        {
            if (gridEquip != null)
            {
                gridEquip.isNullShowBg = true;
                gridEquip.BindData(equip_data.equipAdapter);
                if (hasSelectedDelegate != null)
                {
                    bool value = hasSelectedDelegate(equip_data.equipAdapter);
                    selected.gameObject.SetActive(value);
                }
                // The selectable background shows only for a real piece that is not on a lineup.
                // Padding cells with no equipment show none of the three overlays.
                selectBg.gameObject.SetActive(equip_data.equipAdapter != null && !equip_data.equiped);
                RefreshBlack();
                RefreshEquiped();
            }
            else
            {
                selected.gameObject.SetActive(false);
                black.gameObject.SetActive(false);
                selectBg.gameObject.SetActive(false);
            }
        }
        public void RefreshBlack() {
            if (equip_data.equipAdapter == null)
            {
                black.gameObject.SetActive(false);
            }
            else {
                // Reads selected.activeSelf, so in Refresh it must run after the selected overlay
                // has been set. With the list full, an unpicked cell turns black, while a picked
                // one stays clear so it can still be removed.
                bool value = equip_data.equiped || ((addMaterialFullDelegate != null ? addMaterialFullDelegate() : false) && !selected.activeSelf) ;
                black.gameObject.SetActive(value);
            }
        }
		
		private void RefreshEquiped(){
			if (equip_data.equipAdapter == null)
            {
				equiped.gameObject.SetActive(false);
            }
			else{
				equiped.gameObject.SetActive(equip_data.equiped);
			}
			
		}

        
        
    }
}
