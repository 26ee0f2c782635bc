/*
 * Shows the player's energy, gold and diamond counts, and opens the matching purchase flow when
 * one of those widgets is clicked. For its whole lifetime it listens for OnPanelShow and keeps a
 * stack of the shown panels whose types appear in availablePanels. It is visible only while that
 * stack is non-empty, and it takes the depth of the topmost entry. The counters refresh when the
 * panel becomes visible and on UpdateDynamicUserInfo, a subscription held only while visible.
 */
namespace DorneLix.UI
{
    using DorneLix.Adam;
    using proto;
    using System;
    using System.Collections.Generic;
    using table;
    using UnityEngine;

    public class MoneyPanel : Panel
    {
        /// <summary>
        /// Panel types that bring this currency bar with them. Any other type raising OnPanelShow
        /// is ignored, apart from the cleanup done in PanelCheck.
        /// </summary>
        private static Type[] availablePanels = new Type[] { 
            typeof(MainPanel), typeof(NewHeroStrengthenPanel), typeof(ExploreMapPanel), typeof(BagSalePanel), typeof(ArenaPanel), typeof(SinglePvePanel), typeof(SinglePveDetailPanel), typeof(TeamCreatePanel), 
            typeof(RechargePanel),typeof(PreciousBoxPanel),typeof(GoblinMerchantPanel),typeof(OpenServiceTaskPanel),typeof(NewEquipDetailPanel)
         };
        public UILabel diamondLabel;
        public GameObject diamond;
        public UILabel energyLabel;
        public GameObject energy;
        public UILabel goldLabel;
        public GameObject gold;
        private List<Panel> mPanelQueue = new List<Panel>(); //记录栏位的面板对象入栈顺序
        private UIPanel uiPanel;

        protected override void OnEventSetup()
        {
            // Automatic render queue lets NGUI order this panel by its depth, which OnPanelShow
            // rewrites.
            base.PanelObj.renderQueue =  UIPanel.RenderQueue.Automatic;
            UIEventListener.Get(this.energy).onClick = new UIEventListener.VoidDelegate(this.OnEnergyClicked);
            UIEventListener.Get(this.gold).onClick = new UIEventListener.VoidDelegate(this.OnGoldClicked);
            UIEventListener.Get(this.diamond).onClick = new UIEventListener.VoidDelegate(this.OnDiamondClicked);
            GameEvent.Subscribe(GameEvent.OnPanelShow, new GameEvent.EventHandler(this.OnPanelShow));
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.OnPanelShow, new GameEvent.EventHandler(this.OnPanelShow));
            base.OnDestroy();
        }

        protected override void  OnVisible()
        {
            this.UpdateContent();
            // Subscribed here and removed in OnInvisible, so a hidden bar does not update its
            // labels.
            GameEvent.Subscribe(GameEvent.UpdateDynamicUserInfo, new GameEvent.EventHandler(this.UpdateContent));
        }

        protected override void  OnInvisible()
        {
            GameEvent.Unsubscribe(GameEvent.UpdateDynamicUserInfo, new GameEvent.EventHandler(this.UpdateContent));
        }

        private void OnPanelShow(int e, object[] p)
        {
            // p[0] is the panel whose visibility changed, and p[1] is true when it opened and
            // false when it closed.
            Panel item = (Panel)p[0];
            bool flag = (bool)p[1];
            // Cleanup runs before the type filter, so even events for unrelated panels purge
            // destroyed entries and re-evaluate Show.
            this.PanelCheck();
            if(null == item || Array.IndexOf(availablePanels, item.GetType()) < 0)
            {
                return;
            }
            int index = this.mPanelQueue.IndexOf(item); //先查询，如果有则删掉
            if(index >= 0)
            {
                // Removing before adding keeps each panel in the stack at most once and moves a
                // reopened panel to the top.
                this.mPanelQueue.RemoveAt(index);
            }
            if(flag)
            {
                this.mPanelQueue.Add(item); //如果是打开，则压入栈顶
            }
            // The assignment inside the condition sets Show, and the branch runs on that same
            // value. For example, opening MainPanel then ArenaPanel puts ArenaPanel on top, so the
            // bar takes ArenaPanel's depth; closing ArenaPanel drops it back to MainPanel's depth.
            if(this.Show = this.mPanelQueue.Count > 0)
            {
                this.Depth = this.mPanelQueue[this.mPanelQueue.Count - 1].Depth;  //如果有打开的，则提到最高，覆盖掉mask
            }
        }
        /// <summary>
        /// Sets the NGUI panel alpha, fetching the UIPanel on first use and caching it after that.
        /// </summary>
        public void SetPanelAlpha(float pValue)
        {
            UnityEngine.Debug.Log("SetPanelAlpha---:" + pValue);
            if (uiPanel == null)
            {
                uiPanel = base.GetComponent<UIPanel>();
            }

            uiPanel.alpha = pValue;
        }

        // 清理下无效的Panel 
        private void PanelCheck()
        {
            // Walks backwards so that RemoveAt does not shift entries not yet checked. Destroyed
            // panels compare equal to null under Unity's equality rules, so they are removed here.
            for (int index = this.mPanelQueue.Count - 1; index >= 0; index--)
            {
                if (null == this.mPanelQueue[index])
                {
                    this.mPanelQueue.RemoveAt(index);
                }
            }
            this.Show = this.mPanelQueue.Count > 0;
        }

        /// <summary>
        /// Wrapper with the GameEvent handler signature; its arguments are ignored.
        /// </summary>
        private void UpdateContent(int e, object[] p)
        {
            this.UpdateContent();
        }

        private void UpdateContent()
        {
            MSG_SC_UserInfo dynamicInfo = UserManager.Instance.DynamicInfo;
            if(null != dynamicInfo)
            {
                // Max energy comes from the level table. If the level has no record, the energy
                // label keeps its old text while gold and diamond still update.
                UserLevelRecord record = TableManager.Instance.user_level_.GetRecord(dynamicInfo.level);
                if(null != record)
                {
                    // The clipped energy and the clipped max energy are joined by a '/' character.
                    this.energyLabel.text = UICommon.FormatClipValueString(dynamicInfo.energy) + '/' + UICommon.FormatClipValueString(record.max_energey);
                }
                this.goldLabel.text = UICommon.FormatClipValueString(dynamicInfo.gold);
                this.diamondLabel.text = UICommon.FormatClipValueString(dynamicInfo.diamond);
            }
        }

        private void OnEnergyClicked(GameObject go)
        {
            // The panel loads asynchronously on UIManager's coroutine runner. The
            // SendMainPanelClickMotion call and Open run only once the panel has been delivered to
            // the callback.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AddPowerPanel>(delegate (Panel p) {
                ElmeroBiConfig.SendMainPanelClickMotion(2);
                ((AddPowerPanel) p).Open();
            }, false));
        }

        private void OnGoldClicked(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MixingIntoPanel>(delegate (Panel p) {
                ElmeroBiConfig.SendMainPanelClickMotion(3);
                ((MixingIntoPanel) p).Open(); }, false));
        }

        private void OnDiamondClicked(GameObject go)
        {
            // Unlike energy and gold, this reports the click straight away and leaves opening the
            // panel to UserManager.
            ElmeroBiConfig.SendMainPanelClickMotion(4);
            UserManager.Instance.OpenChangePanel();
        }
    }
}
