using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// What the talk panel opens on: the chat channel and, for a private chat, the conversation.
    /// </summary>
    public class ChatSlotAdapter
    {
        public ChatType chatType;
        public ChatPrivateInfo chatPrivateInfo;
    }
}
