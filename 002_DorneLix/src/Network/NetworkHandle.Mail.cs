/*
 * Keeps MailManger's cached mail list in step with server mail messages: full list, new mails,
 * deletes, reads, attachment claims, sends and unread sync. Handlers edit the list in place,
 * matching mails by head_info.mail_id, then refresh the mail panels and the main menu's mail red
 * dot where they are visible. Ids not present in the cache are skipped by the delete, read and
 * attachment handlers.
 */
namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(proto.MSG_SC_MailDelete))]
	public sealed class MSG_SC_MailDeleteHandler
	{
		public static int Execute(proto.MSG_SC_MailDelete message)
		{
			// When delete_buy_hand is set, a success tip is shown and the flag is cleared, so a
			// later delete shows the tip only if the flag is set again.
			if (MailManger.Instance.delete_buy_hand)
			{
				UI.UIManager.Instance.Notice(DorneLix.Locale.Text.mail_delete_success_tips,null);
				MailManger.Instance.delete_buy_hand = false;
			}
			// Each id removes at most one cached mail; the break stops the inner loop right after
			// RemoveAt, so shifted indices are never read.
			for(int i = 0; i < message.mail_id_list.Count; ++i)
			{
				for(int j = 0;j < MailManger.Instance.mailFullList.mail_list.Count;++j)
				{
					if(message.mail_id_list[i] == MailManger.Instance.mailFullList.mail_list[j].head_info.mail_id)
					{
						MailManger.Instance.mailFullList.mail_list.RemoveAt(j);
						break;
					}
				}
			}
			if(UI.UIManager.Instance.IsPanelVisible<UI.MailPanel>())
			{
				UI.MailPanel mail_panel = UI.UIManager.Instance.GetPanel<UI.MailPanel>();
				if(mail_panel != null)
				{
					// is_full_delete is reset, and the selection is cleared after the panel
					// reloads from the trimmed list.
					mail_panel.is_full_delete = false;
					mail_panel.RefreshData();
					mail_panel.ClearDelectedmails();
				}
			}
			if(UI.UIManager.Instance.IsPanelVisible<UI.MainPanel>())
			{
				UI.MainPanel main_panel = UI.UIManager.Instance.GetPanel<UI.MainPanel>();
				if(main_panel != null)
				{
					main_panel.menu.RefreshMailRed();
				}
			}
			return 0;
		}
	}

	[MessageHandlerAttribute(typeof(proto.MSG_SC_MailFullList))]
	public sealed class MSG_SC_MailFullListHandler
	{
		public static int Execute(proto.MSG_SC_MailFullList message)
		{
			for(int i = 0; i < message.mail_list.Count; ++i)
			{
				// Sender name and content are localized before parse, so the cached list holds
				// display text.
				message.mail_list[i].sender_name = DorneLix.Locale.Localization.Instance.ParseDic(message.mail_list[i].sender_name);
				message.mail_list[i].content = DorneLix.Locale.Localization.Instance.ParseDic(message.mail_list[i].content);
			}
			MailManger.Instance.parse(message);
			// has_refresh_full_list records that the full list has been received; the mail panel
			// is then opened.
			MailManger.Instance.has_refresh_full_list = true;
			UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.MailPanel>(delegate(UI.Panel p) {
				((UI.MailPanel)p).Open();
			},false,false));
			if(UI.UIManager.Instance.IsPanelVisible<UI.MainPanel>())
			{
				UI.MainPanel main_panel = UI.UIManager.Instance.GetPanel<UI.MainPanel>();
				if(main_panel != null)
				{
					main_panel.menu.RefreshMailRed();
				}
			}
			return 0;
		}
	}

	[MessageHandlerAttribute(typeof(proto.MSG_SC_MailGetAttachment))]
	public sealed class MSG_SC_MailGetAttachmentHandler
	{
		public static int Execute(proto.MSG_SC_MailGetAttachment message)
		{
			for(int i = 0; i < MailManger.Instance.mailFullList.mail_list.Count; ++i)
			{
				if(MailManger.Instance.mailFullList.mail_list[i].head_info.mail_id == message.mail.mail_id)
				{
					// Every cached entry with this id has its unclaimed attachment count set to 0,
					// while the inbox shows the count the server sent back.
					MailManger.Instance.mailFullList.mail_list[i].head_info.unget_attachement_num = 0;
				}
			}
			UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.MailInboxPanel>(delegate(UI.Panel p) {
				((UI.MailInboxPanel)p).ShowMailData(message.mail.unget_attachement_num);
			},false,false));
			return 0;
		}
	}

	[MessageHandlerAttribute(typeof(proto.MSG_SC_MailNewList))]
	public sealed class MSG_SC_MailNewListHandler
	{
		public static int Execute(proto.MSG_SC_MailNewList message)
		{
			for(int i = 0; i < message.mail_list.Count; ++i)
			{
				message.mail_list[i].sender_name = DorneLix.Locale.Localization.Instance.ParseDic(message.mail_list[i].sender_name);
				message.mail_list[i].content = DorneLix.Locale.Localization.Instance.ParseDic(message.mail_list[i].content);
			}
			// Merge by id: a known mail is replaced and an unknown one appended. For example,
			// cache ids 1,2 plus new ids 2,3 give 1,2,3, with 2 replaced.
			for (int i = 0; i < message.mail_list.Count;++i)
			{
				bool is_find = false;
				for(int j = 0; j < MailManger.Instance.mailFullList.mail_list.Count;++j)
				{
					if(MailManger.Instance.mailFullList.mail_list[j].head_info.mail_id == message.mail_list[i].head_info.mail_id)
					{
						is_find = true;
						MailManger.Instance.mailFullList.mail_list[j] = message.mail_list[i];
						break;
					}
				}
				if(!is_find)
				{
					MailManger.Instance.mailFullList.mail_list.Add(message.mail_list[i]);
				}
			}
			if(UI.UIManager.Instance.IsPanelVisible<UI.MainPanel>())
			{
				UI.MainPanel main_panel = UI.UIManager.Instance.GetPanel<UI.MainPanel>();
				if(main_panel != null)
				{
					main_panel.menu.RefreshMailRed();
				}
			}
			if(UI.UIManager.Instance.IsPanelVisible<UI.MailPanel>())
			{
				UI.MailPanel mail_panel = UI.UIManager.Instance.GetPanel<UI.MailPanel>();
				mail_panel.RefreshData();
			}
			return 0;
		}
	}

	[MessageHandlerAttribute(typeof(proto.MSG_SC_MailRead))]
	public sealed class MSG_SC_MailReadHandler
	{
		public static int Execute(proto.MSG_SC_MailRead message)
		{
			// read_index stays -1 when the id is not cached, and then no inbox panel opens; with
			// several matches it keeps the last one.
			int read_index = -1;
			for(int i = 0; i < MailManger.Instance.mailFullList.mail_list.Count; ++i)
			{
				if(MailManger.Instance.mailFullList.mail_list[i].head_info.mail_id == message.mail_id)
				{
					MailManger.Instance.mailFullList.mail_list[i].head_info.status = proto.MailStatus._READ;
					read_index = i;
				}

			}
			if(read_index != -1)
			{
				// The index is copied to a local for the callback, which reads the list entry only
				// once the inbox panel has loaded.
				int index = read_index;
				UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.MailInboxPanel>(delegate(UI.Panel p) {
					((UI.MailInboxPanel)p).Open(MailManger.Instance.mailFullList.mail_list[index]);
				},false,false));
			}
			if(UI.UIManager.Instance.IsPanelVisible<UI.MainPanel>())
			{
				UI.MainPanel main_panel = UI.UIManager.Instance.GetPanel<UI.MainPanel>();
				if(main_panel != null)
				{
					main_panel.menu.RefreshMailRed();
				}
			}
			return 0;
		}
	}

	[MessageHandlerAttribute(typeof(proto.MSG_SC_MailSend))]
	public sealed class MSG_SC_MailSendHandler
	{
		public static int Execute(proto.MSG_SC_MailSend message)
		{
			UI.UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_EMAIL_TIPS09") ,null);
			return 0;
		}
	}

	[MessageHandlerAttribute(typeof(proto.MSG_SC_MailSyncInfo))]
	public sealed class MSG_SC_MailSyncInfoHandler
	{
		public static int Execute(proto.MSG_SC_MailSyncInfo message)
		{

			// Only the length of unread_mail_list is kept, as the unread count.
			MailManger.Instance.mail_unread_num = message.unread_mail_list.Count;
			return 0;
		}
	}

}
