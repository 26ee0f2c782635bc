/*
 * Shows one equipment slot: CloneItem creates the equip-square icon once, ShowData binds an
 * equipment adapter, sets its red point and toggles the add marker, and ShowNullData resets the
 * icon to an empty slot.
 */
using UnityEngine;
namespace DorneLix.UI
{
    public class NewHeroOnlineEquipItem : MonoBehaviour
    {
        public Transform equipHoder;
        public GameObject add;
        [HideInInspector]
        public GridEquipSquare gridEquip;
        [HideInInspector]
        public EquipItemAdapter adapter = null;
        [HideInInspector]
        public int equipOnLineIndex;

        /// <summary>
        /// Instantiates only when no icon exists yet, so repeated calls reuse the first one.
        /// </summary>
        public void CloneItem(GameObject go)
        {
            if (gridEquip == null)
            {
                gridEquip = UICommon.InstantiatePrefabToHolder(go, equipHoder.transform, 1, 0, 0).GetComponent<GridEquipSquare>();
            }
        }

        public void ShowData(EquipItemAdapter adapter_,int equipIndex,LineUpPos lineUpPos,LineUpAdjust lineup_adjust_)
        {
            adapter = adapter_;
            equipOnLineIndex = equipIndex;
            // If the icon, the lineup or the position is missing, the icon is left untouched, but
            // the add marker below is still updated.
            if (gridEquip != null && lineup_adjust_ != null && lineUpPos != null)
            {
                gridEquip.isNullShowBg = true;

                bool isRed = false;
                if (adapter != null)
                {                
                    isRed = adapter.RedPointCanRefine() || adapter.RedPointCanSolid() || adapter.RedPointCanWake();
                }
                // Red when any of the adapter's RedPointCanRefine, RedPointCanSolid or
                // RedPointCanWake checks holds, or when EquipedNoneCanAdd holds for this position
                // and slot.
                gridEquip.ShowRed = isRed || lineup_adjust_.EquipedNoneCanAdd(lineUpPos.lineup_pos_index, equipIndex);
                gridEquip.BindData(adapter_);
            }
            // The GEM slot never shows the add marker. Other slots show it when there is no
            // adapter or the adapter has no record.
            if(equipOnLineIndex == (int)EquipPosition.GEM)
            {
                add.gameObject.SetActive(false);
            }
           else
            {
                add.gameObject.SetActive(adapter == null  || (adapter != null && adapter.Record == null));
            }
             equipOnLineIndex = equipIndex;
        }
        public void ShowNullData()
        {
            gameObject.SetActive(true);
            // CloneItem must have run first, since the icon is used without a null check.
            gridEquip.ShowRed = false;
            gridEquip.isNullShowBg = true;
            gridEquip.BindData(null);
        }
       
        public void SetEquipTypeBg(string name)
        {
            gridEquip.SetItemBgHead(name);
        }
        
       
    }
}
