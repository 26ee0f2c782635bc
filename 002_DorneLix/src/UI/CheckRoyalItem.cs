/*
 * Shows one entry of a royal sign-in reward list inside a grid slot and picks which one of its
 * buttons to show. SetupPrefabGameObject must run first, since it builds the pool of four award
 * icons that BindData later fills from the bound RoyalCheckAdapter's record. BindData then hides
 * every button and turns on exactly one, chosen from the got, get, meet and next flags. It also
 * sets the day, price and value labels. Click handlers come through the setters for buttons 0, 1,
 * 3 and 4, while button 2 marks an already claimed entry and also hides the value display.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using table;

namespace DorneLix.UI {
    public class CheckRoyalItem : SlotTypeBase {

        /// <summary>
        /// Indexed by role, so at least five entries are needed: 0 shows when claimable and not yet
        /// got, 2 when already got, and 1, 3 and 4 cover the not-yet-claimable cases.
        /// </summary>
        public System.Collections.Generic.List<GameObject> btns;

        public UILabel lb_sold_price;

        public UIWidget script_widget_bg_;

        public UIGrid tf_grid;
        public UILabel lb_times;
        public GameObject obj_value;
        public UILabel lb_value;

        /// <summary>
        /// Filled only by SetupPrefabGameObject; each call appends four more icons.
        /// </summary>
        private List<GridAwardSquare> award_list = new List<GridAwardSquare>();

        public override UIWidget ElementBG {
            get { return script_widget_bg_; }
        }

        public UIEventListener.VoidDelegate GetBtnClick {
            set { UIEventListener.Get(btns[0].gameObject).onClick = value; }
        }

        public UIEventListener.VoidDelegate Btn2Click {
            set { UIEventListener.Get(btns[1].gameObject).onClick = value; }
        }

        public UIEventListener.VoidDelegate Btn3Click {
            set { UIEventListener.Get(btns[3].gameObject).onClick = value; }
        }

        public UIEventListener.VoidDelegate Btn4Click {
            set { UIEventListener.Get(btns[4].gameObject).onClick = value; }
		}

        public table.SignAwardRoyalRecord SignAwardRoyalRecord
        {
            get { return Data.royal_record; }
        }

        public bool HaveGot {
            get { return Data.got_; }
        }

        public bool CanGet {
            get { return Data.get_; }
        }
        public bool NextGet
        {
            get { return Data.next_get_; }
        }
        public bool MeetGet
        {
            get { return Data.meet_get_; }
        }
        public int RechargeToday
        {
            get { return Data.recharge_today_; }
        }
        public int Key
        {
            get { return Data.key; }
        }

        /// <summary>
        /// Yields null when GridData is not a RoyalCheckAdapter, and every flag property above
        /// reads through it.
        /// </summary>
        public RoyalCheckAdapter Data {
            get { return GridData as RoyalCheckAdapter; }
        }

		public override bool BindData (object data)
		{
			GridData = data;
            gameObject.SetActive(true);
            var award_info = SignAwardRoyalRecord.award;
            int index = 0;
            // Iterates the icon pool, not the award list. With 2 awards, icons 0 and 1 get data
            // and icons 2 and 3 stay visible but are bound to null. Awards past the pool size are
            // not shown.
            for (int i = 0; i < award_list.Count; i++) {
                if (index <= award_info.Count - 1)
                {
                    award_list[index].gameObject.SetActive(true);
                    var tmp_data = new GridAward.AwardInfo(award_info[index].type, award_info[index].id, award_info[index].cnt);
                    award_list[index].BindData(tmp_data);
                    award_list[index].SetDetailClick();
                }
                else
                {
                    award_list[index].gameObject.SetActive(true);
                    award_list[index].BindData(null);
                }
                index++;
            }
            // Hide every button first so that exactly one branch below turns a single one back on.
            for (int i = 0; i < btns.Count; i++)
            {
                btns[i].gameObject.SetActive(false);
            }

            // Not got and not claimable. If the condition is already met, or there is no next
            // chance, button 3 shows; otherwise the recharge and VIP check below picks 4 or 1.
            if (!HaveGot && !CanGet)
            {
                if (!MeetGet) {
                    if (!NextGet)
                    {
                        btns[3].gameObject.SetActive(true);
                    }
                    else
                    {
                        int vip_level = TableManager.Instance.GetGlobalInt("G_ROYAL_SIGN_OPEN_VIP_LEVEL");
                        // Strictly greater. With diamond 100, recharge 150 and VIP 2 against a
                        // threshold of 3, button 4 shows; with recharge 100 or VIP 3, button 1
                        // shows.
                        if (RechargeToday > SignAwardRoyalRecord.diamond && UserManager.Instance.DynamicInfo.vip_level < vip_level)
                        {
                            btns[4].gameObject.SetActive(true);
                        }
                        else
                        {
                            btns[1].gameObject.SetActive(true);
                        }
                    }
                }
                else
                {
                    btns[3].gameObject.SetActive(true);
                }
            }
            else if (CanGet && !HaveGot)
            {
                btns[0].gameObject.SetActive(true);
            }
            else
            {
                btns[2].gameObject.SetActive(true);
            }
            
            // The key is zero-based, so key 0 is shown as day 1.
            lb_times.text = string.Format(StringTable.getValue("D_CHECK_ROYAL_TIPS_1"), Data.key + 1);
            lb_sold_price.text = string.Format(Locale.Text.royal_check_pay, SignAwardRoyalRecord.diamond);
            // Depends on the button state just set above. The value shows unless the claimed
            // button is on; activeInHierarchy is also false while any ancestor is inactive.
            obj_value.SetActive(!btns[2].activeInHierarchy);
            lb_value.text = SignAwardRoyalRecord.value.ToString();
			return true;
		}

        public void SetupPrefabGameObject(GameObject template_grid_award)
        {
            // Makes a fixed four icons under the grid, named "0" to "3". UIDragScrollView lets a
            // drag that starts on an icon scroll the enclosing NGUI scroll view.
            for (int i = 0; i < 4; i++)
            {
                GridAwardSquare grid_award = UICommon.InstantiatePrefabGameObjectComponent<GridAwardSquare>(template_grid_award, tf_grid.transform);
                if (grid_award.GetComponent<UIDragScrollView>() == null)
                {
                    grid_award.gameObject.AddComponent<UIDragScrollView>();
                }
                grid_award.name = i.ToString();
                award_list.Add(grid_award);
            }

            // Lays the new icons out at once instead of waiting for the grid's own update.
            tf_grid.repositionNow = true;
            tf_grid.Reposition();
        }

        public void OnIconClick(GameObject go)
        {
            // The clicked object must carry a GridAward component, or this throws.
            GridAward.AwardInfo award_data = go.GetComponent<GridAward>().AwardData;
            UICommon.AwardClickDetail(award_data.type, award_data.id, true);
        }
    }
}
