/*
 * Delivers guild message-send data. A visible GuildMessageSendPanel is refreshed in place with
 * FreshData; otherwise the panel is fetched asynchronously and opened with the message.
 */
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Adam;

namespace DorneLix .Network 
{

	[MessageHandlerAttribute(typeof(MSG_SC_GuildFreeMessage))]
	public sealed class MSG_SC_GuildFreeMessageHandler
	{
		public MSG_SC_GuildFreeMessageHandler ()
		{
		}

		public static int Execute (MSG_SC_GuildFreeMessage message)
		{
			if(UIManager.Instance.IsPanelVisible<GuildMessageSendPanel>())
			{
				GuildMessageSendPanel panel = UIManager.Instance.GetPanel<GuildMessageSendPanel>();
				panel.FreshData(message);
			}
			else
			{
				UIManager.Instance.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<GuildMessageSendPanel>(
						delegate (Panel p)
					{
						GuildMessageSendPanel invitePanel = p as GuildMessageSendPanel;
						// The panel is opened only if the cast yields a live
						// GuildMessageSendPanel; Unity's implicit bool check also rejects a
						// destroyed object.
						if (invitePanel)
						{
							invitePanel.Open(message);
						}
					}
					)
					);
			}
			
			return 0;
		}
		
	}
}
