/*
 * Lets a guild member broadcast a text message to the guild, either as mail paid in gold or as a
 * push paid in diamonds. Open or FreshData(message) stores the server's message holding the
 * remaining free counts. OnVisible then defaults to mail, registers the currency listeners and
 * redraws. Tab clicks switch message_type_, and FreshData reads both that type and the stored
 * message, so message_ must be set before the panel becomes visible. OnConfirmClick checks the
 * remaining count, the currency, the member's title permission and the text before sending the
 * broadcast request.
 */
using System.Text;
using DorneLix.Locale;
using proto;
using DorneLix.Network;
using DorneLix.Table;
using UnityEngine;
using Table = table;

namespace DorneLix.UI
{
    sealed class GuildMessageSendPanel : Panel
    {
        proto.MSG_SC_GuildFreeMessage message_ = null;
        public GameObject obj_gold;
        public GameObject obj_diamond;
        public UILabel lb_cost;
        public UILabel lb_own_red;
        public UILabel lb_own_normal;

        //剩余免费次数
        public UILabel lb_left_free_time;

        public UIInput ip_message;
        public GameObject obj_confirm_btn;
        public GameObject obj_mail_btn;
        public GameObject obj_push_btn;

        /// <summary>
        /// These defaults are used until OnEventSetup overwrites them from the guild config record
        /// with id 0; if that record is missing, they stay.
        /// </summary>
        private int MAIL_COST = 10000;
        private int PUSH_COST = 50;

        private TabGroup tab_group_ = new TabGroup();
        /// <summary>
        /// The selected broadcast kind decides which currency, cost and remaining count are shown
        /// and which type is sent.
        /// </summary>
        private proto.MSG_CS_GuildBroadCastMsg.MsgType message_type_;

        public GuildMessageSendPanel()
        {
        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_confirm_btn).onClick += OnConfirmClick;
            UIEventListener.Get(obj_mail_btn).onClick += OnMailClick;
            UIEventListener.Get(obj_push_btn).onClick += OnPushClick;

            // Tab ids are the MsgType values themselves, so SelectTabByID in OnVisible can pass
            // the enum cast to int.
            tab_group_.AddTab(new TabGroup.Tab(obj_mail_btn, (int)proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Mail));
            tab_group_.AddTab(new TabGroup.Tab(obj_push_btn, (int)proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push));

            table.GuildConfigRecord record = TableManager.Instance.guild_config_.GetRecord(0);
            if (record != null)
            {
                this.MAIL_COST = record.broadcast_mail_cost;
                this.PUSH_COST = record.broadcast_push_cost;
            }

        }

        private void OnPushClick(GameObject go)
        {
            this.message_type_ = MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push;
            FreshData();
        }

        private void OnMailClick(GameObject go)
        {
            this.message_type_ = MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Mail;
            FreshData();
        }


        /// <summary>
        /// Entry point for a new server message while the panel is up; it also clears the typed
        /// text before redrawing.
        /// </summary>
        public void FreshData(proto.MSG_SC_GuildFreeMessage message)
        {
            this.message_ = message;
            ip_message.value = string.Empty;
            FreshData();
        }

        private void FreshData()
        {
            obj_diamond.SetActive(message_type_ == proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push);
            obj_gold.SetActive(message_type_ == proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Mail);
            OnMoneyUpdate();
            // Reads message_, so Open or FreshData(message) must have supplied it before the first
            // redraw.
            int left_time = (message_type_ == proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push) ? message_.push_remain_time : message_.mail_remain_time; 
            lb_left_free_time.text = string.Format(Text.guild_message_fress_time, left_time);
        }


        protected override void OnVisible()
        {
            base.OnVisible();

            this.ip_message.label.text = StringTable.getValue("D_INPUT_DETAIL_2");
            this.message_type_ = MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Mail;

            this.tab_group_.SelectTabByID((int)proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Mail);
            UIManager.Instance.diamondNotifyer.Register(this, OnMoneyUpdate);
            UIManager.Instance.moneyNotifyer.Register(this, OnMoneyUpdate);

            FreshData();
        }

