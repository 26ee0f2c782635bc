/*
 * Runs the goblin merchant shop window. OnLoadRes queues the award prefab, and OnEventSetup takes
 * it, wires the close and refresh buttons and creates the refresh-item icon. Open shows the panel,
 * starts a 0.1-second repeating countdown, rebuilds every offer from the buy info cached in
 * GoblinStoreBuyManager and sends an enter-page SDK event. The countdown is cancelled when the
 * panel turns invisible. A per-frame timer tracks how long the panel has lived; if it is destroyed
 * before that timer runs out, an invalid-browse event is sent with the elapsed time.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using table;

namespace DorneLix.UI
{
    public class GoblinMerchantPanel : Panel
    {
        public GameObject closeBtn;
        public GameObject refreshBtn;
        public UILabel time_refresh;
        public UILabel barterNum;
        public Transform awardHoder;
        public ContainerScrollView containerScrollView;
        List<GoblinMerchantItem> items = new List<GoblinMerchantItem>();
        /// <summary>
        /// Seconds until the next automatic refresh; CountDown and RefreshTime both overwrite it.
        /// </summary>
        long delta_time = 0;
        //刷新需要的钻石数
        int refresh_use_diamond_num = 20;

        public GameObject goblinMerchantItem;

        //缓存的物品模板
        private GameObject awardTemp;

        //需要消耗道具
        private GridAwardSquare needProp;

        //计时器
        public float timer = 2.0f;
        /// <summary>
        /// Set to timer in OnEventSetup and reduced every frame. A positive value at destroy time
        /// means the panel lived less than timer seconds.
        /// </summary>
        private float mTempTimer = 0.0f;

        private bool is_not_refresh = false;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // The prefab has to be queued in OnLoadRes before it can be taken here. awardTemp is
            // reused both for the cost icon and for every item's award icon.
            awardTemp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            goblinMerchantItem.SetActive(false);
            UIEventListener.Get(closeBtn).onClick += (go_) =>
            {
                Show = false;
            };
            UIEventListener.Get(refreshBtn).onClick += OnRefreshButtonClick;
            containerScrollView.Init(goblinMerchantItem);
            CloneNeedProp();

            mTempTimer = timer;
        }

        //克隆需要消耗的道具
        void CloneNeedProp()
        {
            if (needProp == null)
            {
                needProp = UICommon.InstantiatePrefabToHolder(awardTemp, awardHoder, 1.0f).GetComponent<GridAwardSquare>();
            }
        }

        //刷新商品列表
        private void OnRefreshButtonClick(GameObject go)
        {
            int prop_id = TableManager.Instance.GetGlobalInt("G_ITEM_ID_REFRESH_GOBLIN", 0);
            // The refresh item is used whenever one is held. Only with a count of zero is the
            // fixed 20-diamond cost checked before requesting a refresh.
            if (ItemManager.Instance.GetPropItemCountByID(prop_id) > 0u)
            {
                GoblinStoreBuyManager.Instance.Send_MSG_CS_GoblinStoreRefresh();
            }
            else if (ItemManager.Instance.GetPropItemCountByID(prop_id) == 0u)
            {
                if (UserManager.Instance.IsDiamondEnough(refresh_use_diamond_num))
                {
                    GoblinStoreBuyManager.Instance.Send_MSG_CS_GoblinStoreRefresh();
                }
            }
        }

        //打开商店
        public void Open()
        {
            Show = true;
            // The guard stops a second Open from stacking another repeating CountDown.
            if (!IsInvoking())
            {
                InvokeRepeating("CountDown", 0.1f, 0.1f);
            }
            RefreshAllgoods();
            SendDataToSDK();
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            // Stops every invoke on this component, so the countdown ends whenever the panel is
            // hidden.
            CancelInvoke();
        }

        void CountDown()
        {
            DateTime dateTime = GameClock.now;
            GlobalRecord record = TableManager.Instance.global_.GetRecord("G_GOBLIN_REFRESH_TIME");
            // Outside the hour window in G_GOBLIN_REFRESH_TIME, for example with r_int (8, 22) at
            // 23:00 or 07:00, the label shows the next refresh at the start hour. is_not_refresh
            // is reset at once, so it never carries over between ticks.
            if (dateTime.Hour >= record.r_int[1] || dateTime.Hour < record.r_int[0])
            {
                is_not_refresh = true;
            }
            if (is_not_refresh)
            {
                time_refresh.text = string.Format(DorneLix.Locale.Text.goblin_merchat_next_time_refresh, record.r_int[0]);
                is_not_refresh = false;
                return;
            }
            proto.MSG_SC_BuyInfo MSG_SC_BuyInfo = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo;
            DateTime now_time = GameClock.ToDateTime(MSG_SC_BuyInfo.next_auto_refresh_time);

            TimeSpan span = now_time - dateTime;
            delta_time = (long)span.TotalSeconds;
            if (delta_time > 0)
            {
                // Minutes are total minutes, not wrapped at an hour; for example, 3725 seconds
                // shows 62 and 5. A time already past shows 0 and 0.
                time_refresh.text = string.Format(DorneLix.Locale.Text.goblin_merchant_time_late, delta_time / 60, delta_time % 60);
            }
            else
            {
                time_refresh.text = string.Format(DorneLix.Locale.Text.goblin_merchant_time_late, 0, 0);
            }
        }

        public void RefreshAllgoods(bool need_reposition = true)
        {
            int prop_id = TableManager.Instance.GetGlobalInt("G_ITEM_ID_REFRESH_GOBLIN", 0);
            proto.MSG_SC_BuyInfo MSG_SC_BuyInfo = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo;
            // The label shows the held refresh items out of 1, and the icon beside it always shows
            // one of that item.
            barterNum.text = (ItemManager.Instance.GetPropItemCountByID(prop_id)).ToString()+"/1";
            needProp.BindData(new GridAward.AwardInfo(ServerCommonDefine.TYPE_PROP,prop_id,1));
            needProp.SetDetailClick();
            
            // Every element is hidden first. Elements named by index are then reused or created,
            // so offers beyond the current count stay hidden.
            containerScrollView.HideAll();

            for (int i = 0; i < MSG_SC_BuyInfo.goblin_store_items.Count; i++)
            {
                GoblinMerchantItem item = containerScrollView.GetElement<GoblinMerchantItem>(i.ToString());
                if (item == null)
                {
                    item = containerScrollView.NewElement<GoblinMerchantItem>(i.ToString());
                }
                item.name = i.ToString();
                // Safe to call on each refresh, because CloneAward only builds the icon the first
                // time.
                item.CloneAward(awardTemp);
                item.RefreshGoodsItem(MSG_SC_BuyInfo.goblin_store_items[i]);
            }
            if (need_reposition)
            {
                containerScrollView.Reposition(true, true);
            }
            RefreshTime();
        }

        //购买成功
        public void BuyPropSuccess()
        {
            // Passes false so a purchase updates the offers without re-laying out the scroll view.
            RefreshAllgoods(false);
        }

        //刷新物品的刷新时间
        void RefreshTime()
        {
            proto.MSG_SC_BuyInfo MSG_SC_BuyInfo = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo;
            DateTime now_time = GameClock.ToDateTime(MSG_SC_BuyInfo.next_auto_refresh_time);

            TimeSpan span = now_time - GameClock.now;
            // Only updates delta_time; the label itself is written by CountDown.
            delta_time = (long)span.TotalSeconds;
        }

        void SendDataToSDK()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("M|0|");
            sb.Append("G|0|");
            sb.Append("S|");
            sb.Append("goblinShop");
            // The enter-page event carries a pipe-separated string with the page name.
            SDKManager.Instance.SendAvidlyData(6, BaseSDKManager.AvidlyPoint.ENTER_PAGE, sb.ToString());
        }

        void SendInvalidToSDK()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("M|0|");
            sb.Append("G|0|");
            sb.Append("S|");
            sb.Append("goblinShop");
            sb.Append("|T|");
            // The elapsed time is timer minus the remaining time, to one decimal place; for
            // example, destroyed after 0.7 s with timer 2.0, mTempTimer is 1.3 and "0.7" is sent.
            sb.Append((this.timer - mTempTimer).ToString("f1"));
            SDKManager.Instance.SendAvidlyData(6, BaseSDKManager.AvidlyPoint.INVALID_BROWSE, sb.ToString());
        }

        // Update is called once per frame
        void Update()
        {
            mTempTimer -= Time.deltaTime;
        }

        protected override void OnDestroy()
        {

            // Only a stay shorter than timer seconds counts as an invalid browse.
            if (mTempTimer > 0.0f)
            {
                SendInvalidToSDK();
            }

            base.OnDestroy();
        }
    }
}
