/*
 * Collects the inputs for founding a guild (name, sign, declaration and join-condition tab), shows
 * the level and diamond requirements from the first guild config record, and sends a create
 * request. OnEventSetup wires the listeners, puts the tabs in one toggle group and builds the sign
 * grid once. Open resets the form through RefreshData. OnDiamondUpdate is registered with the
 * diamond notifier, so the cost label is recolored whenever the player's diamonds change.
 * OnCreateClick checks the input locally, sets GuildManager's create flag, and only then sends the
 * request.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Table;
using DorneLix.Network;
using TableGuildConfig = DorneLix.Table.ProtoBufArray<table.GuildConfig, table.GuildConfigRecord>;
namespace DorneLix.UI
{
    internal sealed class GuildCreatePanel : Panel
    {
        private const int MAX_LEVEL_LIMIT = 100;
        //名字输入框
        public UIInput ip_guild_name;
        //公会旗帜
        public UISprite sign;
        //预览按钮
        public GameObject priviewBtn;
        //选择面板
        public GameObject signMenu;
        //选择旗帜的grid
        public UIGrid signGrid;
        //旗帜模板
        public GameObject signTemp;
        //公会宣言
        public UILabel notice;
        //修改宣言按钮
        public GameObject changeNotice;
        /// <summary>
        /// The index of the checked toggle is cast straight to GuildJoinCondition in OnCreateClick,
        /// so the array order must match the enum values.
        /// </summary>
        public UIToggle[] tabs;
        //创建按钮
        public GameObject obj_create_btn;
        //钻石
        public UILabel lb_diamond;
        //等级
        public UILabel lb_require_level;

        /// <summary>
        /// Index into Atlas.Sprite.guild_signs; it drives the preview sprite and is sent as the
        /// request's sign, and RefreshData resets it to 0.
        /// </summary>
        int selectedSignIndex;

        List<int> levelList = new List<int>();
        /// <summary>
        /// Sent as the request's join level limit; only GetSelectedLevel changes it, by copying an
        /// entry of levelList.
        /// </summary>
        int selectedLevelLimit = 1;

        protected override void OnEventSetup()
        {
            UIManager.Instance.diamondNotifyer.Register(this, OnDiamondUpdate);
            UIEventListener.Get(changeNotice).onClick += OnModifyNoticeClick;
            UIEventListener.Get(priviewBtn).onClick += OnPriviewClick;
            UIEventListener.Get(signMenu).onClick += ClosePriviewClick;
            UIEventListener.Get(obj_create_btn).onClick += OnCreateClick;
            // One fresh group value shared by every tab lets UIToggle keep only one of them
            // checked; tabs must be non-empty because tabs[0] is checked as the default.
            int group = Panel.GenTabGroupValue();
            for (int i = 0; i < tabs.Length; ++i)
            {
                tabs[i].group = group;
            }
            tabs[0].value = true;

            CreatSign();
        }

        /// <summary>
        /// Clones signTemp once per guild sign sprite into the grid and stores each clone's index i
        /// in its listener parameter, which SignSelected reads back; a clone without a UISprite is
        /// neither activated nor wired.
        /// </summary>
        void CreatSign()
        {
            for (int i = 0; i < Atlas.Sprite.guild_signs.Length; ++i)
            {
                GameObject signObj = UICommon.InstantiatePrefabToHolder(signTemp, signGrid.transform, 1.0f);
                UISprite iconSprite = signObj.GetComponent<UISprite>();
                if(iconSprite != null)
                {
                    signObj.SetActive(true);
                    iconSprite.spriteName = Atlas.Sprite.guild_signs[i];

                    UIEventListener listener = UIEventListener.Get(iconSprite.gameObject);
                    listener.onClick += (GameObject go) => { SignSelected(go); };
                    listener.parameter = i;
                }
            }
        }

        void SignSelected(GameObject go)
        {
            // Unboxes the int stored by CreatSign, so the parameter must stay an int.
            selectedSignIndex = (int)UIEventListener.Get(go).parameter;
            SetSign(selectedSignIndex);
        }
        void SetSign(int index)
        {
            sign.spriteName = GuildManager.Instance.GetGuildSignSpriteName(index);
        }

        //弹出旗帜选择面板
        void OnPriviewClick(GameObject go)
        {
            signMenu.gameObject.SetActive(true);
        }
        //退出旗帜选择面板
        void ClosePriviewClick(GameObject go)
        {
            signMenu.gameObject.SetActive(false);
        }

        void OnModifyNoticeClick(GameObject go)
        {
            // The bulletin panel loads asynchronously and opens in declaration mode; the
            // declaration label itself changes only through SetNotice.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildChangeBulletinPanel>((p) => {

                 GuildChangeBulletinPanel panel = p as GuildChangeBulletinPanel;
                if (panel)
                    panel.Open(ChangeGuidNoticeType.CreateGuidDeclaration);
            }));
        }

        public void SetNotice(string text)
        {
            notice.text = text;
        }

        private void GetSelectedLevel(int selectedIndex)
        {
            // Throws if selectedIndex is outside levelList.
            selectedLevelLimit = levelList[selectedIndex];
        }

        public void Open()
        {
            Show = true;
            ip_guild_name.label.text = StringTable.getValue("D_INPUT_DETAIL_1");
            RefreshData();
        }

        void RefreshData()
        {
            // Each Open starts from sign 0, a closed sign menu and the default declaration text.
            selectedSignIndex = 0;
            SetSign(0);
            signMenu.gameObject.SetActive(false);
            SetNotice(StringTable.getValue("D_SET_DECLARATION"));

            TableGuildConfig tableConfig = TableManager.Instance.guild_config_;
            table.GuildConfigRecord record = tableConfig.GetRecord(0);
            // With no config record the method stops here, and the level and diamond labels keep
            // their old text.
            if (record == null) return;
            // Red only when the required level is above the player's; an equal level shows white,
            // which matches the strict < check in OnCreateClick.
            if (record.create_level_limit > UserManager.Instance.DynamicInfo.level)
            {
                lb_require_level.color = Color.red;
            }
            else
            {
                lb_require_level.color = Color.white;
            }
            lb_require_level.text = record.create_level_limit.ToString();
            OnDiamondUpdate();
        }

        void OnDiamondUpdate()
        {
            TableGuildConfig tableConfig = TableManager.Instance.guild_config_;
            table.GuildConfigRecord record = tableConfig.GetRecord(0);
            if (record == null) return;
            // For a cost of 500 and 300 diamonds this gives "[FF0F26]300[-]/500"; the NGUI color
            // tag covers only the player's amount, and [-] ends it.
            string color = record.create_diamond_cost > UserManager.Instance.DynamicInfo.diamond ? "[FF0F26]" : "[FFFFFF]";//字体显示不同颜色
            lb_diamond.text = string.Format("{0}{1}[-]/{2}", color, UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.diamond), record.create_diamond_cost);
        }
        //点击创建
        public void OnCreateClick(GameObject go)
        {
            // Input with an illegal character is dropped silently, because no notice is raised on
            // this path.
            if (ChatManager.Instance.HasIllegalCharacter(ip_guild_name.value))//若有敏感词
                return;
            if (ip_guild_name.value.Equals(string.Empty))
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.guild_name_cannot_empty);
                return;
            }
            // Names longer than 6 UTF-16 characters are rejected.
            if (ip_guild_name.value.Length > 6)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_GUILD_TIPS40"));
                return;
            }
            // Only the plain space character is checked here.
            if (ip_guild_name.value.Contains(" "))
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.have_blank);
                return;

            }
            TableGuildConfig tableConfig = TableManager.Instance.guild_config_;
            table.GuildConfigRecord record = tableConfig.GetRecord(0);
            if (record == null) return;
            if (UserManager.Instance.DynamicInfo.level < record.create_level_limit)//级别不够
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.guild_create_not_enough_level);
                return;
            }
            // When diamonds are short nothing is sent, and this method raises no notice.
            if (UserManager.Instance.IsDiamondEnough(record.create_diamond_cost))//消耗足够的钻石
            {
                GuildJoinCondition join_contidion = GuildJoinCondition.GUILD_JOIN_IMMEDIATELY;
                // Takes the first checked tab; if none is checked, the default of
                // GUILD_JOIN_IMMEDIATELY is sent.
                for (int i = 0; i < tabs.Length; ++i)
                {
                    if (tabs[i].value)
                    {
                        join_contidion = (GuildJoinCondition)i;
                        break;
                    }
                }
                // The flag is set before the request is sent, so it is already set when any reply
                // is handled.
                GuildManager.Instance.IFGuildCreateMsg = true;
                //构造创建消息
                MSG_CS_GuildCreate request = new MSG_CS_GuildCreate();
                request.guild_name = ip_guild_name.value;
                // Sends whatever the label shows, including the default prompt from RefreshData if
                // the declaration was never changed.
                request.declaration = notice.text;
                request.sign = (uint)selectedSignIndex;
                request.join_condition = join_contidion;
                request.join_level_limit = selectedLevelLimit;
                NetworkManager.Instance.SendMessage(request);
            }
        }
    }
}
