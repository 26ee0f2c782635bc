using UnityEngine;
using DorneLix.Table;
using DorneLix.Network;

namespace DorneLix.UI
{
    /// <summary>
    /// Gives away a red package: the package's name, a toggle per channel it can go to (the
    /// toggle's index is the red_packet_type sent), and the give button, which claims the reward
    /// the package belongs to (an achievement tier, or a VIP level's package). The VIP reply's
    /// handler closes the panel; an achievement package closes it at once.
    /// </summary>
    public class GiveRedPackagePanel : Panel
    {
        public UILabel lb_name;
        public UIToggle[] type_toggles;
        public GameObject btn_give;

        private bool is_vip_;
        private int package_id_;
        private int module_id_;
        private int point_num_;
        private int vip_level_;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_give).onClick = OnGiveClick;
        }

        /// <summary> The package of an achievement module's tier point_num. </summary>
        public void Open(int package_id, int module_id, int point_num)
        {
            is_vip_ = false;
            module_id_ = module_id;
            point_num_ = point_num;
            ShowPackage(package_id);
        }

        /// <summary> The package of a VIP level. </summary>
        public void Open(int package_id, int vip_level, eRedPackageType type)
        {
            is_vip_ = type == eRedPackageType.vip;
            vip_level_ = vip_level;
            ShowPackage(package_id);
        }

        void ShowPackage(int package_id)
        {
            package_id_ = package_id;
            Show = true;
            table.RedPacketsRecord record = TableManager.Instance.red_package.GetRecord(package_id_);
            lb_name.text = record != null ? StringTable.getValue(record.name) : string.Empty;
            if (type_toggles.Length > 0)
            {
                type_toggles[0].value = true;
            }
        }

        int SelectedType()
        {
            for (int i = 0; i < type_toggles.Length; i++)
            {
                if (type_toggles[i].value)
                {
                    return i;
                }
            }
            return 0;
        }

        void OnGiveClick(GameObject go)
        {
            int red_packet_type = SelectedType();
            if (is_vip_)
            {
                proto.MSG_CS_GetVipRedPacket message = new proto.MSG_CS_GetVipRedPacket();
                message.vip_level = vip_level_;
                message.red_packet_type = red_packet_type;
                NetworkManager.Instance.SendMessage(message);
            }
            else
            {
                AchievementManager.Instance.Send_MSG_CS_AchieveAward((uint)module_id_, (uint)point_num_, red_packet_type);
                Show = false;
            }
        }
    }
}
