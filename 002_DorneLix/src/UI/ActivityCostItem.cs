/*
 * Defines the row data and row view for spend-based reward tiers. Each ActivityCost carries
 * progress counters and either a diamond pay record or a money charge record. ActivityCostItem
 * picks its layout from whichever record is set, fills four award squares, and shows exactly one
 * of the charge, claim or already-claimed buttons. SetupPrefabGameObject must run before binding
 * so the award squares exist.
 */
using proto;
using System;
using DorneLix.TableMetaInfo;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Network;
using table;

namespace DorneLix.UI
{
    public class ActivityCost
    {
        /// <summary>
        /// Index 0 holds progress toward lower_limit, and index 1 is passed to
        /// ActivityManager.GetFlag to check whether the reward was claimed; both entries must
        /// exist.
        /// </summary>
        public List<int> activity_counters;
        public ActivityPayConfigRecord pay_config_record;
        public ActivityChargeConfigRecord charge_config_record;
    }

    public class ActivityCostItem:SlotTypeBase
    {
        [HideInInspector]
        const int ITEM_COUNT = 4;
        public UILabel need_money_detail;
        public UILabel money;
        public UILabel diamond_detail;
        public UILabel diamond_num;
        public UILabel money_detail;
        public UIGrid item_grid;
        public GameObject charge_btn;
        public GameObject get_award_btn;
        public GameObject get_award_yet_btn;
        /// <summary>
        /// Fixed four slots, filled lazily by SetupPrefabGameObject.
        /// </summary>
        private GridAwardSquare[] grid_award_aquare = new GridAwardSquare[ITEM_COUNT];
        /// <summary>
        /// Assigning this replaces the button's existing click handler, as does GetAwardBtnClick.
        /// </summary>
        public UIEventListener.VoidDelegate ChargeBtnClick
        {
            set
            {
                UIEventListener.Get(charge_btn).onClick = value;
            }
        }
        public UIEventListener.VoidDelegate GetAwardBtnClick
        {
            set
            {
                UIEventListener.Get(get_award_btn).onClick = value;
            }
        }
        public ActivityCost Data
        {
            get
            {
                return GridData as ActivityCost;
            }
        }
        public override UIWidget ElementBG
        {
            // Looked up with GetComponent on every access.
            get { return GetComponent<UIWidget>(); }
        }
        public void SetupPrefabGameObject(GameObject objTemplate)
        {

            // Creates only missing slots, so a second call reuses existing squares; each one gets
            // a UIDragScrollView so dragging over an award still scrolls the list.
            for (int i = 0; i < ITEM_COUNT; i++)
            {
                if (grid_award_aquare[i] == null)
                {
                    grid_award_aquare[i] = UICommon.InstantiatePrefabToHolder(objTemplate,
                   item_grid.transform, 1.2f, 1.2f).GetComponent<GridAwardSquare>();
                    grid_award_aquare[i].SetDetailClick();
                    grid_award_aquare[i].LoadIconSync = true;
                }
                if (grid_award_aquare[i].GetComponent<UIDragScrollView>() == null)
                    grid_award_aquare[i].gameObject.AddComponent<UIDragScrollView>();
            }
            item_grid.repositionNow = true;
            item_grid.Reposition();
        }
        public override bool BindData(object data)
        {

            GridData = data;
            // A null or non-ActivityCost object hides the row and returns false.
            if (Data == null)
            {
                gameObject.SetActive(false);
                return false;
            }
            ShowData();
            gameObject.SetActive(true);
            return true;
        }
        private void ShowData()
        {
            //先分两个显示样子
            diamond_detail.gameObject.SetActive(Data.pay_config_record != null);
            // Both detail labels show if both records are set, but the pay branch below takes
            // precedence over the charge branch.
            need_money_detail.gameObject.SetActive(Data.charge_config_record != null);

            //钻石的说明
            if (Data.pay_config_record != null)
            {
                diamond_detail.text = Data.pay_config_record.id == 0 ? Text.activity_cost_tips[0] : Text.activity_cost_tips[1];
                // Diamond tiers show lower_limit unchanged, and the progress text pairs
                // counters[0] with it.
                diamond_num.text = Data.pay_config_record.lower_limit.ToString();
                money_detail.text = string.Format(Text.user_const_detail, Data.activity_counters[0], Data.pay_config_record.lower_limit);
                for (int i = 0; i < grid_award_aquare.Length; ++i)
                {
                    if (i < Data.pay_config_record.award.Count)
                    {
                        grid_award_aquare[i].BindData(new GridAward.AwardInfo((sbyte)Data.pay_config_record.award[i].type, (uint)Data.pay_config_record.award[i].id, Data.pay_config_record.award[i].num));

                    }
                    else
                    {
                        // Unused slots are bound to an award of type -1 with zero id and count.
                        grid_award_aquare[i].BindData(new GridAward.AwardInfo(-1, 0, 0));
                    }
                }
                item_grid.repositionNow = true;
                item_grid.Reposition();

                charge_btn.gameObject.SetActive(false);
                get_award_btn.gameObject.SetActive(false);
                get_award_yet_btn.gameObject.SetActive(false);

                // Threshold reached and flag set shows the claimed button; reached without the
                // flag shows the claim button; otherwise the charge button shows.
                if (Data.activity_counters[0] >= Data.pay_config_record.lower_limit)
                {
                    if (ActivityManager.Instance.GetFlag(Data.pay_config_record.index, Data.activity_counters[1]))
                    {
                        get_award_yet_btn.gameObject.SetActive(true);
                    }
                    else
                    {
                        get_award_btn.gameObject.SetActive(true);
                    }
                }
                else
                {
                    charge_btn.gameObject.SetActive(true);
                }
            }
            else if (Data.charge_config_record != null)
            {
                need_money_detail.text = Data.charge_config_record.id == 0 ? Text.activity_cost_tips[2] : Text.activity_cost_tips[3];
                // Charge amounts are divided by 100 for display, so lower_limit 600 shows "6" and
                // counters[0] 250 shows 2.5.
                money.text = (Data.charge_config_record.lower_limit / 100f).ToString();
                money_detail.text = string.Format(Text.user_const_detail, (Data.activity_counters[0] / 100f), (Data.charge_config_record.lower_limit / 100f));
                for (int i = 0; i < grid_award_aquare.Length; ++i)
                {
                    if (i < Data.charge_config_record.award.Count)
                    {
                        grid_award_aquare[i].BindData(new GridAward.AwardInfo((sbyte)Data.charge_config_record.award[i].type, (uint)Data.charge_config_record.award[i].id, Data.charge_config_record.award[i].num));

                    }
                    else
                    {
                        grid_award_aquare[i].BindData(new GridAward.AwardInfo(-1, 0, 0));
                    }
                }
                item_grid.repositionNow = true;
                item_grid.Reposition();

                charge_btn.gameObject.SetActive(false);
                get_award_btn.gameObject.SetActive(false);
                get_award_yet_btn.gameObject.SetActive(false);

                // Both sides are divided by 100, so this gives the same result as comparing the
                // raw values.
                if (Data.activity_counters[0] / 100f >= Data.charge_config_record.lower_limit / 100f)
                {
                    if (ActivityManager.Instance.GetFlag(Data.charge_config_record.index, Data.activity_counters[1]))
                    {
                        get_award_yet_btn.gameObject.SetActive(true);
                    }
                    else
                    {
                        get_award_btn.gameObject.SetActive(true);
                    }
                }
                else
                {
                    charge_btn.gameObject.SetActive(true);
                }
            }
        }
    }
}
