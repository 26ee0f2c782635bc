/*
 * Renders one treasure bay level in the preview list and picks which action its row offers.
 * BindData stores the level record and calls Refresh, which checks the player's level against the
 * required prop's use level and shows the unlocked or locked layout. In the unlocked case Refresh
 * also shows the prop icon, the owned count and exactly one of three buttons. The owning panel
 * wires those buttons through the GoToCompond, GoToSelect and GoToGet setters and must set
 * grid_award_temp before binding.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI {
    public class BayPreviewItem : SlotTypeBase {

        public GameObject[] types;
        public UISprite bg_light;
        public UILabel bay_name;
        public GameObject icon_hoder;
        public UILabel item_num;
        public GameObject[] btns;
        public UILabel open_level;
        /// <summary>
        /// Prefab for the prop icon, set by the owning panel; Refresh clones it into icon_hoder on
        /// first use.
        /// </summary>
        [HideInInspector]
        public GridAward grid_award_temp;

        /// <summary>
        /// Icon clone made once and rebound on each refresh.
        /// </summary>
        private GridAward grid_award;     
   
        /// <summary>
        /// Each setter replaces the click handler of one button: index 0 compose, 1 select, 2 get.
        /// </summary>
        public UIEventListener.VoidDelegate GoToCompond {
            set {
                UIEventListener.Get(btns[0]).onClick = value;
            }
        }
        public UIEventListener.VoidDelegate GoToSelect {
            set {
                UIEventListener.Get(btns[1]).onClick = value;
            }
        }
        public UIEventListener.VoidDelegate GoToGet {
            set {
                UIEventListener.Get(btns[2]).onClick = value;
            }
        }
        public table.TreasureBayLevelRecord treasure_bay_level_record {
            get { return GridData as table.TreasureBayLevelRecord; }
        }
        public override bool BindData(object grid_data) {

            this.GridData = grid_data;
            // Valid comes from the base class; on failure the row is left as it was.
            if (!Valid)
                return false;
    
            // Data that is not a TreasureBayLevelRecord hides the row.
            if (this.treasure_bay_level_record == null) {
                this.gameObject.SetActive(false);
                return false;
            }
            this.gameObject.SetActive(true);

            Refresh();

            return true;
        }
        void Refresh() {

            bool canOpen = false;
            int openLevel = 0;
            // Without a prop record the level stays locked, with an open level of 0.
            var prop_record = TableManager.Instance.prop_item_.GetRecord(treasure_bay_level_record.need_prop_id);
            if (prop_record != null) {
                canOpen = UserManager.Instance.DynamicInfo.level >= prop_record.use_level;
                openLevel = prop_record.use_level;
            }

            types[0].gameObject.SetActive(canOpen);
            types[1].gameObject.SetActive(!canOpen);

            bg_light.gameObject.SetActive(false);
            if (canOpen) {
                if (grid_award == null) {
                    grid_award = UICommon.InstantiatePrefabToHolder(grid_award_temp.gameObject, icon_hoder.transform, 1).GetComponent<GridAward>();
                }

                if (grid_award != null) {
                    // Type 4 with the needed prop id and a count of 1 gives the icon for the key
                    // item.
                    GridAward.AwardInfo award_info = new GridAward.AwardInfo(4, treasure_bay_level_record.need_prop_id, 1);
                    if (award_info != null) {
                        grid_award.BindData(award_info);
                        grid_award.SetDetailClick();
                        grid_award.SetAwardName(bay_name, true);
                    }
                }

                // All buttons are hidden first, so exactly one of them ends up visible.
                for (int i = 0; i < btns.Length; i++) {
                    btns[i].gameObject.SetActive(false);
                }

                int propCnt = ItemManager.Instance.GetPropItemCountByID(treasure_bay_level_record.need_prop_id);
                // Owned count over the one needed, for example 0/1 in red when the player has
                // none.
                item_num.text = string.Format("{0}/{1}", propCnt, 1);
                item_num.color = propCnt > 0 ? Color.white : ColorConst.label_red;
                if (propCnt > 0) {
                    btns[1].gameObject.SetActive(true);
                    bg_light.gameObject.SetActive(true);
                }
                else {
                    // With no prop in the bag, compose is offered if any valid, unremoved fragment
                    // lists the needed prop among its use_gen_param ids and can be composed;
                    // otherwise the get button is shown.
                    bool hasCanCompondItem = false;
                    foreach (PropItemAdapter adapter in ItemManager.Instance.Props.Values) {
                        if (adapter != null && adapter.Valid && !adapter.Info.remove_flag
                           && adapter.Record != null && adapter.IsItemFrag) {
                            for (int i = 0; i < adapter.Record.use_gen_param.Count; i++) {
                                if (adapter.Record.use_gen_param[i].id == treasure_bay_level_record.need_prop_id &&
                                    adapter.CanCompond) {
                                    hasCanCompondItem = true; break;
                                }
                            }
                            if (hasCanCompondItem)
                                break;
                        }
                    }
                    if (hasCanCompondItem) {
                        btns[0].gameObject.SetActive(true);
                    }
                    else {
                        btns[2].gameObject.SetActive(true);
                    }
                }
            } else {
                // Locked rows show only the level needed to use the prop.
                open_level.text = string.Format(Text.open_level, openLevel);
            }
        }
    }
}
