using System;
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
    /// <summary>
    /// One receiver row of a red packet's rank list: rank, name, level and the amount received.
    /// </summary>
    public class RedPackageRankItem : SlotTypeBase
    {
        /// <summary>
        /// A receiver with the position it arrived in; rank is set after sorting. The largest
        /// amount sorts first, and equal amounts keep their arrival order.
        /// </summary>
        public class RedPackageRankData : IComparable<RedPackageRankData>
        {
            public proto.RandomRedPacketRecvInfo recv_info;
            public int index;
            public int rank;

            public int CompareTo(RedPackageRankData other)
            {
                int c = other.recv_info.recv_award_value.CompareTo(recv_info.recv_award_value);
                return c != 0 ? c : index.CompareTo(other.index);
            }
        }

        public UILabel lb_rank;
        public UILabel lb_name;
        public UILabel lb_level;
        public UILabel lb_award_value;
        public UIWidget widget;

        public RedPackageRankData Data { get { return GridData as RedPackageRankData; } }

        public override UIWidget ElementBG
        {
            get { return widget; }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(Data != null);
            if (Data != null)
            {
                lb_rank.text = Data.rank.ToString();
                proto.BasicUserInfo bu = Data.recv_info.recv_bu;
                lb_name.text = bu != null ? bu.name : string.Empty;
                lb_level.text = bu != null ? string.Format(Text.level_string, bu.level) : string.Empty;
                lb_award_value.text = Data.recv_info.recv_award_value.ToString();
            }
            return true;
        }
    }
}
