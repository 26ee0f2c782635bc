using System.Collections.Generic;
using proto;
using DorneLix.Network;

namespace DorneLix
{
    /// <summary>
    /// Asks the server about other players (their info, a hero, an item) and keeps what it tells.
    /// A robot shown as a player is packed with the name, guid and guild it shows, which the info
    /// panel puts over the real player's basic info.
    /// </summary>
    public class OtherUserManager
    {
        public class FakeInfo
        {
            public string name;
            public ulong guid;
            public string guild_name;

            public FakeInfo(string name, ulong guid, string guild_name)
            {
                this.name = name;
                this.guid = guid;
                this.guild_name = guild_name;
            }
        }

        private static OtherUserManager s_instance = new OtherUserManager();
        public static OtherUserManager Instance { get { return s_instance; } }

        private Dictionary<ulong, OtherUserInfo> other_users_ = new Dictionary<ulong, OtherUserInfo>();
        private FakeInfo fake_info_ = null;

        public void CleanUp()
        {
            other_users_.Clear();
            fake_info_ = null;
        }

        public void parse(MSG_SC_OtherUserInfo message)
        {
            if (message.info != null)
            {
                other_users_[message.info.guid] = message.info;
            }
        }

        public void Pack(FakeInfo info)
        {
            fake_info_ = info;
        }

        /// <summary>
        /// Puts the packed robot's name, guid and guild over the basic info, once.
        /// </summary>
        public void UnPack(BasicUserInfo info)
        {
            if (fake_info_ == null || info == null)
            {
                return;
            }
            info.name = fake_info_.name;
            info.guid = fake_info_.guid;
            info.guild_name = fake_info_.guild_name;
            fake_info_ = null;
        }

        public void Send_MSG_CS_OtherUserViewInfo(ulong guid, bool wait_replay = false)
        {
            fake_info_ = null;
            var m = new MSG_CS_OtherUserViewInfo();
            m.guid = guid;
            NetworkManager.Instance.SendMessage(m, wait_replay);
        }

        public void Send_MSG_CS_OtherUserViewHeroInfo(ulong guid, int hero_id, int hero_index, int hero_lineup_index)
        {
            var m = new MSG_CS_OtherUserViewHeroInfo();
            m.guid = guid;
            m.hero_id = hero_id;
            m.hero_index = hero_index;
            m.hero_lineup_index = hero_lineup_index;
            NetworkManager.Instance.SendMessage(m);
        }

        public void Send_MSG_CS_OtherUserViewEquipItemInfo(ulong guid, int equip_item_id, int equip_item_index)
        {
            var m = new MSG_CS_OtherUserViewEquipItemInfo();
            m.guid = guid;
            m.equip_item_id = equip_item_id;
            m.equip_item_index = equip_item_index;
            NetworkManager.Instance.SendMessage(m);
        }
    }
}
