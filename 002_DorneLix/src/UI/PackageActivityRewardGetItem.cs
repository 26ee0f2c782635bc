/*
 * Renders one package-activity reward row. The row has a title built from the tier's condition and
 * value, up to four award cells, a highlight effect on notable awards, and a button state of
 * claimed, claimable or locked. BindData stores the PackageActivityAdapter and calls Refresh. On
 * first use Refresh clones the cells from the adapter's grid_award template, then reuses them for
 * every later binding as the scroll view recycles rows. Effects cloned under the cells are tracked
 * so that the next Refresh can hide them first. The claim handler is assigned from outside through
 * GetBtnClick.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    public class PackageActivityRewardGetItem : SlotTypeBase
    {
        public UILabel player_level;
        public UnityEngine.GameObject btn_get_award;
        public UnityEngine.GameObject obj_already_get;
        public UnityEngine.GameObject obj_cannot_get;
        public UIGrid tf_grid;
        public UIWidget script_widget_bg_;

        /// <summary>
        /// Effect instances created under the award cells, kept so that HideEffect can turn them
        /// off when the row is rebound.
        /// </summary>
        private List<UnityEngine.Transform> effectList = new List<UnityEngine.Transform>();
        /// <summary>
        /// Award cells created once, on the first Refresh. The list then always holds four cells.
        /// </summary>
        private List<GridAwardSquare> listGridAward = new List<GridAwardSquare>();

        private int activityGiftCondition;
        private int activity_id;
        public List<int> RelativeDistanceOfTitles;

        public override UIWidget ElementBG
        {
            get { return script_widget_bg_; }
        }

        /// <summary>
        /// Write-only. Assigning replaces the button's onClick, so only the last handler set stays
        /// in effect.
        /// </summary>
        public UIEventListener.VoidDelegate GetBtnClick
        {
            set { UIEventListener.Get(btn_get_award.gameObject).onClick = value; }
        }

        public PackageActivityAdapter Data
        {
            get { return this.GridData as PackageActivityAdapter; }
        }

        /// <summary>
        /// Hides the row and names it by sub_id, zero-padded to ten digits: sub_id 12 gives
        /// "0000000012". An invalid bind leaves the row hidden and returns false. Otherwise Refresh
        /// shows the row.
        /// </summary>
        public override bool BindData(System.Object grid_data)
        {
            this.GridData = grid_data;
            gameObject.SetActive(false);
            gameObject.name = string.Format("{0:D10}", Data.activity_gift_award_config_record.sub_id);
            if (!Valid)
            {
                return false;
            }

            Refresh();

            return true;
        }

        public void Refresh()
        {
            // Turns off the previous binding's effects before any are re-enabled for the new data.
            HideEffect();

            PackageActivityAdapter data_info = this.GridData as PackageActivityAdapter;
            activityGiftCondition = data_info.activityGiftCondition;
            activity_id = data_info.activity_id;
            gameObject.SetActive(true);

            // Only four cells are ever made, so awards beyond the fourth are not shown.
            if (listGridAward.Count == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    GridAwardSquare grid_award = UICommon.InstantiatePrefabToHolder(Data.grid_award.gameObject, tf_grid.transform).GetComponent<GridAwardSquare>();
                    // Adds UIDragScrollView so that a drag on a cell scrolls the list.
                    if (grid_award.GetComponent<UIDragScrollView>() == null)
                    {
                        grid_award.gameObject.AddComponent<UIDragScrollView>();
                    }
                    listGridAward.Add(grid_award);
                }
                tf_grid.repositionNow = true;
                tf_grid.Reposition();
            }

            for (var i = 0; i < listGridAward.Count; ++i)
            {
                // Cells past the award count stay active but are bound with null and have their
                // effect hidden.
                if (i < Data.activity_gift_award_config_record.awards.Count)
                {
                    listGridAward[i].gameObject.SetActive(true);
                    if (listGridAward[i].GetComponent<UIDragScrollView>() == null)
                    {
                        listGridAward[i].gameObject.AddComponent<UIDragScrollView>();
                    }

                    listGridAward[i].gameObject.name = i.ToString();
                    listGridAward[i].LoadIconSync = true;

                    /////特效
                    bool show_effect = ShowEffect(Data.activity_gift_award_config_record.awards[i]);
                    if (show_effect)
                    {
                        // Finds the effect by the template's name, so each cell reuses one clone
                        // across bindings.
                        var transform = listGridAward[i].transform.FindChild(Data.active_effect.name);
                        if (transform == null)
                        {
                            transform = UICommon.InstantiatePrefabToHolder(Data.active_effect, listGridAward[i].transform).transform;
                            transform.name = Data.active_effect.name;
                        }
                        if (!effectList.Contains(transform))
                        {
                            effectList.Add(transform);
                        }

                        if (transform != null)
                        {
                            // Each qualifying cell starts a coroutine that enables its effect
                            // after the delay, and the effect stays hidden until then.
                            StartCoroutine(DisplayEffect(transform));
                        }
                    }
                    else
                    {
                        var transform = listGridAward[i].transform.FindChild(Data.active_effect.name);
                        if (transform != null)
                        {
                            transform.gameObject.SetActive(false);
                        }
                    }

                    //格子显示信息刷新
                    GridAward.AwardInfo gaInfo = new GridAward.AwardInfo(Data.activity_gift_award_config_record.awards[i].type,
                    Data.activity_gift_award_config_record.awards[i].id, Data.activity_gift_award_config_record.awards[i].cnt);
                    listGridAward[i].BindData(gaInfo);
                    listGridAward[i].gameObject.SetActive(true);
                    listGridAward[i].SetDetailClick();
                }
                else
                {
                    listGridAward[i].gameObject.SetActive(true);
                    listGridAward[i].BindData(null);
                    var transform = listGridAward[i].transform.FindChild(Data.active_effect.name);
                    if (transform != null)
                    {
                        transform.gameObject.SetActive(false);
                    }
                }
            }

            // Repositions the grid again, because cell names and visibility have just changed.
            tf_grid.repositionNow = true;
            tf_grid.Reposition();
            titleDetail(Data.activity_gift_award_config_record.value, activityGiftCondition);
            ShowBtn();
        }

        /// <summary>
        /// Fills the title with a prefix text, the tier's value and a suffix text, chosen by
        /// condition type. Types 2 and 3 share the same suffix, and any other type leaves the label
        /// empty. For example, type 1 with value 5 gives the GIFT01 text, then "5", then the GIFT02
        /// text.
        /// </summary>
        void titleDetail(Int32 value, int activity_gift_condition)
        {
            player_level.text = string.Empty;
            StringBuilder str = new StringBuilder();
            switch (activity_gift_condition)
            {
                case 0:
                    ////等级
                    str.Append(StringTable.getValue("D_ACTIVITY_GIFT03")).Append(value.ToString()).Append(StringTable.getValue("D_ACTIVITY_GIFT04"));
                    break;
                case 1:
                    ////VIP
                    str.Append(StringTable.getValue("D_ACTIVITY_GIFT01")).Append(value.ToString()).Append(StringTable.getValue("D_ACTIVITY_GIFT02"));
                    break;
                case 2:
                    //累计充值
                    str.Append(StringTable.getValue("D_ACTIVITY_GIFT05")).Append(value.ToString()).Append(StringTable.getValue("D_ACTIVITY_GIFT06"));
                    break;
                case 3:
                    str.Append(StringTable.getValue("D_ACTIVITY_GIFT07")).Append(value.ToString()).Append(StringTable.getValue("D_ACTIVITY_GIFT06"));
                    break;
                default:
                    break;
            }
            player_level.text = str.ToString();
        }

        /// <summary>
        /// Uses the same three-way test as PackageActivityPage.sortFlag: a sub_id marked in counter
        /// 0 means claimed, counter 1 at or above the tier value means claimable, and anything else
        /// means locked. If the activity is missing, all three objects keep their previous state.
        /// </summary>
        void ShowBtn()
        {
            ActivityAdapter activityAdap = ActivityManager.Instance.GetActivity((uint)activity_id);
            if (activityAdap == null)
            {
                return;
            }

            if (activityAdap.IsCounterBitFlagMark(0, (uint)Data.activity_gift_award_config_record.sub_id))
            {
                ////已领取
                obj_already_get.SetActive(true);
                btn_get_award.SetActive(false);
                obj_cannot_get.SetActive(false);
            }
            else if (activityAdap.GetCount(1) >= Data.activity_gift_award_config_record.value)
            {
                ////可领取
                obj_already_get.SetActive(false);
                btn_get_award.SetActive(true);
                obj_cannot_get.SetActive(false);
            }
            else
            {
                ////不可领取
                obj_already_get.SetActive(false);
                btn_get_award.SetActive(false);
                obj_cannot_get.SetActive(true);
            }
        }

        private IEnumerator DisplayEffect(UnityEngine.Transform effectTf)
        {
            yield return new UnityEngine.WaitForSeconds(0.15f);//延迟0.15秒
            effectTf.gameObject.SetActive(true);
        }

        /// <summary>
        /// Returns true for every type-6 award. It also returns true for a type-5 award whose equip
        /// record has quality 2 or more, and for a type-4 award whose prop record has type 4,
        /// sub_type 0 and quality 2 or more. A missing table record or any other type gives false.
        /// </summary>
        private bool ShowEffect(table.ActivityGiftAwardConfigStruct.Awards award)
        {
            //4:item 5:equip 6:gem
            if (award.type == 6)
            {
                return true;
            }
            else if (award.type == 5)
            {
                //装备
                table.EquipItemRecord equip = TableManager.Instance.equip_item_.GetRecord(award.id);
                if (equip != null)
                {
                    if (equip.quality >= 2)
                    {
                        return true;
                    }
                }
            }
            else if (award.type == 4)
            {
                // 道具
                table.PropItemRecord propItem = TableManager.Instance.prop_item_.GetRecord(award.id);
                if (propItem != null && propItem.type == 4 && propItem.sub_type == 0)
                {
                    //宝珠
                    if (propItem.quality >= 2)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void HideEffect()
        {
            ////把上次结算的特效拿掉
            for (int i = 0; i < effectList.Count; i++)
            {
                effectList[i].gameObject.SetActive(false);
            }
        }
    }
}
