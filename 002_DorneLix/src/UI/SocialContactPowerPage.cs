/*
 * Builds a friend-energy list. Init wires the ask button and sets up an infinite scroll view; each
 * new element gets an avatar template and per-slot click handlers. RefreshData merges the received
 * and given energy records of current friends into that view, ordered by descending create_time.
 * Each slot button sends a confirm-energy message for that record's grid_id: Praise from the get
 * button, Relax from the give button. Init has to run before RefreshData, because the scroll view
 * is set up and its callbacks assigned only there.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class SocialContactPowerPage : MonoBehaviour
    {
        public ContainerScrollView containerScrollView;
        public GameObject powerSlot;
        public GameObject getPowerBtn;
        bool hasInit = false;
        private GameObject mainHeroTemp = null;

        /// <summary>
        /// The body runs once. Later calls are ignored, even with a different hero template,
        /// because hasInit stays true.
        /// </summary>
        public void Init(GameObject mainHero)
        {
            if (!hasInit)
            {
                mainHeroTemp = mainHero;
                UIEventListener.Get(getPowerBtn).onClick = GetPowerBtnClick;

                containerScrollView.Init(powerSlot, 1f, 0f, 0f);
                containerScrollView.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
                containerScrollView.InfiniteElemenetSortFunc = SortItem;
                containerScrollView.SetInfiniteMode();

                hasInit = true;
            }
        }

        /// <summary>
        /// Called for scroll-view elements. Each slot clones the avatar template once and has both
        /// buttons reassigned to this page's handlers.
        /// </summary>
        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SocialContactPowerSlot slot = (SocialContactPowerSlot)element;
            if (slot != null)
            {
                slot.CloneHeroMain(mainHeroTemp);
                slot.getBtnClick = GetOnePowerBtnClick;
                slot.giveBtnClick = GiveOnePowerBtnClick;
            }
        }

        //获取好友精力心跳
        void GetOnePowerBtnClick(GameObject go)
        {
            // The clicked object is a button inside the slot, so the slot is found by searching
            // the button's parents.
            SocialContactPowerSlot slot = go.GetComponentInParent<SocialContactPowerSlot>();
            if (slot != null)
            {
                FriendManager.Instance.Send_MSG_CS_FriendComfirmEnergyMsg(slot.friendEnergyInfo.grid_id, proto.FriendEnergyMsgType.FEMT_Praise);
            }
        }

        //赠送疲劳度心跳
        void GiveOnePowerBtnClick(GameObject go)
        {
            SocialContactPowerSlot slot = go.GetComponentInParent<SocialContactPowerSlot>();
            if (slot != null)
            {
                FriendManager.Instance.Send_MSG_CS_FriendComfirmEnergyMsg(slot.friendEnergyInfo.grid_id, proto.FriendEnergyMsgType.FEMT_Relax);
            }
        }

        /// <summary>
        /// Sorts descending on the zero-padded create_time string: right is compared to left, so 12
        /// ("...12") sorts before 5 ("...05"). Padding to 20 digits makes string order match
        /// numeric order for non-negative values.
        /// </summary>
        int SortItem(object left, object right)
        {
            return GetItemName(right).CompareTo(GetItemName(left));
        }

        string GetItemName(object go)
        {
            var sb = new System.Text.StringBuilder();

            var friendEnergyInfo = go as proto.FriendEnergyInfo;
            if (friendEnergyInfo != null)
            {
                sb.AppendFormat("{0:D20}", friendEnergyInfo.create_time);
            }

            return sb.ToString();
        }

        /// <summary>
        /// The coroutine runs on UIManager rather than on this page, and opens the panel once it
        /// has loaded.
        /// </summary>
        void GetPowerBtnClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SocialContactAskPowerPanel>(p =>
            {
                SocialContactAskPowerPanel panel = (SocialContactAskPowerPanel)p;
                panel.Open();
            }));
        }

        public void RefreshData()
        {
            // An inactive page skips the rebuild, so a refresh must be requested again after the
            // page is shown.
            if (!gameObject.activeSelf) return;

            containerScrollView.HideAll();

            List<object> friendData = new List<object>();

            Dictionary<uint, proto.FriendEnergyInfo>.ValueCollection friendGetEnergyData = FriendManager.Instance.FriendGetEnergys;
            foreach (proto.FriendEnergyInfo e in friendGetEnergyData)
            {
                if (e == null)
                    continue;
                if (!FriendManager.Instance.isFriend(e.target))
                    continue;
                friendData.Add(e);
            }

            Dictionary<uint, proto.FriendEnergyInfo>.ValueCollection friendGiveEnergyData = FriendManager.Instance.FriendGiveEnergys;
            foreach (proto.FriendEnergyInfo e in friendGiveEnergyData)
            {
                if (e == null)
                    continue;
                if (!FriendManager.Instance.isFriend(e.target))
                    continue;
                friendData.Add(e);
            }


            containerScrollView.SetDataList(friendData, 0);
        }
    }
}
