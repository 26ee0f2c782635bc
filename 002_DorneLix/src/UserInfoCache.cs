using System.Collections.Generic;
using proto;
using DorneLix.Network;

namespace DorneLix
{
    /// <summary>
    /// The player's facts the SDK reports (role id, name, level, zone, guild ...), kept by key as
    /// text and refreshed from the messages that carry them.
    /// </summary>
    public static class UserInfoCache
    {
        private static Dictionary<string, string> values_ = new Dictionary<string, string>();

        /// <summary>
        /// Set when this session created the character, until entering the game reports it.
        /// </summary>
        public static bool FirstCreatChar = false;

        public static void Update(string key, string value)
        {
            values_[key] = value ?? string.Empty;
        }

        public static void Update(MSG_SC_UserInfo info)
        {
            Update("role_id", NetworkManager.Instance.Guid.ToString());
            if (info.nameSpecified) Update("role_name", info.name);
            if (info.levelSpecified) Update("role_level", info.level.ToString());
            if (info.vip_levelSpecified) Update("role_vip", info.vip_level.ToString());
            if (info.diamondSpecified) Update("role_diamond", info.diamond.ToString());
            if (info.role_create_timeSpecified) Update("role_creat_time", info.role_create_time.ToString());
            PartInfo part = LoginManager.Instance.mCurrentPartInfo;
            if (part != null)
            {
                Update("role_server_id", part.id.ToString());
                Update("role_server_name", part.name);
            }
        }

        public static void Update(MSG_SC_GuildSynInfo info)
        {
            if (info.guild_guidSpecified) Update("guild_id", info.guild_guid.ToString());
        }

        /// <summary>
        /// Empty for a key not known yet.
        /// </summary>
        public static string GetValue(string key)
        {
            string value;
            return values_.TryGetValue(key, out value) ? value : string.Empty;
        }

        /// <summary>
        /// The asked keys with their values, in the order asked.
        /// </summary>
        public static Dictionary<string, string> Get(List<string> keys)
        {
            var result = new Dictionary<string, string>();
            if (keys != null)
            {
                foreach (string key in keys)
                {
                    result[key] = GetValue(key);
                }
            }
            return result;
        }
    }
}
