/*
 * Drives the guild detail tab: guild summary, a flourish progress bar, the bulletin, a management
 * menu and a day-grouped activity log. Start finds the parent MyGuildPanel and wires the buttons.
 * Each management action except the bulletin edit is blocked when there is no parent panel or
 * MyGuildPanel.AuthToDo refuses it; an allowed action opens a sub-panel or sends a request.
 * ShowData caches the latest MSG_SC_MyGuildInfo, asks the server for the guild log and fills the
 * labels. HandlerLogMessage turns a MSG_SC_GuildLog into pooled slot objects. UpdateGuildSetting
 * edits the cached message, so a later set-up panel opens with the edited values.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using proto;
using table;
using System;
using DorneLix.Adam;
using DorneLix.Util;

namespace DorneLix.UI
{
    public class MyGuildDetailPage : MonoBehaviour
    {
        public MyGuildSameInformation sameInformation;

        public GameObject guildContral;
        public GameObject obj_management_panel;
        public GameObject obj_set_btn;              //设置按键
        public GameObject obj_message_btn;          //群发消息按键
        public GameObject obj_apply_btn;            //审核申请按键
        public GameObject obj_quit_btn;             //退出按键

        public UISlider sl_flourish;                //繁荣度slider
        public UILabel lb_flourish;                 //繁荣度数值
        public UILabel lb_bulletin;                 //帮会宣言
        public GameObject obj_note_btn;             //修改宣言按键
        public GameObject obj_apply_red_dot ;       // 申请红点
        public GameObject obj_managerment_dot;


        /// <summary>
        /// Pool of log slots keyed by day of year: index 0 of each list is the date header built
        /// from m_slot_template[0], and later entries are message rows built from
        /// m_slot_template[1]. Slots are only hidden and reused, never destroyed.
        /// </summary>
        Dictionary<int, List<GameObject>> _slot_list = new Dictionary<int, List<GameObject>>();
        public UIScrollView _scroll_view;
        public UITable _table;
        public GameObject[] m_slot_template;

        public Transform ChatHoder;

        /// <summary>
        /// Last guild info received; it stays null until ShowData gets a non-null message, and
        /// OnSetUpClick and UpdateGuildSetting read it directly.
        /// </summary>
        MSG_SC_MyGuildInfo _message;

        MyGuildPanel myGridPanel;

        void Start()
        {
            // The parent panel is looked up once here; every permission check below goes through
            // it.
            if (myGridPanel == null)
            {
                myGridPanel = this.GetComponentInParent<MyGuildPanel>();
            }
            //设置帮会基础条件
            UIEventListener.Get(obj_set_btn).onClick += OnSetUpClick;
            UIEventListener.Get(obj_apply_btn).onClick += OnHandleApplyClick;
            UIEventListener.Get(obj_quit_btn).onClick += Quit;
            UIEventListener.Get(obj_message_btn).onClick += OnSendMessageClick;
            UIEventListener.Get(obj_note_btn).onClick += OnModifyNoticeClick;

            UIEventListener.Get(guildContral).onClick += OnMenuClick;
            UIEventListener.Get(obj_management_panel).onClick += closeMenuClick;

            // The management menu starts hidden; OnMenuClick and closeMenuClick toggle it.
            obj_management_panel.gameObject.SetActive(false);
        }

        void OnMenuClick(GameObject go)
        {
            obj_management_panel.gameObject.SetActive(true);
            // Re-evaluates the dots because the manager dot is only shown while the menu is
            // closed.
            FreshApplyRedDot();
        }

        void closeMenuClick (GameObject go)
        {
            obj_management_panel.gameObject.SetActive(false);
            FreshApplyRedDot();
        }

        void OnModifyNoticeClick(GameObject go)
        {
            // A missing parent panel skips the permission check here, where the other actions
            // return.
            if (myGridPanel != null)
            {
                if (!myGridPanel.AuthToDo(GuildAuthType.GUILD_AUTH_DECLEAR))
                {
                    return;
                }
            }
            StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildChangeBulletinPanel>((Panel p) =>
            {
                GuildChangeBulletinPanel panel = p as GuildChangeBulletinPanel;
                if (panel)
                {
                    panel.Open(ChangeGuidNoticeType.ChangeBulletin);
                }
            }));
        }

        void OnSetUpClick(GameObject go)
        {

            // AuthToDo is called with its default notice flag, so a refused player sees a notice
            // before this returns.
            if (myGridPanel == null || !myGridPanel.AuthToDo(GuildAuthType.GUILD_AUTH_CHECK))
            {
                return;
            }
            StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildSetUpPanel>((Panel p) =>
            {
                GuildSetUpPanel panel = p as GuildSetUpPanel;
                if (panel)
                {
                    // The join settings come from the cached message, which UpdateGuildSetting
                    // keeps in step with edits.
                    panel.Open(_message.join_condition, _message.join_level_limit);
                }
            }));
        }

        void OnHandleApplyClick(GameObject go)
        {
            if (myGridPanel == null || !myGridPanel.AuthToDo(GuildAuthType.GUILD_AUTH_JOIN))
            {
                return;
            }
            NetworkManager.Instance.SendMessage(new MSG_CS_GuildApplyList());
        }

        void Quit(GameObject btn)
        {
            List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
            // The Cancel button gets an empty handler, so it only closes the popup.
            list.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate (GameObject go)
            {

            }, true));
            list.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnQuitClick, true));

            // The confirmation text is built from a localized format string and the guild name
            // currently shown in sameInformation.
            UIManager.Instance.PopupWindow(null, string.Format(StringTable.getValue("D_GUILD_TIPS23"), sameInformation.guildNmae.text), list, false, null);
        }

        void OnQuitClick(GameObject go)
        {
            // Besides the quit request, the line-up registered under LineUpType.LUT_GUILD is
            // attached to a fresh LineUpAdjust and synced to the server.
            NetworkManager.Instance.SendMessage(new MSG_CS_GuildQuit());
            LineUpAdjust lup = new LineUpAdjust();
            int lines = LineUpManager.Instance.GetLineUpIndexByType(LineUpType.LUT_GUILD);
            lup.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(lines), false);
            lup.Sync2Server();
        }

        void OnSendMessageClick(GameObject go)
        {
            if (myGridPanel == null || !myGridPanel.AuthToDo(GuildAuthType.GUILD_AUTH_SEND))
            {
                return;
            }
            NetworkManager.Instance.SendMessage(new MSG_CS_GuildFreeMessage());
        }

        /// <summary>
        /// Passing null reuses the cached message, which is how the tab switch in MyGuildPanel
        /// refreshes this page. Nothing happens while nothing is cached or the page object is
        /// inactive, so a hidden page sends no log request.
        /// </summary>
        public void ShowData(MSG_SC_MyGuildInfo message = null)
        {
            if (message != null)
            {
                _message = message;
            }
            if (_message == null)
            {
                return;
            }
            if (!gameObject.activeSelf)
            {
                return;
            }
            // A new log request goes out on every successful show; the reply is drawn by
            // HandlerLogMessage.
            NetworkManager.Instance.SendMessage(new MSG_CS_GuildLog());
            sameInformation.ShowData(_message);
            GuildLevelRecord lev_info = TableManager.Instance.guild_level_.GetRecord(_message.level);
            if (lev_info != null)
            {
                int max_fuel = lev_info.max_flourish;
                GuildLevelRecord lev_next_info = TableManager.Instance.guild_level_.GetRecord(_message.level + 1);//下一级经验
                GuildLevelRecord lev_pre_info = TableManager.Instance.guild_level_.GetRecord(_message.level - 1);//上一级经验
                int last_fuel = 0;
                if (lev_pre_info != null)
                {
                    last_fuel = lev_pre_info.max_flourish;
                }
                // The bar shows progress within the current level. Example: previous level max
                // 1000, current max 3000, flourish 1800 gives need_fuel 800 and a slider of 800 /
                // (3000 - 1000) = 0.4. At level 1 the raw flourish is used.
                int need_fuel = _message.level == 1 ? _message.flourish : _message.flourish - last_fuel;
                // At the top level, where there is no next record, the bar is drawn full.
                sl_flourish.value = lev_next_info != null ? (float)need_fuel / (max_fuel - last_fuel) : 1f;
                // The label shows total flourish against the current level's max, not the in-level
                // amount used by the bar.
                lb_flourish.text = string.Format(Text.s_NeedValue, _message.flourish, max_fuel);
            }
            else
            {
                // With no record for the level, the bar is full and the label shows a max of 0.
                sl_flourish.value = 1f;
                lb_flourish.text = string.Format(Text.s_NeedValue, _message.flourish, 0);
            }
            ShowBulletin(_message.bulletin);

            FreshApplyRedDot();
        }

        public void ShowBulletin(string bulletin)
        {
            lb_bulletin.text = bulletin;
        }

        //日志
        public void HandlerLogMessage(MSG_SC_GuildLog message)
        {
            // All pooled slots are hidden first, and only those the new log list needs are
            // re-enabled below.
            foreach (var item in _slot_list)
            {
                item.Value.ForEach((GameObject go) =>
                {
                    go.SetActive(false);
                });
            }
            // Entries are grouped by runs of consecutive entries on the same day of year, and
            // now_num counts rows within a run starting at 1 because index 0 is the header.
            // Example: two entries on day 40 then one on day 41 give lists [header, row, row] and
            // [header, row].
            int last_date = -1;
            int now_num = 1;
            for (int i = 0; i < message.log_list.Count; i++)
            {
                // Only DayOfYear is compared, so the same day number from different years shares
                // one header and one slot list.
                if (GameClock.ToDateTime(message.log_list[i].create_time).DayOfYear != last_date)
                {
                    now_num = 1;
                    last_date = GameClock.ToDateTime(message.log_list[i].create_time).DayOfYear;
                    GameObject slot_date = null;
                    if (!_slot_list.ContainsKey(last_date))
                    {
                        // The first time a day is seen, its header is created and placed at index
                        // 0 of a new list.
                        slot_date = UICommon.InstantiatePrefabToHolder(m_slot_template[0], _table.transform, 1.0f, 0, 0);
                        _slot_list[last_date] = new List<GameObject>();
                        _slot_list[last_date].Add(slot_date);
                    }
                    else
                    {
                        slot_date = _slot_list[last_date][0];
                        slot_date.SetActive(true);
                    }
                    slot_date.GetComponent<SlotDate>().BindData(message.log_list[i].create_time);
                }
                GameObject slot_mesage = null;
                if (_slot_list.ContainsKey(last_date))
                {
                    List<GameObject> list = _slot_list[last_date];
                    // A list grows only when a run needs more rows than earlier calls created;
                    // otherwise an existing row is reactivated.
                    if (now_num >= list.Count)
                    {
                        slot_mesage = UICommon.InstantiatePrefabToHolder(m_slot_template[1], _table.transform, 1.0f, 0, 0);
                        _slot_list[last_date].Add(slot_mesage);
                    }
                    else
                    {
                        slot_mesage = list[now_num];
                        slot_mesage.SetActive(true);
                    }
                    now_num++;
                }
                else
                {
                    continue;
                }
                string desc = message.log_list[i].data;
                slot_mesage.GetComponent<SlotLog>().BindData(desc, message.log_list[i].create_time);
            }
            // The table is repositioned after the activation changes and the scroll view is reset
            // to the start.
            _table.Reposition();
            _table.repositionNow = true;
            _scroll_view.ResetPosition();
        }

        public void FreshApplyRedDot()
        {
            // The apply dot mirrors GuildManager's new-application flag.
            obj_apply_red_dot.SetActive(GuildManager.Instance.ShowGuildNewApplyDot);

            FreshManagerRedDot();
        }

        public void FreshManagerRedDot()
        {
            // The manager dot shows only when there are new applications and the menu is closed,
            // hinting that the closed menu hides them.
            obj_managerment_dot.SetActive(GuildManager.Instance.ShowGuildNewApplyDot && !obj_management_panel.activeSelf);
        }

        public void UpdateGuildSetting(GuildJoinCondition condition, int level_limit)
        {
            // This writes into the cached message, so ShowData must have stored one first.
            _message.join_condition = condition;
            _message.join_level_limit = level_limit;
        }
    }
}
