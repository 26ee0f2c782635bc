/*
 * Renders one row of the all-guilds list and asks the server for that guild's details when the row
 * is clicked. BindData stores a GuildData wrapper: its index sets the alternating background
 * colour and its info fills the labels. SetupPrefabGameObject must run once to hook up the click,
 * and the click sends the guild id saved by the latest Refresh.
 */
using UnityEngine;
using proto;
using table;
using DorneLix.Network;

using StringTable = DorneLix.Table.StringTable;

namespace DorneLix.UI
{
    using Locale = DorneLix.Locale.Text;

    class SlotAllGuildList : SlotTypeBase
    {
        /// <summary>
        /// Pairs a guild record from the server with its position in the list.
        /// </summary>
        public class GuildData
        {
            public int index;
            public GuildInfo info_;
        }
        public UILabel lb_guild_id;
        public UILabel lb_guild_name;
        public UILabel lb_level;
        public UILabel lb_member_count;
        public UILabel lb_member_full_count;
        public UISprite sp_bg;
        public GameObject obj_guild_item;
        /// <summary>
        /// Copied from the bound info in Refresh, so the click handler sends the id of the guild
        /// currently shown in the row.
        /// </summary>
        private int _guild_id;

        public GuildInfo Info { get { return Data.info_; } }
        public GuildData Data { get { return GridData as GuildData; } }

        public override UIWidget ElementBG
        {
            get
            {
                return sp_bg;
            }
        }

        public override UIDragScrollView DragScrollView
        {
            get
            {
                return GetComponent< UIDragScrollView >();
            }
        }

        public int index
        {
            get { return Data.index; }
        }

        public void SetupPrefabGameObject()
        {
            UIEventListener.Get(obj_guild_item).onClick += OnGuildItemClick;
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            Refresh();
            return false;
        }

        private void OnGuildItemClick(GameObject go)
        {
            MSG_CS_GuildDetail guild_detail = new MSG_CS_GuildDetail();
            guild_detail.guild_id = _guild_id;
            NetworkManager.Instance.SendMessage(guild_detail, true);
        }

        private void Refresh()
        {
            _guild_id = Info.guild_id;
            // Pads the id to five digits, so 42 becomes ID00042.
            lb_guild_id.text = string.Format("ID{0:D5}", Info.guild_id);
            lb_guild_name.text = Info.name;
            lb_level.text = string.Format(Locale.s_LevelString, Info.level);

            var max_member = 0;
            GuildLevelRecord record = TableManager.Instance.guild_level_.GetRecord(Info.level);
            if (record!=null)
            {
                max_member = record.max_member;
            }

            // Both labels get the same text, but only one is shown: the full label once
            // member_count reaches the table capacity. When the level record is missing, capacity
            // is 0 and the full label shows.
            lb_member_count.text = "(" + Info.member_count + "/" + max_member + ")";
            lb_member_full_count.text = "(" + Info.member_count + "/" + max_member + ")";
            lb_member_count.gameObject.SetActive( Info.member_count < max_member );
            lb_member_full_count.gameObject.SetActive(Info.member_count >= max_member );

            // Even indices get the lighter colour and odd indices the darker one, which gives
            // striped rows.
            sp_bg.color = (index % 2 == 0)
                ? new Color(0.9137255f, 0.7764706f, 0.5686275f)
                : new Color(0.77254903f, 0.654902f, 0.45882353f);
            this.gameObject.SetActive(true);
        }

        /// <summary>
        /// Walks the guild level table in order and returns the index of the first record whose
        /// max_flourish is greater than flourish. Example: with thresholds 100, 300 and 600, a
        /// flourish of 150 gives 1. If no record is greater, the last index is returned, and an
        /// empty list gives -1.
        /// </summary>
        public int GetGuildLevel(int flourish)
        {
            int level = -1;
            var record = TableManager.Instance.guild_level_.RecordList;
            if (record == null)
            {
                return -1;
            }
            for (int i = 0; i < record.Count; ++i )
            {
                level = i;
                if (record[i].max_flourish > flourish)
                {
                    break;
                }
            }
            return level;
        }
    }
}