        /// <summary>
        /// Also the callback for diamond and gold change notifications, so it recomputes from
        /// current user data each time. Example: a push cost of 50 with 30 diamonds shows the red
        /// own value 30 plus "/50". With 80 diamonds, only the normal label "80/50" is visible,
        /// with the own value clipped by FormatClipValueString.
        /// </summary>
        private void OnMoneyUpdate()
        {
            int cost = message_type_ == proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push ? PUSH_COST : MAIL_COST;
            int own = message_type_ == proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push ? UserManager.Instance.DynamicInfo.diamond
                                                                                : UserManager.Instance.DynamicInfo.gold;

            lb_own_normal.gameObject.SetActive(cost <= own);
            lb_own_red.gameObject.SetActive(cost > own);
            lb_cost.gameObject.SetActive(cost > own);
            lb_own_red.text = own.ToString();
            lb_cost.text = "/" + cost;
            lb_own_normal.text = new StringBuilder(32).Append(UICommon.FormatClipValueString(own)).Append("/").Append(cost).ToString();
        }

        public void Open(proto.MSG_SC_GuildFreeMessage message)
        {
            this.message_ = message;
            Show = true;
        }

        public void OnConfirmClick(GameObject go)
        {
            // Checks run in this order: free count first, then currency, then guild permission,
            // then the text. A false result from IsDiamondEnough or IsGoldEnough stops the send.
            int left_time = (message_type_ == proto.MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push) ? message_.push_remain_time : message_.mail_remain_time; 
            if (left_time <= 0)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_GUILD_TIPS28"), null);
                return;
            }
            if (message_type_ == MSG_CS_GuildBroadCastMsg.MsgType.MsgType_Push)
            {
                if (!UserManager.Instance.IsDiamondEnough(PUSH_COST, true))
                    return;
            }
            else if (!UserManager.Instance.IsGoldEnough(MAIL_COST, true))
                return;

            // The sender's title is looked up in the member list held by MyGuildPanel's player
            // page. If the local player's guid is not found, the title stays Normal.
            table.GuildTitleType title = table.GuildTitleType.GuildTitleType_Normal;
            MyGuildPanel panel = UIManager.Instance.GetPanel<MyGuildPanel>();
            for (int i = 0; i < panel.playerPage.guild_member_list.Count; i++)
            {
                if (panel.playerPage.guild_member_list[i].player_guid == NetworkManager.Instance.Guid)
                {
                    title = (table.GuildTitleType)panel.playerPage.guild_member_list[i].title;
                    break;
                }
            }

            table.GuildTitleRecord record = TableManager.Instance.guild_title_.GetRecord((int)title);
            // auth is indexed by permission type; a value above zero grants the broadcast right.
            if (record.auth[(int)table.GuildPermission.GuildPermissionType_BroadCastMsg] > 0)
            {
                // Returns quietly when the text contains illegal characters; no notice is shown
                // here.
                if (ChatManager.Instance.HasIllegalCharacter(ip_message.value))
                {
                    return;
                }
                if (ip_message.value.Equals(string.Empty))
                {
                    UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_CHAT_TIPS003"), null);
                    return;
                }

                MSG_CS_GuildBroadCastMsg message = new MSG_CS_GuildBroadCastMsg();
                message.type = message_type_;
                message.msg = ip_message.value;
                NetworkManager.Instance.SendMessage(message);
            }
            else
                UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_GUILD_TIPS16"), null);
        }

        /// <summary>
        /// Trims the input to 100 characters on every frame and copies the trimmed text into the
        /// visible label.
        /// </summary>
        void Update()
        {
            if (ip_message.value.Length > 100 )
            {
                ip_message.value = ip_message.value.Substring(0, 100);
                this.ip_message.label.text = this.ip_message.value;
            }
        }
    }
}
