/*
 * Holds chat state per conversation: ChatChannelInfo for a channel and ChatPrivateInfo for a
 * private conversation, which also carries a ChatInfo.
 */
using System.Collections.Generic;
using proto;
using DorneLix.UI;

namespace DorneLix
{
    public class ChatChannelInfo
    {
        public List<ChatMsg> msgs;
        public List<string> contents;
        public string last_text = string.Empty;
        public string last_dic = string.Empty;
        public long last_time;
        public uint seq;
		public int addNewChatMsgNum;

        public ChatChannelInfo()
        {
            CleanUp();
        }

        /// <summary>
        /// Replaces the message and content lists and sets seq back to 0; last_text, last_dic,
        /// last_time and addNewChatMsgNum keep their values.
        /// </summary>
        public void CleanUp()
        {
            msgs = new List<ChatMsg>();
            contents = new List<string>();
            seq = 0;
        }
    }

    public class ChatPrivateInfo
    {
        public List<ChatMsg> msgs;
        public List<string> contents;
        public DorneLix.UI.ChatInfo info;
        public string last_text = string.Empty;
        public string last_dic = string.Empty;
        public long last_time;
        public uint seq;
        public int addNewChatMsgNum;

        public ChatPrivateInfo()
        {
            CleanUp();
        }

        /// <summary>
        /// Same reset as ChatChannelInfo, plus a new ChatInfo.
        /// </summary>
        public void CleanUp()
        {
            msgs = new List<ChatMsg>();
            info = new DorneLix.UI.ChatInfo();
            contents = new List<string>();
            seq = 0;
        }
    }
}
