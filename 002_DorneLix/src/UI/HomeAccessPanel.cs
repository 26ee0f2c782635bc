/*
 * Lists other players' homes to visit, under two tabs: filter 0 holds friends and filter 1 holds
 * the rank list. Open fills both lists, picks the tab, works out the remaining rob and help counts
 * and writes the labels, then UpdateData sorts the list for the selected tab and hands it to the
 * infinite scroll view. The sort uses CompareHero: friends come first, then homes are ordered by a
 * key that reads can_help_number and can_snatch_number, so Open must set those two fields before
 * sorting. Clicking a row leaves the current home and asks the server to enter the chosen one.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam;
using DorneLix.Table;
using table;
using proto;
using DorneLix.Util;

namespace DorneLix.UI
{
    public class HomeAccessPanel : Panel
    {
        public GameObject slot_item;
        public Transform arrow;
        public ContainerTabGroup script_list_radio_filter;
        public ContainerScrollView script_list_scroll_view;
        public UILabel pop_set_off_num_text;
        public UILabel snatch_number_text;
        public UILabel help_number_text;
        public GameObject friend_radio_btn_filter;
        public HomeAccessPanel() { }
        /// <summary>
        /// Both lists hold BasicUserInfo values typed as object, because the scroll view's
        /// SetDataList and the sort delegate work on System.Object.
        /// </summary>
        List<System.Object> rankDataList = new List<System.Object>();
        List<System.Object> friend_data_list = new List<System.Object>();
        private GameObject gridMainHeroTemp;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Subscribed here and unsubscribed in OnDestroy, so the handler is not left on
            // GameEvent after the panel is gone.
            GameEvent.Subscribe(GameEvent.UpdateHomeRankList, UpdateHomeRandList);
            // Only valid after the asset requested in OnLoadRes has loaded.
            gridMainHeroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;

            // radio btn filter
            script_list_radio_filter.Init<RadioBtnFilter>(false);
            script_list_radio_filter.ElementClick = OnFilterButtonClick;

            script_list_scroll_view.Init(slot_item, 1f, 0, 0);
            script_list_scroll_view.SetCanScrollFlag(arrow);

            // In infinite mode the view creates rows on demand through this callback and orders
            // them with CompareHero, the same comparison UpdateData uses.
            script_list_scroll_view.InfiniteElementNewCallbackEvent = new ContainerScrollView.InfiniteElementNewCallback(InfiniteElementNewCallbackProp);
            script_list_scroll_view.InfiniteElemenetSortFunc = CompareHero;
            script_list_scroll_view.SetInfiniteMode();
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.UpdateHomeRankList, UpdateHomeRandList);
            HomeManager.Instance.PopCommonBuildingUpgradPanelByNotify();
        }

        private int can_snatch_number;
        private int can_help_number;

        /// <summary>
        /// The friend list is rebuilt from FriendManager on every call, while the rank list is
        /// copied from info_list.
        /// </summary>
        public void Open(List<proto.BasicUserInfo> info_list)
        {
            this.Show = true;
            rankDataList.Clear();
            friend_data_list.Clear();
            for (int i = 0; i < info_list.Count; i++)
            {
                rankDataList.Add(info_list[i]);
            }

            Dictionary<uint, proto.FriendInfo>.ValueCollection friend_list = FriendManager.Instance.Friends;
            friend_data_list = new List<System.Object>();
            foreach (FriendInfo c in friend_list)
            {
                // A friend with no cached home-detail BasicUserInfo is skipped, so the friend tab
                // can be empty even when friends exist.
                proto.BasicUserInfo user_info = BasicUserManager.Instance.GetBasicUser((BasicUserInfoType.BUIT_HOME_DETAIL), c.guid);
                if (user_info != null)
                {
                    friend_data_list.Add(user_info);
                }
            }


            // With no usable friend data, the rank tab (button 1) is selected and the friend tab
            // button is hidden; otherwise the friend tab opens first.
            if (friend_data_list.Count > 0)
            {

                script_list_radio_filter.SelectBtn(0);
                friend_radio_btn_filter.gameObject.SetActive(true);
            }
            else
            {
                script_list_radio_filter.SelectBtn(1);
                friend_radio_btn_filter.gameObject.SetActive(false);
            }
            script_list_radio_filter.Reposition();

            proto.MSG_SC_HomeInfo info = HomeManager.Instance.GetHomeInfo();


            var ghcp = TableManager.Instance.global_.GetRecord("G_HOME_CONST_PARAMS");
            // Remaining count is a table allowance minus times already used; e.g. r_int[15] = 5
            // and robother_times = 2 gives 3. The help count below is worked out the same way.
            can_snatch_number = ghcp.r_int[15] - (int)info.robother_times;
            can_help_number = ghcp.r_int[3] - (int)HomeManager.Instance.helpedOtherTimes;

            pop_set_off_num_text.text = StringTable.getUiValue("D_UI_HOME_ACCESS_PANEL_04") + GetSetOffNum(ghcp.r_int[18]);
            snatch_number_text.text = StringTable.getUiValue("D_UI_HOME_ACCESS_PANEL_05") + can_snatch_number.ToString() + StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ROYAL_SIGN_1");
            help_number_text.text = StringTable.getUiValue("D_UI_HOME_ACCESS_PANEL_06") + can_help_number.ToString() + StringTable.getUiValue("D_UI_ACTIVITY_NORMAL_PAGE_ROYAL_SIGN_1");
            UpdateData();
        }

        /// <summary>
        /// Counts active heroes that have a hero table record and carry the PUB lock type, and
        /// formats the result against the given maximum, e.g. 2 locked with max 5 gives "2/5".
        /// </summary>
        private string GetSetOffNum(int max_pub_heros)
        {
            var heros = HeroManager.Instance.AllUserHero;
            List<UserHero> actived_side_heros = new List<UserHero>();
            int locked_count = 0;
            for (int i = 0; i < heros.Length; i++)
            {
                var item_data = heros[i];
                if (!item_data.IsActive)
                {
                    continue;
                }

                var record = TableManager.Instance.hero_.GetRecord(item_data.RawInfo.id);
                if (record == null)
                {
                    continue;
                }
                actived_side_heros.Add(item_data);
                if (HomeManager.Instance.HasHeroLock(item_data.HeroId) == HomeHeroLockType.HOME_HERO_LOCK_TYPE_PUB)
                {
                    ++locked_count;
                }
            }
            return locked_count.ToString() + "/" + max_pub_heros;
        }

        void UpdateData()
        {
            script_list_scroll_view.HideAll();
            // HideAll runs first, so an empty list for the chosen tab leaves the view empty
            // instead of showing the other tab's rows.
            RadioBtnFilter filter = script_list_radio_filter.GetSelectedBtn<RadioBtnFilter>();
            switch (filter.FilterId)
            {
                case 1:
                    if (rankDataList.Count > 0)
                    {
                        rankDataList.Sort(CompareHero);
                        script_list_scroll_view.SetDataList(rankDataList, 0);
                    }
                    break;
                case 0:
                    if (friend_data_list.Count > 0)
                    {
                        friend_data_list.Sort(CompareHero);
                        script_list_scroll_view.SetDataList(friend_data_list, 0);
                    }
                    break;
            }
        }


        /// <summary>
        /// Expects p[0] to be a List&lt;BasicUserInfo&gt;. It only appends and re-sorts the stored
        /// rank list. The view shows the change on the next UpdateData.
        /// </summary>
        void UpdateHomeRandList(int e, object[] p)
        {
            if (p.Length > 0)
            {
                List<BasicUserInfo> home_home_rand = (List<BasicUserInfo>)p[0];
                for (int i = 0; i < home_home_rand.Count; i++)
                {
                    rankDataList.Add(home_home_rand[i]);
                }
                rankDataList.Sort(CompareHero);
            }
        }

        public void InfiniteElementNewCallbackProp(ContainerElementTypeBase element)
        {
            // Every row created by the view is assumed to be a SlotHomePlayerItem.
            SlotHomePlayerItem item = (SlotHomePlayerItem)element;
            item.Init();
            item.BtnClick = OnEnterHomeButtonClick;
        }

        void OnEnterHomeButtonClick(GameObject go)
        {
            // The row is found from the clicked child. Its user info is stored on HomeManager and
            // the current home is left before the enter request is sent with the row's HomeGuid.
            SlotHomePlayerItem item = go.GetComponentInParent<SlotHomePlayerItem>();
            HomeManager.Instance.user_info = item.GetBasicUserInfo();
            HomeManager.Instance.LeaveHome();
            HomeManager.Instance.Send_MSG_CS_Enter_Home(item.HomeGuid);
            this.Show = false;
            return;
        }

        void OnFilterButtonClick(GameObject go)
        {
            UpdateData();
        }

        /// <summary>
        /// When either side is a friend, comparing the flags right against left puts true before
        /// false, so friends sort first and two friends compare equal. Otherwise the keys are
        /// compared in descending order, e.g. "2110" before "1100".
        /// </summary>
        int CompareHero(System.Object left, System.Object right)
        {
            BasicUserInfo left_hero = (BasicUserInfo)left;
            BasicUserInfo right_hero = (BasicUserInfo)right;

            if (FriendManager.Instance.isFriend(left_hero.guid) || FriendManager.Instance.isFriend(right_hero.guid))
            {
                return FriendManager.Instance.isFriend(right_hero.guid).CompareTo(FriendManager.Instance.isFriend(left_hero.guid));
            }

            string left_key = CompareBasicUserInfo(left_hero);
            string right_key = CompareBasicUserInfo(right_hero);

            return right_key.CompareTo(left_key);
        }

        /// <summary>
        /// The key is the count of available actions followed by three digits: help, public and
        /// steal/resource. Example: help flag set with can_help_number 2 and the home not yet
        /// helped, the public check fails, steal flag set but can_snatch_number 0, which gives "1"
        /// + "100" = "1100". Null flags give "0000".
        /// </summary>
        string CompareBasicUserInfo(BasicUserInfo user_info)
        {
            string compare_key = string.Empty;
            int can_count = 0;
            if (user_info.home_notify_flags != null)
            {
                BitFlagSetProxy bsp = new BitFlagSetProxy();
                bsp.Init(user_info.home_notify_flags);

                // Help counts only while help uses remain and this home has not been helped
                // already.
                if (bsp.GetFlagByIndex((uint)proto.HomeNotifyType.HOME_NT_HELP_OTHER) && can_help_number > 0 && HomeManager.Instance.IsHelpedHome(user_info.guid) == false)
                {
                    compare_key += "1";
                    ++can_count;
                }
                else
                {
                    compare_key += "0";
                }

                // 名士上仙
                if (bsp.GetFlagByIndex((uint)proto.HomeNotifyType.HOME_NT_REL_PUBLIC) && !bsp.GetFlagByIndex((uint)proto.HomeNotifyType.HOME_NT_REALNAME) && !HomeManager.Instance.IsPubLockMyHero(user_info.guid))
                {
                    compare_key += "1";
                    ++can_count;
                }
                else
                {
                    compare_key += "0";
                }

                //伸手党
                if (bsp.GetFlagByIndex((uint)proto.HomeNotifyType.HOME_NT_STEAL) || bsp.GetFlagByIndex((uint)proto.HomeNotifyType.HOME_NT_RESOURCE))
                {
                    // A steal or resource flag counts only while rob uses remain.
                    if (can_snatch_number > 0)
                    {
                        compare_key += "1";
                        ++can_count;

                    }
                    else
                    {
                        compare_key += "0";
                    }
                }
                else
                {
                    compare_key += "0";
                }

            }
            else
            {
                compare_key = "000";
            }

            return can_count.ToString() + compare_key;
        }
    }
}
