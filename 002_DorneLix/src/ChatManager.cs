/*
 * Keeps the client's chat state: a message cache per channel, indexed by the ChatType value, a
 * per-partner map of private conversations, and unread flags. Server packets come in through the
 * parse overloads, and local notices through AddSystemMsg; both funnel into AddSingleMsg.
 * AddSingleMsg drops blacklisted senders and duplicate sequences, keeps the raw dictionary text
 * beside the localized message, refreshes the channel's latest time, text and sequence, then sorts
 * by chat_time and trims to table-driven caps. Each frame, Update polls SendPackage, which asks
 * the server for world, system and guild history every few seconds, and rotates a randomly sampled
 * set of roll messages into the broadcast panel. The Build methods turn cached messages into
 * color-tagged markup with clickable links. AddSingleMsg reads channel slots without a null check,
 * so CleanUp, or a ChatInfo packet carrying sequences, has to fill them first.
 */
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

using proto;
using DorneLix.Adam;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.Util;
using DorneLix.Locale;
using DorneLix.UI;

namespace DorneLix
{
	public class ChatManager : MonoBehaviour
	{
		/// <summary>
		/// Single shared instance; the methods below also reach each other through Instance.
		/// </summary>
		static ChatManager s_instance = new ChatManager();
		public static ChatManager Instance
		{
			get {return s_instance;}
		}
	
		/// <summary>
		/// Set from the server's ChatInfo packet and reset to 0 by CleanUp.
		/// </summary>
		public int WorldFreeChatTimes { get; set;}

        /// <summary>
        /// These four properties wrap the public flag fields below. AddSingleMsg raises a flag when
        /// a private, system, guild or team message is stored; the world channel has no flag.
        /// </summary>
        public bool channelsPrivateHasNews
        {
            get { return chanenels_private_has_news; }
            set { chanenels_private_has_news = value; }
        }
        public bool channelssystemHasNews
        {
            get { return chanenels_system_has_news; }
            set { chanenels_system_has_news = value; }
        }
        public bool channelsguildHasNews
        {
            get { return chanenels_guild_has_news; }
            set { chanenels_guild_has_news = value; }
        }
        public bool channelsteamHasNews
        {
            get { return chanenels_team_has_news; }
            set { chanenels_team_has_news = value; }
        }


		/// <summary>
		/// CutChatText uses this cap for any channel type that has no table key in its map, such as
		/// private and team.
		/// </summary>
		int default_cache_chat_num = 50; //!<默认每频道本地缓存50条信息，
										//!超过这个条数服务器会不再下发频道信息，而必须由本地主动请求才会下发，
										//!所以这个条数在滚动条达到最顶端时，还需要请求下一组信息
		public ChatChannelInfo[] chat_channels = new ChatChannelInfo[5];
		/// <summary>
		/// Keyed by the other party's guid: the destination guid when the local player sent the
		/// message, the source guid otherwise.
		/// </summary>
		public Dictionary<ulong, ChatPrivateInfo> chat_private_informations = new Dictionary<ulong, ChatPrivateInfo>();

        public bool chanenels_private_has_news = false;    //!私聊
        public bool chanenels_system_has_news = false;     //!系统
        public bool chanenels_guild_has_news = false;      //!帮派
        public bool chanenels_team_has_news = false;       //!队伍
                
        public int cache_praise_sequence = 0;
        public ChatType cache_praise_type = ChatType.CHATTYPE_INVALID;

		/// <summary>
		/// Returns chat to an empty state and reads the G_FAKE_ROLL record: r_int[0] is the ring
		/// size, r_int[1] the check interval and r_int[2] the sample size, which defaults to 3. For
		/// example, r_int = {10, 60} gives a 10-slot ring, an interval of 60 and a sample of 3.
		/// </summary>
		public void CleanUp()
		{
			//聊天红点
            chanenels_private_has_news = false; 
            chanenels_system_has_news  = false; 
            chanenels_guild_has_news   = false; 
            chanenels_team_has_news    = false; 

			cache_praise_type = ChatType.CHATTYPE_INVALID;
			cache_praise_sequence = 0;
			
			WorldFreeChatTimes = 0;
			
			// A fresh array is all nulls, so the loop below fills every slot.
			chat_channels = new ChatChannelInfo[5];
			chat_private_informations.Clear();
			for (int i = 0; i < chat_channels.Length; ++i)
			{
				if (chat_channels[i] == null)
				{
					chat_channels[i] = new ChatChannelInfo();
				}
			}

			table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_FAKE_ROLL");
			if (record != null)
			{
				// The ring is only allocated while still null, so a later CleanUp keeps the
				// earlier size and the messages already in it.
				if (fake_roll_msg_list == null && record.r_int.Count >= 1 && record.r_int[0] > 0)
				{
					int n = record.r_int[0];
					fake_roll_msg_list = new string[n];
				}
				if (fake_roll_msg_list != null)
				{
					if (record.r_int.Count >= 2 && record.r_int[1] > 0)
					{
						fake_roll_check_interval = record.r_int[1];
					}
					if (fake_roll_random_list == null)
					{
						int n = 3;
						if (record.r_int.Count >= 3 && record.r_int[2] > 0)
						{
							n = record.r_int[2];
						}
						fake_roll_random_list = new int[n];
					}
				}
			}
		}

