/*
 * Shows one selectable hero in the totem hero picker, with a cloned hero portrait and a label
 * saying why the hero is locked. Set IconClick, then call CloneItem, before BindData: the portrait
 * copies the IconClick delegate at clone time, and RefreshData draws through it. RefreshData asks
 * HomeManager for the hero's lock type and picks the label text from the string table.
 * RefrshSelected moves an outside selection marker under this item.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix;
using table;

namespace DorneLix.UI
{
    public class HomeTotemSelectHeroItem : SlotTypeBase
    {
        public UILabel used;
        public Transform selectHoder;
        /// <summary>
        /// Copied into the portrait in CloneItem, so later changes to this field do not reach an
        /// existing portrait.
        /// </summary>
        public UIEventListener.VoidDelegate IconClick;
        public Transform hoder;
        private GridHeroSquare gridHero;

        [HideInInspector]
        public bool isIndexSelected;

        /// <summary>
        /// A cast view of GridData, null when the bound object is not a UserHero.
        /// </summary>
        public UserHero userHero { get { return GridData as UserHero; } }

        public void CloneItem(GameObject go)
        {
            if (gridHero == null)
            {
                gridHero = UICommon.InstantiatePrefabToHolder(go, hoder, 0.7f, 0, 0).GetComponent<GridHeroSquare>();
                gridHero.gameObject.AddComponent<UIDragScrollView>();
                gridHero.IconClick = IconClick;
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            if (GridData != null)
            {
                gameObject.SetActive(true);
                RefreshData();
                return true;
            }
            gameObject.SetActive(false);
            return false;
        }

        void RefreshData()
        {
            gridHero.ShowHeroData(userHero);
            proto.HomeHeroLockType homeHeroLockType = HomeManager.Instance.HasHeroLock(userHero.heroRecord.id);
            // The used label stays hidden unless one of the lock cases below sets isShow; no lock
            // and unknown types leave it hidden.
            bool isShow = false;
            switch (homeHeroLockType)
            {
                case proto.HomeHeroLockType.HERO_LOCK_TYPE_NO_LOCK:
                    break;
                case proto.HomeHeroLockType.HERO_LOCK_TYPE_PVP:
                    if (!isIndexSelected)
                    {
                        used.text = StringTable.getValue("D_HOME_LOCK_TYPE_1");
                        isShow = true;
                    }
                    break;
                case proto.HomeHeroLockType.HERO_LOCK_TYPE_COMMON_USED:
                    used.text = StringTable.getValue("D_HOME_LOCK_TYPE_3");
                    isShow = true;
                    break;
                case proto.HomeHeroLockType.HERO_LOCK_TYPE_FORCE_LINEUP:
                    used.text = StringTable.getValue("D_HOME_LOCK_TYPE_2");
                    isShow = true;
                    break;
                default:
                    break;
            }
            used.gameObject.SetActive(isShow);
        }

        /// <summary>
        /// Reparents go under selectHoder and resets its local position and scale, so one marker
        /// object can move between items.
        /// </summary>
        public void RefrshSelected(GameObject go)
        {
            go.transform.parent = selectHoder;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = new Vector3(1, 1, 1);
        }
    }
}
