/*
 * Shows who received a red packet: the sender's name, VIP level, level, summed hero power and show
 * hero at the top, and the receivers as a ranked list below. Open stores the sender and the
 * receiver list, and copies the packet type, guid and id from RedPackageManager's stored packet
 * info before setting Show. OnVisible then fills the labels and builds the ranked data, and
 * OnInvisible drops the sender and the list. Tapping the sender's hero requests that user's
 * detailed view.
 */
using DorneLix.Adam;
using proto;
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;
using System;
using DorneLix.Locale;

namespace DorneLix.UI
{
    internal sealed class RedPackageRankPanel : Panel
    {
        public GameObject script_btn_close;
        public UILabel script_red_title;
        public ContainerScrollView script_container;
        public Transform script_scroll_flag;
        public UILabel script_name;
        public UICommon.UserVIPLevel script_user_vip_level;
        public UILabel script_level;
        public UILabel script_combat_power;
        public UILabel script_desc;
        public Transform script_holder_hero;
        public GameObject script_rank_item_template;

        // user data
        private GameObject obj_grid_hero_template_;
        private BasicUserInfo basic_user_;
        private GridHero grid_hero_;
        private ulong red_package_guid; //红包标识
        private ulong sender_guid_;     //发送者标识
        private int red_package_type;
        private int red_package_id;
        private List<RandomRedPacketRecvInfo> recv_info_list_;
        #region User methods
        
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }
    
        protected override void OnEventSetup()
        {
            obj_grid_hero_template_ = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;
            // The close button only hides the panel; the held state is released in OnInvisible.
            UIEventListener.Get(script_btn_close).onClick = (GameObject a) => 
            {
                Show = false;
            };

            script_container.Init(script_rank_item_template, 1f);
            script_container.SetCanScrollFlag(script_scroll_flag);
            script_container.InfiniteElementNewCallbackEvent = new ContainerScrollView.InfiniteElementNewCallback(InfiniteElementNewCallback);
            script_container.InfiniteElemenetSortFunc = SortRedPackage;
            script_container.SetInfiniteMode();

            // One hero grid is created at setup and rebound to the current sender in each
            // OnVisible.
            grid_hero_ = UICommon.InstantiatePrefabComponent<GridHero>(obj_grid_hero_template_, script_holder_hero);
            grid_hero_.IsSoul = false;
            grid_hero_.IconClick = HeroOnClick;

        }

        public void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {

        }

        private void HeroOnClick(GameObject go)
        {
            // Uses the sender guid stored by Open.
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(sender_guid_, true);
        }

        /// <summary>
        /// Compares ranks zero-padded to three digits behind a fixed prefix: rank 7 gives
        /// "red_package_007" and rank 12 gives "red_package_012", so text order matches rank order
        /// for ranks 1 to 999.
        /// </summary>
        private int SortRedPackage(object left, object right)
        {
            RedPackageRankItem.RedPackageRankData left_red_package = left as RedPackageRankItem.RedPackageRankData;
            RedPackageRankItem.RedPackageRankData right_red_package = right as RedPackageRankItem.RedPackageRankData;

            string left_string = string.Format("{0}{1:D3}", "red_package_", left_red_package.rank);
            string right_string = string.Format("{0}{1:D3}", "red_package_", right_red_package.rank);

            return left_string.CompareTo(right_string);
        }
        public void Open(BasicUserInfo bu , List<RandomRedPacketRecvInfo> recv_info_list)
        {
            recv_info_list_ = recv_info_list;
            basic_user_ = bu;
            // bu must not be null, because its guid is read here straight away.
            sender_guid_ = bu.guid;
            // These three values come from the manager's current stored packet, not from the
            // arguments, so the store must already describe the packet being shown.
            red_package_type = RedPackageManager.Instance.redPackageInfoStore.red_packet_type;
            red_package_guid = RedPackageManager.Instance.redPackageInfoStore.red_packet_guid;
            red_package_id = RedPackageManager.Instance.redPackageInfoStore.red_packet_id;
            Show = true;
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // Both labels are cleared first, so a missing table record leaves them blank instead
            // of showing the previous packet's text.
            var red_package_record = TableManager.Instance.red_package.GetRecord(red_package_id);
            script_red_title.text = string.Empty;
            script_desc.text = string.Empty;
            if (red_package_record != null)
            {
                script_red_title.text = StringTable.getValue(red_package_record.name);
                script_desc.text = StringTable.getValue("D_REDPACKET_VIP56");
            }
            
            if (basic_user_ != null)
            {
                script_name.text = basic_user_.name;
                script_user_vip_level.ShowVipLevel(basic_user_.vip_level, false);
                int combat_power = 0;
                // Combat power is the sum over all listed heroes; two heroes of 1200 and 800 show
                // 2000.
                for (int i = 0; i < basic_user_.heros.Count; i++)
                {
                    combat_power += basic_user_.heros[i].combat_power;
                }
                script_combat_power.text = combat_power.ToString();
                script_level.text = string.Format(Text.level_string, basic_user_.level);
                UserHero user_hero = new UserHero(basic_user_.show_hero , basic_user_.name);
                grid_hero_.BindData(user_hero);
                grid_hero_.DisplayStar = false;
            }
            if(recv_info_list_ != null)
            {
                List<RedPackageRankItem.RedPackageRankData> tmp_list = new List<RedPackageRankItem.RedPackageRankData>();
                foreach (var item in recv_info_list_)
                {
                    // index records arrival order before sorting. The sort uses
                    // RedPackageRankData's own comparison, and afterwards rank is set 1-based from
                    // the sorted position, which the container's sort function then reads.
                    RedPackageRankItem.RedPackageRankData rank_data = new RedPackageRankItem.RedPackageRankData();
                    rank_data.recv_info = item;
                    rank_data.index = tmp_list.Count;
                    tmp_list.Add(rank_data);
                }
                tmp_list.Sort();
                List<object> list = new List<object>();
                for(int i = 0; i < tmp_list.Count; i++)
                {
                    tmp_list[i].rank = i + 1;
                    list.Add(tmp_list[i]);
                }
                script_container.SetDataList(list, 0);
            }
        }
        /// <summary>
        /// Clearing these makes a later OnVisible without a new Open skip the sender and list
        /// sections, while red_package_id is kept.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            basic_user_ = null;
            recv_info_list_ = null;
        }
        #endregion
    }
}
