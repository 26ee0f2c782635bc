/*
 * Applies a successful praise to the client's chat caches and panels. It acts only when the
 * message id matches AchievementManager.praise_guid_now. Friend praises then do nothing, while
 * _PRAISETYPE_CHAT and _PRAISETYPE_PAOMA praises mark the cached chat message as praised. The
 * target is the message whose type and sequence equal ChatManager's cache_praise_type and
 * cache_praise_sequence. The talk panel, small chat panel and main menu chat are then redrawn
 * where visible.
 */
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(proto.MSG_SC_Praise))]
	public sealed class MSG_SC_PraiseHandler
	{
		public static int Execute(proto.MSG_SC_Praise message)
		{
			if(message.ret == proto.ErrorCode._OK)
			{
				// A reply for any id other than praise_guid_now is ignored.
				if(AchievementManager.Instance.praise_guid_now == message.id)
				{
                    if (message.type == proto.PraiseType._PRAISETYPE_FRIEND)
					{
                       
                    }
                    else if  (message.type == proto.PraiseType._PRAISETYPE_CHAT || message.type == proto.PraiseType._PRAISETYPE_PAOMA)
                    {

                        // The talk panel is handled first; if it is visible but GetPanel returns
                        // null, the handler returns and the later panels are not refreshed.
                        if (UI.UIManager.Instance.IsPanelVisible<UI.TalkPanel>())
                        {
                            UI.TalkPanel obj_talkp = UI.UIManager.Instance.GetPanel<UI.TalkPanel>();
                            if (obj_talkp == null)
                            {
                                return 0;
                            }
                            
                            // Channel values outside 0 to 4 skip the lookup, so GetChannel is
                            // called only for that range.
                            if ((int)obj_talkp.chatSlotAdapter.chatType > -1 && (int)obj_talkp.chatSlotAdapter.chatType < 5)
                            {
                                System.Collections.Generic.List<proto.ChatMsg> list = ChatManager.Instance.GetChannel(obj_talkp.chatSlotAdapter.chatType).msgs;
                                for (int i = 0; i < list.Count; i++)
                                {
                                    // The sequence is cast to long to compare with
                                    // cache_praise_sequence; the talk panel stops at the first
                                    // match and refreshes its praise view once.
                                    if (list[i] != null && 
                                      list[i].type == DorneLix.ChatManager.Instance.cache_praise_type &&
                                     (long)list[i].sequence == DorneLix.ChatManager.Instance.cache_praise_sequence)
                                    {
                                        list[i].praised = true;
                                        obj_talkp.RefreshPraiseTalk();
                                        break;
                                    }
                                }
                            }
                        }
                        
                        if (UI.UIManager.Instance.IsPanelVisible<UI.SmallChatPanel>())
                        {
                            UI.SmallChatPanel obj_smallp = UI.UIManager.Instance.GetPanel<UI.SmallChatPanel>();
                            if (obj_smallp == null )
                            {
                                return 0;
                            }

                            if ((int)obj_smallp.chatType > -1 && (int)obj_smallp.chatType < 5)
                            {
                                System.Collections.Generic.List<proto.ChatMsg> list = ChatManager.Instance.GetChannel(obj_smallp.chatType).msgs;
                                // Unlike the talk panel loop, this one marks every matching
                                // message and does not break.
                                for (int i = 0; i < list.Count; i++)
                                {
                                    if (list[i] != null && list[i].type == ChatManager.Instance.cache_praise_type &&
                                    (long)list[i].sequence == ChatManager.Instance.cache_praise_sequence)
                                    {
                                        list[i].praised = true;
                                    }
                                }
                            }
                            
                            // Clicking the current channel's toggle again redraws the small panel:
                            // world maps to 0, guild to 2 and team to 3. Messages in other
                            // channels are marked but not redrawn.
                            switch (obj_smallp.chatType)
                            {
                            case proto.ChatType._CHAT_CHANNEL_WORLD:
                                obj_smallp.OnClickToggle(0);
                                break;
                            case proto.ChatType._CHAT_CHANNEL_GUILD:
                                obj_smallp.OnClickToggle(2);
                                break;
                            case proto.ChatType._CHAT_CHANNEL_TEAM:
                                obj_smallp.OnClickToggle(3);
                                break;
                            }
                        }

                        if (UI.UIManager.Instance.IsPanelVisible<UI.MainPanel>())
						{
							UI.MainPanel main_panel = UI.UIManager.Instance.GetPanel<UI.MainPanel>();
							if(main_panel != null)
							{
								// The main menu's chat preview is refreshed as well.
								main_panel.menu.RefreshChat();
							}
						}
					}
				}
			}
			return 0;
		}
	}
}
