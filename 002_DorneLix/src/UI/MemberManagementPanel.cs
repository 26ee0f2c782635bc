/*
 * Lists guild members in an infinite scroll view, with a row of toggles acting as sort tabs.
 * OnLoadRes registers the hero grid prefab that OnEventSetup fetches and hands to each new member
 * slot. FreshData copies the member list from MyGuildPanel's player page into the scroll view, but
 * only while that panel is visible. Becoming visible selects tab 0 and refreshes.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using proto;
using DorneLix.Network;
using static DorneLix.Serializer;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    sealed class MemberManagementPanel : Panel
    {
        public GameObject obj_back_btn;

        public GameObject[] toggle_;

        TabGroup tab_group_ = new TabGroup();

        public ContainerScrollView scroll_view_container_;
        public GameObject slot_template_;

        /// <summary>
        /// The last requested sort tab id, compared against the selected tab to skip redundant
        /// refreshes.
        /// </summary>
        int sort_type_ = 0;

        public Transform tf_scroll_flag;
        GameObject grid_hero_temp = null;

        public MemberManagementPanel()
        {
        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            grid_hero_temp = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;
            UIEventListener.Get(obj_back_btn).onClick = (GameObject go) => Show = false;

            for (int i = 0; i < toggle_.Length; ++i)
            {
                // Tab ids are the toggle indices, so sort type i corresponds to toggle_[i].
                tab_group_.AddTab(new TabGroup.Tab(toggle_[i], i));
                UIEventListener.Get(toggle_[i]).onClick += OnToggleClick;
            }

            scroll_view_container_.Init(slot_template_);
            // Each newly created slot is cast to SlotMemberManagement, so slot_template_ must
            // carry that component.
            scroll_view_container_.InfiniteElementNewCallbackEvent = MemberHeroCallBack;
            scroll_view_container_.SortNameFunc = SortMemberList;
            scroll_view_container_.SetCanScrollFlag(tf_scroll_flag);
            scroll_view_container_.SetInfiniteMode();
        }

        public int SortType
        {
            get
            {
                return sort_type_;
            }
        }

        /// <summary>
        /// Records the sort type even when MyGuildPanel is not visible; in that case the shown list
        /// is left as it was.
        /// </summary>
        public void FreshData(int type)
        {
            sort_type_ = type;
            List<object> memberList = new List<object>();
            //加入公会成员列表
            if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
            {
                // Members are added to a List<object> because the scroll view takes untyped data.
                List<GuildMemberInfo> data = UIManager.Instance.GetPanel<MyGuildPanel>().playerPage.guild_member_list;
                scroll_view_container_.HideAll();
                for (int i = 0; i < data.Count; ++i)
                {
                    memberList.Add(data[i]);
                }
                scroll_view_container_.SetDataList(memberList);
            }
        }

        private void MemberHeroCallBack(ContainerElementTypeBase element)
        {
            SlotMemberManagement tpm = (SlotMemberManagement)element;
            tpm.SetupPrefabGameObject(grid_hero_temp);
        }

        private void SortMemberList(object data, System.Text.StringBuilder sb)
        {
        }

        private void OnToggleClick(GameObject go)
        {
            TabGroup.Tab tab = null;
            tab_group_.GetSelectedTab(out tab);
            // Refreshes only when a tab is selected and it differs from the current sort type.
            if(tab != null && (SortType != tab.id))
            {
                FreshData(tab.id);
            }
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            tab_group_.SelectTab(0);
            FreshData(0);
        }

        public void Open()
        {
            Show = true;
        }
    }
}
