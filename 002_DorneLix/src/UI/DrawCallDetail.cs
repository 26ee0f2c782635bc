/*
 * Shows the cost and the free-draw countdown for one draw activity, and sends single or ten-draw
 * requests. ShowBtn wires both buy buttons, builds the cost icons once and fills the labels.
 * ShowItemData compares the activity's counter 0 with the game clock; if the free time is still
 * ahead it starts a one-second CountDown. Buy checks the player's holdings against the cost for
 * the chosen draw type. It sends the draw command when the player can pay or a free draw is
 * available, and otherwise opens a shortage prompt.
 */
using DorneLix.Locale;
using DorneLix.Table;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 聚贤令详情
    /// </summary>
    public class DrawCallDetail : MonoBehaviour
    {
        /// <summary>
        /// One cost-icon cell is created under each holder, and the cells are kept in gridAwards.
        /// </summary>
        public Transform[] hasItemHoders;

        /// <summary>
        /// Seconds left until the next free draw, recomputed on every CountDown tick.
        /// </summary>
        private long need_time;

        private ActivityAdapter activityAdapter;

        public UISprite free;
        public UILabel free_need_time;
        public GameObject prop_buy_btn_1;
        public GameObject prop_buy_btn_10;

        public GameObject prop_buy_red_1;
        public GameObject prop_buy_red_10;
        public UILabel[] propNums;

        List<GridAwardSquare> gridAwards = new List<GridAwardSquare>();

        /// <summary>
        /// Set by ShowItemData and CountDown. When true, Buy sends the request even if the player
        /// lacks the cost.
        /// </summary>
        bool can_free;

        #region 客户端事件处理

        public UIEventListener.VoidDelegate buy_1_click
        {
            set
            {
                UIEventListener.Get(prop_buy_btn_1).onClick = value;
            }
        }
        public UIEventListener.VoidDelegate buy_10_click
        {
            set
            {
                UIEventListener.Get(prop_buy_btn_10).onClick = value;
            }
        }

        #endregion


        /// <summary>
        /// temp is the prefab for the cost cells. It is only used the first time, while gridAwards
        /// is still empty.
        /// </summary>
        public void ShowBtn(ActivityAdapter adapter, UnityEngine.GameObject temp = null)
        {
            this.buy_1_click = this.OnPropBuy1Click;
            this.buy_10_click = this.OnPropBuy10Click;
            this.activityAdapter = adapter;
            CreatItemNeeded(temp);
            ShowItemData();
        }



        private void CreatItemNeeded(GameObject go)
        {
            // A second ShowBtn call rebinds the existing cells instead of creating duplicates.
            if (gridAwards.Count == 0)
            {
                for (int i = 0; i < hasItemHoders.Length; i++)
                {
                    GridAwardSquare astro = UICommon.InstantiatePrefabToHolder(go, hasItemHoders[i], 1f).GetComponent<GridAwardSquare>();
                    gridAwards.Add(astro);
                }
            }
        }

        #region 显示数据
        /// <summary>
        /// 显示道具
        /// </summary>
        private void ShowItemData()
        {
            // Stops any CountDown left over from an earlier binding, so repeated calls do not
            // stack timers.
            CancelInvoke();
            prop_buy_red_1.SetActive(false);
            prop_buy_red_10.SetActive(false);
            for (int i = 0; i < gridAwards.Count; i++)
            {
                // Each cell shows the cost currency or item with a quantity of 1.
                gridAwards[i].BindData(new GridAward.AwardInfo(activityAdapter.DrawConfigRecord.cost_type, activityAdapter.DrawConfigRecord.cost_id, 1));
                gridAwards[i].SetDetailClick();
            }
            // A negative free_interval means the activity has no free draws, so the free label and
            // countdown stay hidden and the single-draw price is shown.
            if (activityAdapter.DrawConfigRecord.free_interval >= 0)
            {
                long nowTime = (int)GameClock.nowTS;
                // Counter 0 holds the time of the next free draw, on the same clock as
                // GameClock.nowTS. A positive difference means it has not arrived yet.
                long need_time_1 = activityAdapter.GetCount(0) - nowTime;
                if (need_time_1 > 0)
                {
                    InvokeRepeating("CountDown", 0.1f, 1);
                }
                else
                {
                    can_free = true;
                    free.gameObject.SetActive(true);
                    free_need_time.gameObject.SetActive(false);
                    prop_buy_red_1.gameObject.SetActive(false);
                    propNums[1].gameObject.SetActive(false);
                }
            }
            else
            {
                free.gameObject.SetActive(false);
                prop_buy_red_1.gameObject.SetActive(false);
                free_need_time.gameObject.SetActive(false);
                propNums[1].gameObject.SetActive(true);
            }
            // propNums[0] shows what the player holds of the cost currency. propNums[1] and
            // propNums[2] show the prices from cost_cnt[0] and cost_cnt[1].
            if (activityAdapter.DrawConfigRecord.cost_type == (int)table.AwardType.AT_DIAMOND)
            {
                propNums[0].text = UserManager.Instance.DynamicInfo.diamond.ToString();
            }
            else if (activityAdapter.DrawConfigRecord.cost_type == (int)table.AwardType.AT_PROP_ITEM)
            {
                propNums[0].text = ItemManager.Instance.GetPropItemCountByID(activityAdapter.DrawConfigRecord.cost_id).ToString();
            }
            propNums[1].text = "X" + activityAdapter.DrawConfigRecord.cost_cnt[0];
            propNums[2].text = "X" + activityAdapter.DrawConfigRecord.cost_cnt[1];
        }
        /// <summary>
        /// 显示倒计时
        /// </summary>

        private void CountDown()
        {
            long nowTime = (int)GameClock.nowTS;
            need_time = activityAdapter.GetCount(0) - nowTime;
            // This keeps repeating after reaching zero, and every later tick takes this branch
            // again.
            if (need_time <= 0)
            {
                can_free = true;
                free.gameObject.SetActive(true);
                free_need_time.gameObject.SetActive(false);
                prop_buy_red_1.gameObject.SetActive(false);
                propNums[1].gameObject.SetActive(false);
            }
            else
            {
                can_free = false;
                free.gameObject.SetActive(false);
                prop_buy_red_1.gameObject.SetActive(false);
                free_need_time.gameObject.SetActive(true);
                propNums[1].gameObject.SetActive(true);
                // The value is shown one second lower than computed. For example, 3725 becomes
                // 3724, which shows 1 hour and 2 minutes; 125 becomes 124, which shows 2 minutes
                // and 4 seconds.
                need_time--;
                if (need_time >= 3600)
                {
                    free_need_time.text = string.Format(DorneLix.Locale.Text.call_free_time_1, need_time / 3600, (need_time % 3600) / 60);
                }
                else
                {
                    free_need_time.text = string.Format(DorneLix.Locale.Text.call_free_time_2, need_time / 60, need_time % 60);
                }
            }
        }
        #endregion

        #region 点击事件处理
        private void OnPropBuy1Click(GameObject go)
        {
            // Runs on UIManager, so the button's collider is turned back on even if this component
            // becomes inactive during the wait.
            UIManager.Instance.StartCoroutine(WaitSecond(go));
            Buy(proto.DrawType.Single);
        }

        private void OnPropBuy10Click(GameObject go)
        {
            UIManager.Instance.StartCoroutine(WaitSecond(go));
            Buy(proto.DrawType.Multi);
        }

        IEnumerator WaitSecond(GameObject go)
        {
            // Buttons without a BoxCollider are not blocked and end the coroutine at once.
            BoxCollider box = go.GetComponent<BoxCollider>();
            if (box != null)
            {
                box.enabled = false;
                yield return new WaitForSeconds(2f);
                // Unity treats a destroyed component as null, so a button destroyed during the two
                // seconds is skipped.
                if (box != null)
                {
                    box.enabled = true;
                }
            }
            yield return null;
        }

        private void Buy(proto.DrawType type)
        {
            // This is the amount still missing: a cost of 10 against 7 held gives 3. It stays 0
            // for cost types other than diamonds and items, so those are always sent.
            int need_prop = 0;
            if (activityAdapter.DrawConfigRecord.cost_type == (int)table.AwardType.AT_DIAMOND)
            {
                need_prop = activityAdapter.DrawConfigRecord.cost_cnt[(int)type] - UserManager.Instance.DynamicInfo.diamond;
            }
            else if (activityAdapter.DrawConfigRecord.cost_type == (int)table.AwardType.AT_PROP_ITEM)
            {
                need_prop = activityAdapter.DrawConfigRecord.cost_cnt[(int)type] - ItemManager.Instance.GetPropItemCountByID(activityAdapter.DrawConfigRecord.cost_id);
            }
            if (need_prop <= 0 || can_free)
            {
                proto.ActivityCommand activityCommand = new proto.ActivityCommand();
                // Command 0 carries the draw type as its only parameter. The activity is
                // identified by its record id.
                activityCommand.cmd_id = 0;
                activityCommand.cmd_params.Add((long)type);
                ActivityManager.Instance.Send_MSG_CS_ActivityCommand(activityAdapter.Record.id, activityCommand);
            }
            else
            {
                if (activityAdapter.DrawConfigRecord.cost_type == (int)table.AwardType.AT_DIAMOND)
                {
                    UserManager.Instance.IsDiamondEnough(activityAdapter.DrawConfigRecord.cost_cnt[(int)type]);
                }
                else if (activityAdapter.DrawConfigRecord.cost_type == (int)table.AwardType.AT_PROP_ITEM)
                {
                    UIManager.Instance.OpenNeedNotEnoughPanel(activityAdapter.DrawConfigRecord.cost_id, (table.AwardType)activityAdapter.DrawConfigRecord.cost_type, need_prop);
                }
            }
        }
        #endregion
    }
}