		// Update is called once per frame
		public void Update () 
		{
			// History polling runs every frame whether or not fake roll is active.
			SendPackage();
			// Nothing is rotated until the ring exists and AddFakeRollMsg has written at least
			// once; the index starts at -1.
			if (fake_roll_msg_list != null && last_fake_roll_msg_index >= 0)
			{
				if (!fake_roll_timer.IsStart())
				{
					fake_roll_timer.SetTimer(fake_roll_check_interval);
				}
				if (fake_roll_timer.IsExpired(true))
				{
					// Slots are cleared to -1 so that any slot the sampler leaves unset is skipped
					// when broadcasting.
					for (int i = 0; i < fake_roll_random_list.Length; ++i)
					{
						fake_roll_random_list[i] = -1;
					}
					int random = fake_roll_randgen.GetRand(1, 1 + fake_roll_random_list.Length);
					// result_n is how many ring slots hold text. If the slot after the last write
					// is still null, the ring has not wrapped, so only slots 0..last are filled.
					// Example: length 10 and last index 3 with slot 4 null give result_n = 4; once
					// slot 4 holds text, or the last index is 9, result_n = 10.
					int result_n = last_fake_roll_msg_index < fake_roll_msg_list.Length - 1 && fake_roll_msg_list[last_fake_roll_msg_index + 1] == null ? last_fake_roll_msg_index + 1 : fake_roll_msg_list.Length;
					fake_roll_randgen.random_sample_n(0, result_n, ref fake_roll_random_list, random);

					if (DorneLix.UI.UIManager.Instance != null && DorneLix.UI.UIManager.Instance.broadcastMsgPanel != null)
					{
						// The panel is emptied first, so each tick shows only the new sample.
						DorneLix.UI.UIManager.Instance.broadcastMsgPanel.RemoveAll(true);
						for (int i = 0; i < fake_roll_random_list.Length; ++i)
						{
							if (fake_roll_random_list[i] >= 0 && fake_roll_msg_list[fake_roll_random_list[i]] != null)
							{
								DorneLix.UI.UIManager.Instance.Broadcast(eBroadcast.System, fake_roll_msg_list[fake_roll_random_list[i]], true);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns null for a type outside 0..CHATTYPE_MAX-1 and for an empty slot, warning only in
		/// the second case.
		/// </summary>
		public ChatChannelInfo GetChannel(ChatType type)
		{
			if ((int)type > -1 && (int)type < (int)ChatType.CHATTYPE_MAX)
			{
				if (chat_channels[(int)type] == null)
				{
					Debug.LogWarning("chat_channels is null");
					return null;
				}
				return chat_channels[(int)type];
			}
			return null;
		}

		// 收到频道信息
		public void parse(MSG_SC_Chat message)
		{
            // A live message is sorted and trimmed at once, because need_sort is true.
            AddSingleMsg(message.msg, true);
		}

		// 升级或上线后，收到频道基本信息
		public void parse(MSG_SC_ChatInfo message)
		{
			//!收到世界免费次数信息
			if (message.free_chat_timesSpecified)
			{
				WorldFreeChatTimes = message.free_chat_times;
			}
			//!收到各频道信息
			if (message.sequence_chat_channels.Count > 0)
			{
				// Slots are created before sequences are written. Position i of the server list
				// maps to ChatType value i, and entries past the array length are ignored. The
				// stored seq is later sent back in history requests and compared in AddSingleMsg.
				for (int i = 0; i < chat_channels.Length; ++i)
				{
					if (chat_channels[i] == null)
					{
						chat_channels[i] = new ChatChannelInfo();
					}
				}
				for (int i = 0; i < message.sequence_chat_channels.Count; i++)
				{
					if (i < chat_channels.Length)
					{
						chat_channels[i].seq = (uint)message.sequence_chat_channels[i];
					}
				}
			}
		}

        // 聊天历史
		public void parse(MSG_SC_ChatCacheList message)
		{
			// An empty history list changes nothing.
			if (message.msglist.Count <= 0)
			{
				return;
			}
			
			//!收到聊天
			bool need_sort = false;
			// A batch is added unsorted, then every channel is sorted and trimmed once at the end,
			// instead of once per message.
			for (int i = 0; i < message.msglist.Count; i++)
			{
				if (AddSingleMsg(message.msglist[i], false))
				{
					need_sort = true;
				}
			}
			if (!need_sort)
			{
				return;
			}
			for (int i = 0; i < (int)ChatType.CHATTYPE_MAX; ++i)
			{
				SortChatText((ChatType)i);
				CutChatText((ChatType)i);
			}
		}

		public void SendPackage()
		{
			// Outside the interact and main scenes the timer is not advanced either, so polling
			// pauses rather than catching up.
			if (GlobalVars.Instance.sceneState != eSceneState.kInterAct && GlobalVars.Instance.sceneState != eSceneState.kMain)
			{
				return;
			}

			// time starts at 5, equal to chatSendInterval, so the first eligible frame sends
			// immediately and later requests follow about every 5 seconds.
			if (time >= chatSendInterval)
			{
				// 直接全部发出
				Instance.Send_MSG_CS_ChatCacheList(ChatType.CHATTYPE_INVALID, true);

				time = 0;
			}
			time += Time.deltaTime;
		}

        // 发聊天信息
		public void Send_MSG_CS_Chat(ChatMsg chatmsg)
		{
			MSG_CS_Chat message = new MSG_CS_Chat();
			message.msg = chatmsg;
			NetworkManager.Instance.SendMessage(message, true);
		}
		
		// 请求聊天记录
		public void Send_MSG_CS_ChatCacheList(ChatType type, bool ignore_reconnect = false)
		{
			List<ChatSeq> list = new List<ChatSeq>();
			ChatSeq cs = null;
			// CHATTYPE_INVALID stands for the periodic batch of world, system and guild, each with
			// its current seq. If any of the three slots is missing, no request is sent at all.
			if (type == ChatType.CHATTYPE_INVALID)
			{
				cs = new ChatSeq();
				cs.type = ChatType.CHATTYPE_WORLD;
				if (Instance.GetChannel(ChatType.CHATTYPE_WORLD) == null)
				{
					return;
				}
				cs.sequence = Instance.GetChannel(ChatType.CHATTYPE_WORLD).seq;
				list.Add(cs);
				
				cs = new ChatSeq();
				cs.type = ChatType.CHATTYPE_SYSTEM;
				if (Instance.GetChannel(ChatType.CHATTYPE_SYSTEM) == null)
				{
					return;
				}
				cs.sequence = Instance.GetChannel(ChatType.CHATTYPE_SYSTEM).seq;
				list.Add(cs);
				
				cs = new ChatSeq();
				cs.type = ChatType.CHATTYPE_GUILD;
				if (Instance.GetChannel(ChatType.CHATTYPE_GUILD) == null)
				{
					return;
				}
				cs.sequence = Instance.GetChannel(ChatType.CHATTYPE_GUILD).seq;
				list.Add(cs);
			}
			else if ((int)type > -1 && (int)type < (int)ChatType.CHATTYPE_MAX)
			{
				cs = new ChatSeq();
				cs.type = type;
				if (Instance.GetChannel(type) == null)
				{
					return;
				}
				cs.sequence = Instance.GetChannel(type).seq;
				list.Add(cs);
			}
			
			if (list.Count > 0)
			{
				MSG_CS_ChatCacheList req = new MSG_CS_ChatCacheList();
				req.seqlist.AddRange(list);
				NetworkManager.Instance.SendMessage(req, false);
			}
		}
		
		// 添加系统信息
		public void AddSystemMsg(string content)
		{
			ChatMsg chat_msg = new ChatMsg();
			chat_msg.type = ChatType.CHATTYPE_SYSTEM;
			chat_msg.content = content;
			// Sequence 1 skips the duplicate check in AddSingleMsg, so repeated local notices are
			// all kept.
			chat_msg.sequence = 1; // 本地构造信息序列号应该=1
			chat_msg.src = new ChatUser();
			chat_msg.src.guid = Util.Guid.InvalidGuid;
			chat_msg.dest = new ChatUser();
			chat_msg.dest.guid = NetworkManager.Instance.Guid;
			chat_msg.dest.name = UserManager.Instance.DynamicInfo.name;
			chat_msg.dest.vip = UserManager.Instance.DynamicInfo.vip_level;
			chat_msg.chat_time = (uint)GameClock.ToTimestamp(GameClock.now);
			AddSingleMsg(chat_msg, true, false);
		}
		
		// 创建频道的文本
		public string BuildAllMsgShow(ChatType type)
		{
			// The shared builder is reused, and the returned string is a separate copy. Both
			// newline flags default to false, so every message, the first included, is preceded by
			// a newline.
			msgFormatBuilder.Remove(0, msgFormatBuilder.Length);
			List<ChatMsg> msg_list = chat_channels[(int)type].msgs;
			for (int i = 0; i < msg_list.Count; ++i)
			{
				BuildSingleMsgShow(msg_list[i], msgFormatBuilder);
			} 
			
			return msgFormatBuilder.ToString();
		}
		
		// 同时显示多的一行，5屏，15行 就是第一行有点不全
		public string BuildAllShortMsgShow(ChatType type)
		{
			shortMsgFormatBuilder.Remove(0, shortMsgFormatBuilder.Length);
			List<ChatMsg> msg_list = chat_channels[(int)type].msgs;
			// Renders only the newest five messages; with 8 stored, start is 3 and indices 3..7
			// are shown. Passing i == start as is_main_talk suppresses the newline before the
			// first line.
			int start = msg_list.Count > 5 ? msg_list.Count - 5 : 0;
			for (int i = start; i < msg_list.Count; ++i)
			{
				BuildSingleMsgShow(msg_list[i], shortMsgFormatBuilder, i == start);
			} 
			
			return shortMsgFormatBuilder.ToString();
		}
		
		// 最后一条记录的文本
		public string BuildNewMsgShow(ChatType type)
		{
			// This method and BuildSecondMsgShow share shortMsgFormatBuilder. Each returns an
			// empty string when the channel has too few messages.
			shortMsgFormatBuilder.Remove(0, shortMsgFormatBuilder.Length);
			List<ChatMsg> msg_list = chat_channels[(int)type].msgs;
			if (msg_list.Count > 0)
			{
				BuildSingleMsgShow(msg_list[msg_list.Count - 1], shortMsgFormatBuilder, true);
			}
			
			return shortMsgFormatBuilder.ToString();
		}
		
		// 倒数第二条记录
		public string BuildSecondMsgShow(ChatType type)
		{
			shortMsgFormatBuilder.Remove(0, shortMsgFormatBuilder.Length);
			List<ChatMsg> msg_list = chat_channels[(int)type].msgs;
			if (msg_list.Count > 1)
			{
				BuildSingleMsgShow(msg_list[msg_list.Count - 2], shortMsgFormatBuilder, true);
			}
			
			return shortMsgFormatBuilder.ToString();
		}
		
		/// <summary>
		/// Builds the preview stored as last_text: the message content plus a praise suffix, with
		/// no name or channel color. The suffix appears only when a praise target is set that is
		/// neither the invalid guid nor the local player; otherwise the content is returned alone.
		/// </summary>
		public StringBuilder BuildSingleMsgShowNew(ChatMsg msg)
		{
			StringBuilder builder = new StringBuilder(512);
			builder.Append(msg.content);
			// 后缀赞或认同
			if (msg.type == ChatType.CHATTYPE_SYSTEM)
			{
				if (msg.praise_targetSpecified && msg.praise_target != Util.Guid.InvalidGuid && msg.praise_target != NetworkManager.Instance.Guid)
				{
					if (msg.praised)
					{
						builder.Append(Text.system_chat_text[0]);
					}
					else
					{
						// The url=9:1 link carries the message sequence, the praise target and a
						// third guid. That guid is the invalid guid for system messages and the
						// guild guid for guild notices.
						builder.AppendFormat("[url=9:1,{0},{1},{2}]{3}", msg.sequence.ToString(), msg.praise_target.ToString(), Util.Guid.InvalidGuid.ToString(), Text.system_chat_text[1]);
					}
				}
			}
			else if (msg.type == ChatType.CHATTYPE_GUILD)
			{
				// Only guild messages with no sender, that is server notices, get a praise suffix.
				// The already-praised text is shown only while the player still belongs to a
				// guild.
				if (msg.src.guid == Util.Guid.InvalidGuid)
				{
					if (msg.praise_targetSpecified && msg.praise_target != Util.Guid.InvalidGuid && msg.praise_target != NetworkManager.Instance.Guid)
					{
						if (msg.praised)
						{
							if (GuildManager.Instance.IsHaveGuild())
							{
								builder.Append(Text.union_chat_text[0]);
							}
						}
						else
						{
							builder.AppendFormat("[url=9:1,{0},{1},{2}]{3}", msg.sequence.ToString(), msg.praise_target.ToString(), GuildManager.Instance.GuildGuid().ToString(), Text.system_chat_text[1]);
						}
					}
				}
			}
			return builder;
		}
		
		// 创建单条记录的文本
		public StringBuilder BuildSingleMsgShow(ChatMsg msg, StringBuilder builder, bool is_main_talk = false, bool is_first_line = false)
		{
			// A newline separates entries unless the caller marks this one as first or main.
			if (!is_first_line && !is_main_talk)
			{
				builder.Append("\n");
			}
			string text = string.Empty;
			// The whole entry is wrapped in the channel's color, picked by (int)msg.type and
			// closed by the "[-]" appended at the end.
			builder.Append("[").Append(ColorConst.chat_type_default_colors[(int)msg.type]).Append("]");
			if (msg.type == ChatType.CHATTYPE_WORLD)
			{
				// In world and team chat the local player's own name is plain yellow. Other
				// senders become a url=3:0 link carrying guid, name and hero id.
				if (msg.src.guid == NetworkManager.Instance.Guid)
				{
					builder.Append(text).Append("[fffa77]").Append(msg.src.name).Append(":[-]").Append(msg.content);
				}
				else
				{
					builder.Append(text).AppendFormat("[url=3:0,{0},{1},{2}][00c6ff][u]{3}[/u]:[-][/url]",
								msg.src.guid.ToString(), msg.src.name, msg.src.show_hero_id, msg.src.name)
								.Append(msg.content);
				}
			}
			else if (msg.type == ChatType.CHATTYPE_PRIVATE)
			{
				// An incoming private message, where dest is the local player, shows a sender link
				// and then head[0]. An outgoing one shows head[1], a VIP tag for the recipient,
				// the recipient link and head[2].
				if (msg.dest.guid == NetworkManager.Instance.Guid)
				{
					builder.Append(text)
						.AppendFormat("[fffa77][url=3:0,{0},{1},{2}][u]{3}[/u][/url][-]", msg.src.guid.ToString(), msg.src.name, msg.src.show_hero_id, msg.src.name)
						.Append(Text.private_chat_head[0])
						.Append(msg.content);
				}
				else
				{
					if (msg.dest.vip > 0)
					{
						// For example, vip 3 yields "[ffe400][b][i]VIP3[/i][/b][-]"; vip 0 adds
						// nothing.
						text = string.Format("[ffe400][b][i]VIP{0}[/i][/b][-]", msg.dest.vip.ToString());
					}
					else
					{
						text = string.Empty;
					}
					builder.Append(Text.private_chat_head[1]).Append(text).AppendFormat("[00c6ff][url=3:0,{0},{1},{2}][u]{3}[/u][/url][-]", msg.dest.guid.ToString(), msg.dest.name, msg.dest.show_hero_id, msg.dest.name).Append(Text.private_chat_head[2]).Append(msg.content);
				}
			}
			else if (msg.type == ChatType.CHATTYPE_SYSTEM)
			{
				builder.Append(msg.content);
				
				// 后缀赞或认同
				if (msg.praise_targetSpecified && msg.praise_target != Util.Guid.InvalidGuid && msg.praise_target != NetworkManager.Instance.Guid)
				{
					if (msg.praised)
					{
						builder.Append(Text.system_chat_text[0]);
					}
					else
					{
						builder.AppendFormat("[url=9:1,{0},{1},{2}]{3}", msg.sequence.ToString(), msg.praise_target.ToString(), Util.Guid.InvalidGuid.ToString(), Text.system_chat_text[1]);
					}
				}
			}
			else if (msg.type == ChatType.CHATTYPE_GUILD)
			{
		    	// A sender of InvalidGuid marks a server-generated guild notice, which gets the
		    	// same praise suffix as in BuildSingleMsgShowNew. Player guild messages are
		    	// formatted like world chat.
		    	if (msg.src.guid == Util.Guid.InvalidGuid)
		    	{
		        	builder.Append(msg.content);
			        
			        // 后缀赞或认同
					if (msg.praise_targetSpecified && msg.praise_target != Util.Guid.InvalidGuid && msg.praise_target != NetworkManager.Instance.Guid)
					{
						if (msg.praised)
						{
							if (GuildManager.Instance.IsHaveGuild())
							{
								builder.Append(Text.union_chat_text[0]);
							}
						}
						else
						{
							builder.AppendFormat("[url=9:1,{0},{1},{2}]{3}", msg.sequence.ToString(), msg.praise_target.ToString(), GuildManager.Instance.GuildGuid().ToString(), Text.system_chat_text[1]);
						}
					}
		        }
		        else
		        {
			        if (msg.src.guid == NetworkManager.Instance.Guid)
			        {
						builder.Append(text).AppendFormat("[fffa77]{0}:[-]", msg.src.name).Append(msg.content);
			        }
			        else
			        {
						builder.Append(text).AppendFormat("[url=3:0,{0},{1},{2}][u][00c6ff]{3}: [-][/u][/url]", msg.src.guid.ToString(), msg.src.name, msg.src.show_hero_id, msg.src.name).Append(msg.content);
			        }
		        }
			}
			else if (msg.type == ChatType.CHATTYPE_TEAM)
			{
		        if (msg.src.guid == NetworkManager.Instance.Guid)
		        {
					builder.Append(text).Append("[fffa77]").Append(msg.src.name).Append(":[-]").Append(msg.content);
		        }
		        else
		        {
					builder.Append(text).AppendFormat("[url=3:0,{0},{1},{2}][00c6ff][u]{3}[/u]:[-][/url]", 
								msg.src.guid.ToString(), msg.src.name, msg.src.show_hero_id, msg.src.name).Append(msg.content);
		        }
			}
			
			builder.Append("[-]");

			return builder;
		}
		
		// 创世界频道的复制
		private bool isCopy2WorldChannel(ChatMsg msg)
		{
			// The message's world flag decides whether AddSingleMsg also copies it into the world
			// channel.
			return msg.world;
		}

		/// <summary>
		/// Re-localizes every channel after a language change. Each contents entry is the raw
		/// dictionary string kept at the same index as its message, so entries past the message
		/// count are skipped. Here last_text becomes the plain parsed string, without the praise
		/// suffix BuildSingleMsgShowNew adds.
		/// </summary>
		public void ChangeLocaleMsg()
		{
			//修改了整个频道字典的翻译
			for (int i = 0; i < chat_channels.Length; i++)
			{
				List<string> dics = chat_channels[i].contents;
				for (int dic_i = 0; dic_i < dics.Count; dic_i++)
				{
					int lists = chat_channels[i].msgs.Count;
					if (dic_i < 0 || dic_i >= lists)
					{
						continue;
					}
					chat_channels[i].msgs[dic_i].content = Localization.Instance.ParseDic(dics[dic_i]);
				}
				chat_channels[i].last_text = Localization.Instance.ParseDic(chat_channels[i].last_dic);
			}
		}

		// 添加单个信息
		private bool AddSingleMsg(ChatMsg msg, bool need_sort, bool parsedic = true)
		{
			// The raw content is kept because msg.content is overwritten with the localized text
			// further down.
			string dic = msg.content;

			// Only messages with a real sender are checked against the blacklist; a blocked sender
			// returns false, so it does not trigger a batch sort.
			if ((msg.src.guid != Util.Guid.InvalidGuid) && (FriendManager.Instance.isInBlackList(msg.src.guid)))
			{
				return false;
			}
			
			// A type outside the channel range stores nothing but still reaches the final return
			// of true.
			if ((int)msg.type > -1 && (int)msg.type < (int)ChatType.CHATTYPE_MAX)
			{
				ChatChannelInfo channel = chat_channels[(int)msg.type];
				// Duplicates are matched by type and sequence. Messages with sequence 1 are
				// exempt, so local notices can repeat.
				if (msg.sequence != 1)   // 可能出现多条相同的序列号，这些只有可能是系统信息
				{
					for (int i = 0; i < channel.msgs.Count; i++)	// 避免重者被再次插入
					{
						if ((msg.type == channel.msgs[i].type) && (channel.msgs[i].sequence == msg.sequence))
						{
							return false;
						}
					}
				}

				// Raw text for a world-flagged message is also added to the world channel. The
				// message itself is appended there further down, without a duplicate check or a
				// sort unless its own type is world.
				channel.contents.Add(dic);
				// 世界频道的缓存
				if (isCopy2WorldChannel(msg))
				{
					chat_channels[(int)ChatType.CHATTYPE_WORLD].contents.Add(dic);
				}

				channel.last_dic = dic;
				msg.content = Localization.Instance.ParseDic(msg.content);
				channel.msgs.Add(msg);

				// This counts messages newer than the channel's seq before seq is raised. Example:
				// with seq 10, a message with sequence 12 increments the count and sets seq to 12,
				// and a later 11 is not counted.
				if (msg.sequence > channel.seq)
				{
					channel.addNewChatMsgNum++;
				}
				// 设置最近的信息
				channel.last_time = msg.chat_time;
				channel.last_text = Instance.BuildSingleMsgShowNew(msg).ToString();
				channel.seq = System.Math.Max(msg.sequence, channel.seq);
				// 世界频道的缓存
				if (isCopy2WorldChannel(msg))
				{
					chat_channels[(int)ChatType.CHATTYPE_WORLD].msgs.Add(msg);
				}

				//!排序
				if (need_sort)
				{
					SortChatText(msg.type);

					//!裁缓存
					CutChatText(msg.type);
				}
				
				// The private conversation is keyed by the other party. Its name and hero id are
				// refreshed on every message, and its list is capped at the G_MAX_CHAT_PRIVATE_MSG
				// table value.
				if (msg.type == ChatType.CHATTYPE_PRIVATE)
				{
					// 处理聊天列表
					chanenels_private_has_news = true;	//!私聊频道
					int maxNum = TableManager.Instance.GetGlobalInt("G_MAX_CHAT_PRIVATE_MSG");
					if (msg.src.guid == NetworkManager.Instance.Guid)
					{
						if (chat_private_informations.ContainsKey(msg.dest.guid))
						{
							chat_private_informations[msg.dest.guid].info.private_name = msg.dest.name;
							chat_private_informations[msg.dest.guid].info.show_hero_id = msg.dest.show_hero_id;
							chat_private_informations[msg.dest.guid].contents.Add(dic);
							chat_private_informations[msg.dest.guid].last_dic = dic;
							chat_private_informations[msg.dest.guid].msgs.Add(msg);
							chat_private_informations[msg.dest.guid].seq = System.Math.Max(msg.sequence, chat_private_informations[msg.dest.guid].seq);
							chat_private_informations[msg.dest.guid].addNewChatMsgNum++;
							// 设置最近的信息
							chat_private_informations[msg.dest.guid].last_time = msg.chat_time;
							chat_private_informations[msg.dest.guid].last_text = Instance.BuildSingleMsgShowNew(msg).ToString();
						}
						else
						{
							ChatPrivateInfo info = new ChatPrivateInfo();
							info.info = new ChatInfo(msg.dest.guid, msg.dest.name, msg.dest.show_hero_id);
							info.contents.Add(dic);
							info.last_dic = dic;
							info.msgs.Add(msg);
							info.seq = System.Math.Max(msg.sequence, info.seq);
							info.addNewChatMsgNum++;
							// 设置最近的信息
							info.last_time = msg.chat_time;
							info.last_text = Instance.BuildSingleMsgShowNew(msg).ToString();
							chat_private_informations.Add(msg.dest.guid, info);
						}
						// Trimming keeps the newest messages. If the new-message count also
						// exceeds the cap, the newest addNewChatMsgNum messages are kept instead.
						// Example: with a cap of 20 and 25 messages, a count of 22 removes 3,
						// while a count of 10 removes 5.
						if(chat_private_informations[msg.dest.guid].msgs.Count > maxNum)
						{
							if(chat_private_informations[msg.dest.guid].addNewChatMsgNum > maxNum)
							{
								chat_private_informations[msg.dest.guid].msgs.RemoveRange(0, chat_private_informations[msg.dest.guid].msgs.Count - chat_private_informations[msg.dest.guid].addNewChatMsgNum);
							}
							else
							{
								chat_private_informations[msg.dest.guid].msgs.RemoveRange(0, chat_private_informations[msg.dest.guid].msgs.Count - maxNum);
							}
						}
					}
					else
					{
						if (chat_private_informations.ContainsKey(msg.src.guid))
						{
							chat_private_informations[msg.src.guid].info.private_name = msg.src.name;
							chat_private_informations[msg.src.guid].info.show_hero_id = msg.src.show_hero_id;
							chat_private_informations[msg.src.guid].contents.Add(dic);
							chat_private_informations[msg.src.guid].last_dic = dic;
							chat_private_informations[msg.src.guid].msgs.Add(msg);
							chat_private_informations[msg.src.guid].seq = System.Math.Max(msg.sequence, chat_private_informations[msg.src.guid].seq);
							chat_private_informations[msg.src.guid].addNewChatMsgNum++;
							// 设置最近的信息
							chat_private_informations[msg.src.guid].last_time = msg.chat_time;
							chat_private_informations[msg.src.guid].last_text = Instance.BuildSingleMsgShowNew(msg).ToString();
						}
						else
						{
							ChatPrivateInfo info = new ChatPrivateInfo();
							info.info = new ChatInfo(msg.src.guid, msg.src.name, msg.src.show_hero_id);
							info.contents.Add(dic);
							info.last_dic = dic;
							info.msgs.Add(msg);
							info.seq = System.Math.Max(msg.sequence, info.seq);
							info.addNewChatMsgNum++;
							// 设置最近的信息
							info.last_time = msg.chat_time;
							info.last_text = Instance.BuildSingleMsgShowNew(msg).ToString();
							chat_private_informations.Add(msg.src.guid, info);
						}
						if(chat_private_informations[msg.src.guid].msgs.Count > maxNum)
						{
							if(chat_private_informations[msg.src.guid].addNewChatMsgNum > maxNum)
							{
								chat_private_informations[msg.src.guid].msgs.RemoveRange(0, chat_private_informations[msg.src.guid].msgs.Count - chat_private_informations[msg.src.guid].addNewChatMsgNum);
							}
							else
							{
								chat_private_informations[msg.src.guid].msgs.RemoveRange(0, chat_private_informations[msg.src.guid].msgs.Count - maxNum);
							}
						}
					}
					// Private, system, guild and team messages fire UpdateChatAddSingleMsg; world
					// messages set no flag and fire no event here.
					GameEvent.Fire(GameEvent.UpdateChatAddSingleMsg, msg);
				}
				else if (msg.type == ChatType.CHATTYPE_SYSTEM)
				{
					chanenels_system_has_news = true;	//!系统频道
					GameEvent.Fire(GameEvent.UpdateChatAddSingleMsg, msg);
				}
				else if (msg.type == ChatType.CHATTYPE_GUILD)
				{
					chanenels_guild_has_news = true;	//!帮派频道
					GameEvent.Fire(GameEvent.UpdateChatAddSingleMsg, msg);
				}
				else if (msg.type == ChatType.CHATTYPE_TEAM)
				{
					chanenels_team_has_news = true;	//!队伍频道				
					GameEvent.Fire(GameEvent.UpdateChatAddSingleMsg, msg);
				}
			}

			return true;
		}
		
		// 聊天信息排序
		private void SortChatText(ChatType type)
		{

			// An exchange sort puts the list in ascending chat_time, and equal times are never
			// swapped. The contents entry at the same indices is swapped too, but only while j is
			// inside the contents list, so raw strings follow their messages.
			if ((int)type <= -1 || (int)type >= (int)ChatType.CHATTYPE_MAX)
			{
				return;
			}
			List<ChatMsg> msg_list = chat_channels[(int)type].msgs;
			List<string> dic_list = chat_channels[(int)type].contents;
			ChatMsg msg_temp = null;
			for (int i = 0; i < msg_list.Count; ++i)
			{
				for (int j = i + 1; j < msg_list.Count; ++j)
				{
					if (msg_list[j].chat_time < msg_list[i].chat_time)
					{
						msg_temp = msg_list[j];
						msg_list[j] = msg_list[i];
						msg_list[i] = msg_temp;
						if (j < dic_list.Count)
						{
							string dic_temp = dic_list[j];
							dic_list[j] = dic_list[i];
							dic_list[i] = dic_temp;
						}
					}
				}
			} 
		}
		
		// 截取聊天长度
		//!排序后检查最上面
		private void CutChatText(ChatType type)
		{
			if ((int)type <= -1 || (int)type >= (int)ChatType.CHATTYPE_MAX)
			{
				return;
			}

			//!裁剪
			Dictionary<ChatType, string> cut_type_2_key = new Dictionary<ChatType, string>()
			{
				{ ChatType.CHATTYPE_SYSTEM,		"G_MAX_CACHE_SYSTEM_MSG" },
				{ ChatType.CHATTYPE_WORLD,		"G_MAX_CACHE_WORLD_MSG" },
				{ ChatType.CHATTYPE_GUILD,		"G_MAX_CACHE_GUILD_MSG" },
			};
			
			List<ChatMsg> msg_list = chat_channels[(int)type].msgs;
			int max_cache_chat_num = default_cache_chat_num;
			if (cut_type_2_key.ContainsKey(type))
			{
				table.GlobalRecord record = TableManager.Instance.global_.GetRecord(cut_type_2_key[type]);
				if (record != null && record.r_int.Count > 0)
				{
					max_cache_chat_num = record.r_int[0];
				}
			}
			// After the ascending sort, removing from the front keeps the newest entries. Example:
			// a cap of 50 with 63 messages removes 13. The contents list is trimmed by its own
			// count.
			msg_list.RemoveRange(0, System.Math.Max(0, msg_list.Count - max_cache_chat_num));
			List<string> dic_list = chat_channels[(int)type].contents;
			dic_list.RemoveRange(0, System.Math.Max(0, dic_list.Count - max_cache_chat_num));
		}
		
		// 是否带有非法字符
		public bool HasIllegalCharacter(string text)
		{
			// Only the substring "http:/" is rejected; a match shows the D_CHAT_TIPS011 notice and
			// returns true.
			if (text.Contains("http:/"))
			{
				DorneLix.UI.UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS011"), null);
				return true;
			}
			return false;
		}

		public bool has_get_out_line_mail = false;

		public void AddFakeRollMsg(string msg)
		{
			if (fake_roll_msg_list == null)
			{
				return;
			}
			
			// The ring overwrites its oldest slot. Example: with length 10 and a last index of 9,
			// the next write goes to slot 0. When the ring was never allocated, the message is
			// dropped.
			int next_i = (last_fake_roll_msg_index + 1);
			next_i = next_i % fake_roll_msg_list.Length;
			if (next_i < 0)
			{
				next_i = 0;
			}
			fake_roll_msg_list[next_i] = msg;
			last_fake_roll_msg_index = next_i;
		}
		
		public void ResetFakeRoll()
		{
			if (fake_roll_msg_list == null)
			{
				return;
			}
    		// Restarting the timer and clearing the panel makes the next sample wait a full
    		// interval.
    		if (fake_roll_timer.IsStart())
    		{
    			fake_roll_timer.ResetTimer();
    		}
    		else
    		{
				fake_roll_timer.SetTimer(fake_roll_check_interval);
			}
			if (DorneLix.UI.UIManager.Instance != null && DorneLix.UI.UIManager.Instance.broadcastMsgPanel != null)
			{
				DorneLix.UI.UIManager.Instance.broadcastMsgPanel.RemoveAll(true);
			}
		}
		
		/// <summary>
		/// Ring of roll messages sized by G_FAKE_ROLL; an index of -1 means nothing has been
		/// written yet.
		/// </summary>
		string[] fake_roll_msg_list = null;
		int last_fake_roll_msg_index = -1;
		int fake_roll_check_interval = 300;
		int[] fake_roll_random_list = null;
		/// <summary>
		/// Seeded from Time.time when the manager is constructed.
		/// </summary>
		RandGen fake_roll_randgen = new RandGen((uint)Time.time);
		Timer fake_roll_timer = new Timer();
		
		/// <summary>
		/// Seconds accumulated by SendPackage.
		/// </summary>
		float time = 5;
		
		/// <summary>
		/// Formats a timestamp against the current clock: a different year gives a 4-digit year, a
		/// different day of the month gives MM/dd, and otherwise HH:mm, such as "09:05".
		/// </summary>
		public string ChatTime(long time)
		{
			
			System.DateTime time_t = GameClock.ToDateTime(time);
			System.DateTime now = GameClock.ToDateTime(GameClock.nowTS);
    		System.Text.StringBuilder date = new System.Text.StringBuilder();
		    if (time_t.Year != now.Year)
		    {
		        date.AppendFormat("{0:D4}", time_t.Year);
		    }
		    else if (time_t.Day != now.Day)
		    {
		        date.AppendFormat("{0:D2}", time_t.Month).Append("/").AppendFormat("{0:D2}", time_t.Day);
		    }
		    else
		    {
		        date.AppendFormat("{0:D2}", time_t.Hour).Append(":").AppendFormat("{0:D2}", time_t.Minute);
		    }

			return date.ToString();
		}
		
		/// <summary>
		/// Seconds between periodic history requests made by SendPackage.
		/// </summary>
		private int chatSendInterval = 5;
		/// <summary>
		/// The full-channel builder is preallocated to 10240 characters, which is 40 * 256.
		/// </summary>
		private System.Text.StringBuilder msgFormatBuilder = new StringBuilder(40 * 256);
		private System.Text.StringBuilder shortMsgFormatBuilder = new StringBuilder(1024);
	}
}
