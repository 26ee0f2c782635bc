/*
 * One text-entry panel serves three modes chosen in Open: sending a new guild bulletin, sending a
 * new declaration, or passing a declaration back to the guild-create panel. The input is cleared
 * each time the panel becomes visible, and OnEnterClick checks it before acting.
 */
using UnityEngine;

namespace DorneLix.UI
{
    internal sealed class GuildChangeBulletinPanel : Panel
    {
        public UIInput ip_notice;

        public GameObject obj_enter_btn;

        private ChangeGuidNoticeType changeType;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_enter_btn).onClick += this.OnEnterClick;
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            ip_notice.value = string.Empty;
        }

        public void Open(ChangeGuidNoticeType type)
        {
            changeType = type;
            Show = true;
        }

        public void OnEnterClick(GameObject go)
        {
            // Text with illegal characters is dropped without a notice.
            if(ChatManager.Instance.HasIllegalCharacter(ip_notice.value))
            {
                return;
            }

            // More than 30 characters shows a notice, with one key for bulletins and another for
            // both declaration modes.
            if (ip_notice.value.Length > 30)
            {
                UIManager.Instance.Notice(Table.StringTable.getValue(changeType == ChangeGuidNoticeType.ChangeBulletin ? "D_GUILD_TIPS56" : "D_GUILD_TIPS60"));
            }
            else if (changeType == ChangeGuidNoticeType.ChangeBulletin)
            {
                proto.MSG_CS_GuildModifyBulletin message = new proto.MSG_CS_GuildModifyBulletin();
                message.bulletin = ip_notice.value;
                Network.NetworkManager.Instance.SendMessage(message);
            }
            else if (changeType == ChangeGuidNoticeType.ChangeDeclaration)
            {
                proto.MSG_CS_GuildModifyDeclaration message = new proto.MSG_CS_GuildModifyDeclaration();
                message.declaration = ip_notice.value;
                Network.NetworkManager.Instance.SendMessage(message);
            }
            else if (changeType == ChangeGuidNoticeType.CreateGuidDeclaration && UIManager.Instance.IsPanelVisible<GuildCreatePanel>())
            {
                var guild_create_panel = UIManager.Instance.GetPanel<GuildCreatePanel>();
                if (guild_create_panel != null)
                {
                    guild_create_panel.SetNotice(ip_notice.value);
                }
                Show = false;
            }
        }
    }
}
