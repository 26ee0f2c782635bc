/*
 * Shows the player's line-up before a transport rob and sends the rob request. Open stores the
 * target index and attaches the shared line-up helper to the normal line-up proxy. The begin
 * button then requires at least four valid heroes in the transport line-up before it sends
 * MSG_CS_TransportRob with the stored index. When team matching is running, the send waits behind
 * a confirm popup that also quits auto matching. Open must run before the begin button so that
 * rob_id and the attached helper are set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Network;
using ProtoBuf;
using proto;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class BlackIronCarMyLineUpPanel : Panel
    {
        public GameObject btn_close;
        public GameObject btn_change_line_up;
        public GameObject btn_begin_rob;

        public Transform[] grid_hero_icon;
        public HeroDetail[] hero_details;

        [Serializable]
        public class HeroDetail
        {
            public UILabel hero_name;

            public UILabel hero_wake_level;

            public UILabel hero_level;

            public UILabel hero_combat_power;

            public UISprite hero_vocation;

            public GameObject go_set;
        }

        /// <summary>
        /// Target index given to Open and copied into every MSG_CS_TransportRob this panel sends;
        /// it stays 0 until Open runs.
        /// </summary>
        private int rob_id;

        private GameObject grid_hero_slot;
        //LineUp界面操作，保证每次阵容确定前后同步
        private LineUpAdjust lineup_adjust_ = new LineUpAdjust();
        public BlackIronCarMyLineUpPanel()
            : base()
        { }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI); 
        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        protected override void OnEventSetup()
        {
            // The path must match the one queued in OnLoadRes for the hero grid prefab to be
            // found.
            grid_hero_slot = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;

            UIEventListener.Get(this.btn_close).onClick = delegate(GameObject go)
            {
                this.Show = false;
            };

            UIEventListener.Get(this.btn_begin_rob).onClick = delegate(GameObject go)
            {
                BeginRobClick();
            };

            // Added with += rather than =, so it joins any handler already on the button instead
            // of replacing it.
            UIEventListener.Get(this.btn_change_line_up).onClick += ChangeLineUpClick;
        }

        public void Open(int ship_id)
        {
            Show = true;
            rob_id = ship_id;
            // Attached with false; the line-up is pushed to the server later through Sync2Server,
            // after a rob request is sent.
            lineup_adjust_.Attach(LineUpManager.Instance.GetLineUpProxyByType(LineUpType.LINEUP_NORMAL), false);
            ShowHeroDetail();
        }

        /// <summary>
        /// Opens the line-up panel through a UIManager coroutine; the ready callback does nothing
        /// further.
        /// </summary>
        void ChangeLineUpClick(GameObject go)
        {
            //打开阵容界面 
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewLineUpPanel>(delegate(Panel p)
            {
            }));
        }
        #region

        //点击事件
        void BeginRobClick()
        {
            //如果不是4人阵容
            if (LineUpManager.Instance.GetLineUpValidHero(LineUpType.LINEUP_TRANSPORT) < 4)
            {
                // With fewer than four valid heroes in the transport line-up, for example three,
                // only a notice is shown and nothing is sent.
                UIManager.Instance.Notice(string.Format(Text.transport_not_enough_hero), null);
                return;
            }
            else if (TeamManager.Instance.StartMatching)
            {
                List<PopupWindowPanel.BtnSetup> btn_setups = new List<PopupWindowPanel.BtnSetup>();
                // Cancel closes the popup with no request and no sync.
                btn_setups.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (delegate(GameObject go_) { return; }), true));
                btn_setups.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (delegate(GameObject obj)
                {
                    MSG_CS_TransportRob msg = new MSG_CS_TransportRob();
                    msg.index = this.rob_id;
                    NetworkManager.Instance.SendMessage(msg, true);

                    // In the OK branch the sync follows the send here, because the return below
                    // skips the sync at the end of the method.
                    lineup_adjust_.Sync2Server();

                    TeamManager.Instance.QuitAutoMatchNotice();
                }), true));
                // The tip text includes the current team name from TeamName.
                UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), btn_setups);
                return;
            }
            else
            {
                MSG_CS_TransportRob msg = new MSG_CS_TransportRob();
                msg.index = this.rob_id;
                NetworkManager.Instance.SendMessage(msg, true);
            }

            // Reached only on the direct-send path, after the rob request has gone out.
            lineup_adjust_.Sync2Server();
        }
        #endregion

        /// <summary>
        /// Called from Open after the line-up is attached.
        /// </summary>
        public void ShowHeroDetail()
        {
        }
    }
}
