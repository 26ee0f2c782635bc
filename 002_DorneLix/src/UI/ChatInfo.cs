namespace DorneLix.UI
{
    /// <summary>
    /// The partner of a private chat: guid, name and the hero shown as the partner's portrait.
    /// </summary>
    public class ChatInfo
    {
        public ulong private_guid;
        public string private_name = string.Empty;
        public int show_hero_id;

        public ChatInfo()
        {
        }

        public ChatInfo(ulong guid, string name, int show_hero_id)
        {
            private_guid = guid;
            private_name = name;
            this.show_hero_id = show_hero_id;
        }
    }
}
