/*
 * Syncs the guild-apply red dot flag between GuildManager and a saved disk_data record: parse
 * copies the stored flag into GuildManager, and generate builds a new record from the current
 * flag.
 */
using UnityEngine;
using proto;
using table;
using DorneLix.TableMetaInfo;
using DorneLix.UI;

namespace DorneLix
{
    public class ApplyRedDot
    {
        public static void parse(ProtoBuf.IExtensible data)
        {
            disk_data.ApplyRedDotData m = data as disk_data.ApplyRedDotData;
            // A null or wrong-typed input falls back to a fresh record, so the flag takes that
            // record's default value.
            if (m == null)
            {
                m = new disk_data.ApplyRedDotData();
            }
            GuildManager.Instance.ShowGuildNewApplyDot = m.guild_apply_red_dot;
        }

        public static ProtoBuf.IExtensible generate()
        {
            return new disk_data.ApplyRedDotData
            {
                guild_apply_red_dot = GuildManager.Instance.ShowGuildNewApplyDot
            };
        }
    }
}
