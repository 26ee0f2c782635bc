/*
 * Dialog for claiming a guild unit award. The guild guid is recorded when the panel becomes
 * visible. The claim is sent only if the player is still in a guild with that same guid; otherwise
 * a notice is shown and the panel closes.
 */
using UnityEngine;
using DorneLix.Locale;
using proto;
using DorneLix.Network;
using static DorneLix.Serializer;
using DorneLix.Table;

namespace DorneLix.UI
{   
	sealed class GuildUnitGetAwardPanel : Panel 
	{
        public GameObject obj_close_btn;
        public GameObject obj_award_btn;

        public UILabel lb_guild_coin;

        private ulong guild_guid;

		public GuildUnitGetAwardPanel()
		{
		}

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject go)
            {
                this.Show = false;
            };

            UIEventListener.Get(obj_award_btn).onClick += OnAwardClick;
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // This snapshot is compared in OnAwardClick to catch leaving or switching guilds while
            // the dialog is open.
            this.guild_guid = GuildManager.Instance.GuildGuid();
        }

        private void OnAwardClick(GameObject go)
        {
            if (GuildManager.Instance.IsHaveGuild(false) && this.guild_guid == GuildManager.Instance.GuildGuid())
            {
                NetworkManager.Instance.SendMessage(new MSG_CS_GuildGetUnitAward());
            }
            else
            {
                UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_GUILD_TIPS27"));
                this.Show = false;
            }
        }

        public void Open()
        {
            this.Show = true;
        }

	}
}
