/*
 * Displays one award box slot. RefreshBoxItem stores the adapter, switches the empty, filled and
 * per-state child objects by the box's AwardBoxState, and fills the icon and name from the award
 * box table. For an opening box it starts RefreshCounting, which redraws the diamond cost and
 * remaining time once per second. The panel's click handler reads the stored adapter back through
 * preciousBoxItemAdapter, and BoxClick hooks clicks on hasBox.
 */
using UnityEngine;
using proto;
using System;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// 珍宝盒子结构
    /// </summary>
    public class PreciousBoxItem : MonoBehaviour
    {
        public GameObject noneBox;//没有盒子
        public GameObject hasBox;//有盒子
        public UISprite[] icons;
        public GameObject notOpen;//打开盒子
        public UILabel openNeedTime;//需要时间
        public UILabel boxName;//盒子名称

        public GameObject canNotOpenLock;//锁的状态
        public GameObject canOpenLock;
        public GameObject opening;//打开中
        public UILabel needMoneyNum;//需要钻石
        public UILabel needTime;//还有多少时间
        public GameObject open;//可打开

        private PreciousBoxItemAdapter mPreciousBoxItemAdapter;
        public PreciousBoxItemAdapter preciousBoxItemAdapter { get { return mPreciousBoxItemAdapter; } }
        /// <summary>
        /// Write-only. Assigning replaces the onClick of hasBox's UIEventListener, so only the last
        /// delegate given stays hooked.
        /// </summary>
        public UIEventListener.VoidDelegate BoxClick { set { UIEventListener.Get(hasBox).onClick = value; } }

        /// <summary>
        /// 刷新珍宝盒子信息
        /// </summary>
        public void RefreshBoxItem(PreciousBoxItemAdapter preciousBoxItemAdapter_)
        {
            mPreciousBoxItemAdapter = preciousBoxItemAdapter_;
            // Stops any countdown from the previous box first, so a reused slot does not keep
            // ticking after its state changes. Only the ABS_OPENING branch below starts it again.
            CancelInvoke("RefreshCounting");

            // A missing adapter or box info is drawn as an empty slot. The state objects inside
            // hasBox are not touched here.
            if (mPreciousBoxItemAdapter == null || mPreciousBoxItemAdapter.awardBoxInfo == null)
            {
                noneBox.SetActive(true);
                hasBox.SetActive(false);
                return;
            }

            // Exactly one of noneBox and hasBox is active. Inside hasBox, only the child matching
            // the current state is switched on.
            noneBox.SetActive(mPreciousBoxItemAdapter.awardBoxInfo.state == AwardBoxState.ABS_NONE);
            hasBox.SetActive(!(mPreciousBoxItemAdapter.awardBoxInfo.state == AwardBoxState.ABS_NONE));
            notOpen.SetActive(mPreciousBoxItemAdapter.awardBoxInfo.state == AwardBoxState.ABS_NOT_OPEN);
            opening.SetActive(mPreciousBoxItemAdapter.awardBoxInfo.state == AwardBoxState.ABS_OPENING);
            open.SetActive(mPreciousBoxItemAdapter.awardBoxInfo.state == AwardBoxState.ABS_OPEN_FINISH);

            // If the table has no record for the id, the state objects above are already switched,
            // but the icon, name, lock and timer are left as they were and no countdown starts.
            table.AwardBoxRecord award_box_info = TableManager.Instance.award_box_.GetRecord(mPreciousBoxItemAdapter.awardBoxInfo.id);
            if (award_box_info != null)
            {
                // Every icon sprite in the array gets the same icon from the record.
                for (int i = 0; i < icons.Length; i++)
                {
                    icons[i].spriteName = award_box_info.icon;
                }
                boxName.text = DorneLix.Table.StringTable.getValue(award_box_info.name);

                switch (mPreciousBoxItemAdapter.awardBoxInfo.state)
                {
                    case AwardBoxState.ABS_NONE:
                        break;
                    case AwardBoxState.ABS_NOT_OPEN:
                        // OneBoxIsCounting is the same for every box of one system
                        // (PreciousBoxRoot computes it once). While another box is counting down,
                        // the locked look is shown instead of the openable lock.
                        canNotOpenLock.SetActive(mPreciousBoxItemAdapter.OneBoxIsCounting);
                        canOpenLock.SetActive(!mPreciousBoxItemAdapter.OneBoxIsCounting);
                        openNeedTime.text = PreciousBoxManager.Instance.TimeDetail(award_box_info.unlock_time);
                        break;
                    case AwardBoxState.ABS_OPENING:
                        // The first tick comes after 0.1 s, then one every second, until the next
                        // RefreshBoxItem cancels it.
                        InvokeRepeating("RefreshCounting", 0.1f, 1.0f);
                        break;
                    case AwardBoxState.ABS_OPEN_FINISH:
                        break;
                    default:
                        break;
                }
            }
        }

        private void RefreshCounting()
        {
            needMoneyNum.text = PreciousBoxManager.Instance.BoxOpenNeedDiamondNum(mPreciousBoxItemAdapter).ToString();
            // Remaining time is open_time converted through GameClock minus the current time. For
            // example, 90.7 s left gives TotalSeconds 90.7, which the cast truncates to 90 before
            // formatting.
            TimeSpan time_span = GameClock.ToDateTime(preciousBoxItemAdapter.awardBoxInfo.open_time) - GameClock.now;
            needTime.text = PreciousBoxManager.Instance.TimeDetail((int)time_span.TotalSeconds);
        }
    }
}
