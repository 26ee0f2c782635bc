/*
 * Plays a short opening screen for the treasure bay, then hands over to the main panel. Open shows
 * the panel, decides whether the double marker is visible, and starts ShowTime. After 3.2 seconds
 * ShowTime asks UIManager for BayMainPanel, opens it and closes this panel.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Timing;
using DorneLix.Error;

using table;
using proto;

namespace DorneLix.UI {
    public sealed class BayOpenPanel : Panel {

        public GameObject double_sprite;

        protected override void OnEventSetup() {
        }
        public void Open() {
            this.Show = true;
            bool hasDouble = false;
            var data = ActivityManager.Instance.TBayInfo.curr_tbay_data;
            if (data != null) {
                var tbl_record2 = TableManager.Instance.treasure_bay_level_.GetRecord(data.level);
                if (tbl_record2 != null) {
                    // The marker shows when the player's level falls in an entry's [lmin, lmax)
                    // range, that entry lists more than one stage id, and its last id is the
                    // current main stage. Example: ids [101, 102] with current stage 102 gives
                    // true; a single id never does.
                    for (int i = 0; i < tbl_record2.main_stage.Count; i++) {
                        if (UserManager.Instance.DynamicInfo.level >= tbl_record2.main_stage[i].lmin &&
                            UserManager.Instance.DynamicInfo.level < tbl_record2.main_stage[i].lmax) {
                            int len = tbl_record2.main_stage[i].id.Count;
                            if (len > 1 && tbl_record2.main_stage[i].id[len - 1] == data.main_stage_id) {
                                hasDouble = true;
                                break;
                            }
                        }
                    }
                }
            }
            double_sprite.SetActive(hasDouble);
            StartCoroutine(ShowTime());
        }
        public void Close() {
            this.Show = false;
        }

        IEnumerator ShowTime() {
            yield return new WaitForSeconds(3.2f);

            // The request runs on UIManager, and Close follows at once without waiting for the
            // main panel to load.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BayMainPanel>((p) => {
                (p as BayMainPanel).Open();
            }));

            Close();
        }

    }
}
