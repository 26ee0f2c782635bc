/*
 * Lists pending guild applications, with buttons that send clear and accept requests. Open stores
 * the server message and shows the panel. OnVisible takes its apply list, and FreshData fills
 * reusable slots, updates the member count and clears the new-application red dot. AfterApprove
 * removes handled applicants and refreshes. The slot prefab is registered in OnLoadRes and fetched
 * in OnEventSetup, which must come before the first FreshData.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    internal sealed class GuildApplyHandlePanel : Panel
    {
        private MSG_SC_GuildApplyList _message;

        public GameObject obj_approve_all;
        public GameObject obj_clear_btn;
        public UILabel lb_member_count;
        public ContainerScrollView _guild_slot_container;
        public GameObject obj_slot_template_;

        private GameObject grid_hero_temp;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }
        private List<GuildApplyInfo> _apply_info_list = new List<GuildApplyInfo>();

        /// <summary>
        /// Slots are keyed by their index as text and reused across refreshes; after HideAll only
        /// the first Count slots are bound, so surplus slots from a longer earlier list stay
        /// hidden.
        /// </summary>
        public void FreshData()
        {
            FreshMemberCount();
            _guild_slot_container.HideAll();
            for (int i = 0; i < _apply_info_list.Count; ++i)
            {
                var slot = _guild_slot_container.GetElement<SlotGuildApplyHandle>(i.ToString());
                if (slot == null)
                {
                    slot = _guild_slot_container.NewElement<SlotGuildApplyHandle>(i.ToString());

                    slot.SetupPrefabGameObject(grid_hero_temp);
                }
                slot.BindData(_apply_info_list[i]);
            }
            _guild_slot_container.Reposition(true,true);
            // The red-dot flag is cleared and saved once, then each of the three panels that show
            // the dot is refreshed only if it is visible.
            if(GuildManager.Instance.ShowGuildNewApplyDot)
            {
                GuildManager.Instance.ShowGuildNewApplyDot = false;
                DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.ApplyRedDot);
                if(UIManager.Instance.IsPanelVisible<MainPanel>())
                    UIManager.Instance.GetPanel<MainPanel>().FreshGuildRedDot();
                if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
                    UIManager.Instance.GetPanel<GuildMainPanel>().FreshDetailRedDot();
                if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
                UIManager.Instance.GetPanel<MyGuildPanel>().detailPage.FreshApplyRedDot();
            }
        }

        /// <summary>
        /// For each guid, removes the first applicant with that player_guid. The break is needed
        /// because removing from the list being enumerated would make the next step of the foreach
        /// throw. Guids with no match are ignored.
        /// </summary>
        public void AfterApprove(List<ulong> guidList)
        {
            foreach(var guid in guidList)
            {
                foreach(var info in _apply_info_list)
                {
                    if(info.player_guid == guid)
                    {
                        _apply_info_list.Remove(info);
                        break;
                    }
                }
            }

            FreshData();
        }

        public void Clear()
        {
            _apply_info_list.Clear();
            _guild_slot_container.HideAll();
        }

        protected override void OnEventSetup()
        {
            grid_hero_temp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            UIEventListener.Get(obj_clear_btn).onClick += this.OnClearClick;
            UIEventListener.Get(obj_approve_all).onClick += this.OnApproveAllClick;
            _guild_slot_container.Init(obj_slot_template_, 1f, 0f, 0f);
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // This is the message's own list, so AfterApprove removals also change
            // _message.apply_list.
            _apply_info_list = _message.apply_list;

            FreshData();
        }

        /// <summary>
        /// The maximum comes from the guild level table and stays 0 when no record exists. The
        /// current count is read from MyGuildPanel, so the label is left unchanged when that panel
        /// is not visible.
        /// </summary>
        public void FreshMemberCount()
        {
            int guild_level = GuildManager.Instance.GuildLevel();
            int max_member_num = 0;
            var level_record = TableManager.Instance.guild_level_.GetRecord(guild_level);
            if (level_record != null)
            {
                max_member_num = level_record.max_member;
            }
            if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
            {
                var mygui_panel = UIManager.Instance.GetPanel<MyGuildPanel>();
                lb_member_count.text = mygui_panel.playerPage.guild_member_list.Count + "/" + max_member_num;
            }
        }

        public void Open(proto.MSG_SC_GuildApplyList message)
        {
            _message = message;
            Show = true;
        }

        public void OnClearClick(GameObject go)
        {
            // No request is sent when the list is empty.
            if (_apply_info_list.Count > 0)
            {
                MSG_CS_GuildApplicantClear request_message = new MSG_CS_GuildApplicantClear();
                Network.NetworkManager.Instance.SendMessage(request_message);
            }
        }

        public void OnApproveAllClick(GameObject go)
        {
            MSG_CS_GuildApplicantAccept message = new MSG_CS_GuildApplicantAccept();
            // The accept request carries user_guid 0 rather than one applicant's guid.
            message.user_guid = 0;
            Network.NetworkManager.Instance.SendMessage(message);
        }
    }
}
