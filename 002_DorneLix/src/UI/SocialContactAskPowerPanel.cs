/*
 * Lets the player pick friends and ask them for energy in one request. RefreshData fills DataList
 * with the friends whose ask_energy_flag is unset, sorted online first and then by level, combat
 * power and guid, and hands the list to an infinite scroll view. The selection lives in
 * selectedFriendGuid: the select-all toggle fills or clears it, each slot's toggle adds or removes
 * one guid, and slots read it back through ContainsFriendGuid when they bind. Open and AskSuccess
 * both rebuild the list before applying the toggle, because OnToggleChange reads DataList.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DorneLix.Table;
using proto;
using UnityEngine;
using table;


namespace DorneLix.UI
{
    public class SocialContactAskPowerPanel : Panel
    {
        public ContainerScrollView containerScrollView;
        public GameObject friendSlot;
        public UIToggle toggle;
        public GameObject sendMsg;
        public GameObject hasSlotRoot;
        public GameObject noneSlotRoot;
        private GameObject heroMainTemp;

        /// <summary>
        /// Kept across openings; it is cleared only when the select-all toggle is off or by
        /// AskSuccess.
        /// </summary>
        private List<ulong> selectedFriendGuid = new List<ulong>();

        private List<object> DataList = new List<object>();
        private List<FriendInfo> infos = new List<FriendInfo>();
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
            base.OnLoadRes();
        }

        protected override void OnEventSetup()
        {
            heroMainTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            // Select-all starts on, so the first Open selects every listed friend.
            toggle.value = true;
            containerScrollView.Init(friendSlot);
            containerScrollView.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            containerScrollView.InfiniteElemenetSortFunc = SortItem;
            containerScrollView.SetInfiniteMode();

            UIEventListener.Get(sendMsg).onClick = SendMsgClick;
            UIEventListener.Get(toggle.gameObject).onClick = OnToggleChange;

        }

        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SocialContactAskPowerSlot element2 = element as SocialContactAskPowerSlot;
            if(element2 != null)
            {
                element2.CloneHeroMain(heroMainTemp);
                element2.ToggleClick = FriendToggleClick;
            }
        }

        private void FriendToggleClick(GameObject go)
        {
            SocialContactAskPowerSlot item = go.GetComponentInParent<SocialContactAskPowerSlot>();
            if (item != null)
            {
                if (item.toggle.value)
                {
                    selectedFriendGuid.Add(item.friendInfo.guid);
                }
                else
                {
                    if (selectedFriendGuid.Contains(item.friendInfo.guid))
                    {
                        selectedFriendGuid.Remove(item.friendInfo.guid);
                    }
                }

                // After each single change, the select-all toggle is worked out again from the
                // size of the selection.
                RefreshToggleAll();
            }
        }

        private int SortItem(object left, object right)
        {
            string leftName = GetItemName(left);
            string rightName = GetItemName(right);
            // The arguments are swapped, so higher keys come first.
            return rightName.CompareTo(leftName);
        }

        private string GetItemName(object go)
        {
            StringBuilder result = new StringBuilder();
            
            FriendInfo item = go as FriendInfo;
            if (item != null)
            {
                // The key is built only when simple basic info is cached; otherwise it stays empty
                // and sorts after every built key in this descending order.
                BasicUserInfo basicUserInfo = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.INFO_SIMPLE, item.guid);
                if(basicUserInfo != null)
                {
                    // Fixed widths keep text order equal to numeric order: an online level-45
                    // friend with power 12345 gives 1, then 045, then 0000012345, then the guid
                    // padded to 20 digits.
                    result.AppendFormat("{0:D1}", (item.online ? 1 : 0));
                    result.AppendFormat("{0:D3}", basicUserInfo.level);
                    result.AppendFormat("{0:D10}", basicUserInfo.combat_power);
                    result.AppendFormat("{0:D20}", item.guid);
                }
            }

            return result.ToString();
        }

        private void SendMsgClick(GameObject go)
        {
            if (selectedFriendGuid.Count > 0)
            {
                // One request carries every selected guid; with none selected, the player gets a
                // notice instead.
                FriendManager.Instance.Send_MSG_CS_FriendAskForEnergy(selectedFriendGuid);
            }
            else
            {
                UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_GET_POWER_TIPS"));
            }
        }

        private void OnToggleChange(GameObject go)
        {
            if (toggle.value)
            {
                for (int i = 0; i < DataList.Count; ++i )
                {
                    // DataList already excludes friends with ask_energy_flag set, and the Contains
                    // check keeps a guid from being added twice.
                    if (!((DataList[i] as FriendInfo).ask_energy_flag) && !(selectedFriendGuid.Contains((DataList[i] as FriendInfo).guid)))
                        selectedFriendGuid.Add((DataList[i] as FriendInfo).guid);
                }
            }
            else
            {
                selectedFriendGuid.Clear(); 
            }
           
            // Rebuilding the slots makes their toggles pick up the new selection.
            RefreshData();
        }

        public void Open()
        {
            Show = true;
            RefreshData();
            // RefreshData runs first because OnToggleChange reads DataList, and OnToggleChange
            // then calls RefreshData again.
            OnToggleChange(toggle.gameObject);
        }

        public bool ContainsFriendGuid(ulong guid)
        {
            if (selectedFriendGuid.Contains(guid))
            {
                return true;
            }
            
            return false;
        }

        public void AskSuccess()
        {
            selectedFriendGuid.Clear();
            RefreshData();
            OnToggleChange(toggle.gameObject);
        }

        public void RefreshData()
        {
            containerScrollView.HideAll();
            DataList.Clear();
            Dictionary<uint, FriendInfo>.ValueCollection friends = FriendManager.Instance.Friends;
            List<FriendInfo> tmp_infos = new List<FriendInfo>();
            foreach (FriendInfo fi in friends)
            {
                tmp_infos.Add(fi);
            }
            // The sort runs before filtering, so DataList keeps the sorted order; the scroll view
            // is also given SortItem for its own ordering.
            tmp_infos.Sort(SortItem);          
            for (int i = 0; i < tmp_infos.Count; ++i)
            {
                if (!tmp_infos[i].ask_energy_flag)
                    DataList.Add(tmp_infos[i]);
            }
            containerScrollView.SetDataList(DataList,0);
            hasSlotRoot.gameObject.SetActive(DataList.Count>0);
            noneSlotRoot.gameObject.SetActive(DataList.Count == 0);
        }

        private void RefreshToggleAll()
        {

            // Select-all shows on only when the selection count equals the number of listed
            // friends, including when both are zero.
            toggle.value = (selectedFriendGuid.Count == DataList.Count);
        }

    }
}
