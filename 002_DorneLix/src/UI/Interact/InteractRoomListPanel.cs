/*
 * Shows the room list returned by the server in two tabs: a paged list of rooms and a scroll list
 * of the players in the player's current room. Open stores the MSG_SC_GetRoomList and shows the
 * first page. Arrows and tab clicks re-read that stored message, so nothing changes on screen
 * until Open is called with a newer one. Room pages are filled by a fixed set of InteractRoomItem
 * slots, and player rows are created by the scroll view, each getting a hero prefab through
 * CallBack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DorneLix.Interact;

using proto;

namespace DorneLix.UI.Interact
{
    public class InteractRoomListPanel : Panel
    {
        [Serializable]
        public class ShowPart
        {
            public GameObject middle;
            public GameObject bottom;

            /// <summary>
            /// Write-only switch that shows or hides both halves of a tab's content together.
            /// </summary>
            public bool Show
            {
                set
                {
                    middle.SetActive(value);
                    bottom.SetActive(value);
                }
            }
        }

        public ContainerTabGroup tabGroup;

        public ContainerScrollView scrollView;

        public List<InteractRoomItem> roomItemList;

        public GameObject[] ObjSmallArrows;

        public GameObject[] objBigArrows;

        public UILabel lbCurrentPage;

        public ShowPart room; 

        public ShowPart player;

        public GameObject btnFresh;
      
        public GameObject objPrefabRoom;

        public GameObject objPrefabPlayer;

        /// <summary>
        /// Number of pages the big arrows jump.
        /// </summary>
        public int perRoomPageNum;

        /// <summary>
        /// Open hides the big arrows once room_count reaches this number.
        /// </summary>
        public int ShowQuickPageBtnLimitNum;

        private GameObject mMainHeroPrefab;

        private int mCurrentPageIndex;

        private int mLastPageIndex = -1;

        private int mMaxPageIndex;

        /// <summary>
        /// Last room list passed to Open; every refresh reads it, so Open must come before any
        /// arrow, tab or refresh click.
        /// </summary>
        MSG_SC_GetRoomList mRoomMessage;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            mMainHeroPrefab = (GameObject)GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square");

            tabGroup.Init<RadioBtnFilter>(false);
            tabGroup.ElementClick = RefreshPages;

            // Infinite mode reuses a pool of player rows, and CallBack runs for each newly created
            // row.
            scrollView.Init(objPrefabPlayer.gameObject, 1f, 0f, 0f);
            scrollView.InfiniteElementNewCallbackEvent = CallBack;
            scrollView.SetInfiniteMode();
            for (int i = 0; i < ObjSmallArrows.Length; i++)
            {
                int index = i;
                UIEventListener.Get(ObjSmallArrows[i]).onClick = (GameObject go) =>
                {
                    SmallArrowClick(index);
                };
            }
            for (int i = 0; i < ObjSmallArrows.Length; i++)
            {
                int index = i;
                UIEventListener.Get(objBigArrows[i]).onClick = (GameObject go) =>
                {
                    BigArrowClick(index);
                };
            }

            for (int i = 0; i < roomItemList.Count; i++)
            {
                // Each room item must be initialised before Open, because UpdateInfo relies on the
                // table data that Init loads.
                roomItemList[i].Init();
            }
            UIEventListener.Get(btnFresh).onClick = FreshClick;
        }

        public void Open(MSG_SC_GetRoomList message)
        {
            mRoomMessage = message;
            Show = true;
            // The first tab is selected, and the room and player parts are then set directly
            // below.
            tabGroup.SelectBtn(0);
            mCurrentPageIndex = 0;
            // Ten rooms per page. For example, room_count 40 gives last index 3 and a "/4" label.
            // A partial last page counts as a page; with no rooms the value is -1.
            mMaxPageIndex = (message.room_count + 9) / 10 - 1;
            if (message.room_count >= ShowQuickPageBtnLimitNum)
            {
                for (int i = 0; i < objBigArrows.Length; i++)
                {
                    objBigArrows[i].SetActive(false);
                }
            }

            UpdateRoomList();
            room.Show = true;
            player.Show = false;
        }

        public void Close()
        {
            Show = false;
            mCurrentPageIndex = 0;
            mLastPageIndex = -1;
        }

        public void SmallArrowClick(int index)
        {
            // Index 0 is the back arrow and index 1 the forward arrow; both stop at the first and
            // last page.
            if (index == 0 && mCurrentPageIndex > 0)
            {
                mCurrentPageIndex--;
            }
            if (index == 1 && mCurrentPageIndex < mMaxPageIndex)
            {
                mCurrentPageIndex++;
            }
            UpdateRoomList();
        }

        public void BigArrowClick(int index)
        {
            if (index == 0 && mCurrentPageIndex > 0)
            {
                // Big arrows move perRoomPageNum pages and clamp. For example, from page index 1
                // with a step of 5 and a last index of 3, forward lands on 3 and back lands on 0.
                mCurrentPageIndex = mCurrentPageIndex - perRoomPageNum;
                if (mCurrentPageIndex < 0)
                {
                    mCurrentPageIndex = 0;
                }
            }
            if (index == 1 && mCurrentPageIndex < mMaxPageIndex)
            {
                mCurrentPageIndex += perRoomPageNum;
                if (mCurrentPageIndex > mMaxPageIndex)
                {
                    mCurrentPageIndex = mMaxPageIndex;
                }
            }
            UpdateRoomList();
        }

        public void FreshClick(GameObject go)
        {
            // Rebuilds the player list from the stored message; no new room list is requested.
            UpdatePlayer();
        }

        public void RefreshPages(GameObject go)
        {
            RadioBtnFilter btn = tabGroup.GetSelectedBtn<RadioBtnFilter>();
            // FilterId 0 is the room tab and 1 the player tab; any other id hides both.
            room.Show = btn.FilterId == 0;
            player.Show = btn.FilterId == 1;

            if (btn.FilterId == 0)
            {
                UpdateRoomList();
            }
            if (btn.FilterId == 1)
            {
                UpdatePlayer();
            }
        }

        void CallBack(ContainerElementTypeBase element)
        {
            InteractPlayerItem unit = (InteractPlayerItem)element;
            // Every newly created row gets its hero square here, before the scroll view binds data
            // to it.
            unit.InstanciateHeroPrefab(mMainHeroPrefab);
        }

        private void UpdateRoomList()
        {
            for (int i = 0; i < roomItemList.Count; i++)
            {
                // Slot i on page p shows room p*10+i, so roomItemList is meant to hold ten items.
                // Slots past info.Count are hidden.
                int index = mCurrentPageIndex * 10 + i;
                bool hasRoom = index >= 0 && index < mRoomMessage.info.Count;
                roomItemList[i].gameObject.SetActive(hasRoom);
                if (hasRoom)
                {
                    roomItemList[i].UpdateInfo(index, mRoomMessage);
                }
            }
            // The total shown is the page count from room_count, while slots are hidden according
            // to info.Count.
            lbCurrentPage.text = string.Format("{0}/{1}", mCurrentPageIndex + 1, (mRoomMessage.room_count + 9) / 10);
            mLastPageIndex = mCurrentPageIndex;
        }

        private void UpdatePlayer()
        {
            scrollView.HideAll();
            List<object> totals = new List<object>();
            int id = InterActSceneManager.Instance.roomId;
            // Players come from the room the local player is in, not from the page being viewed; a
            // room id out of range gives an empty list.
            if (id >= 0 && id < mRoomMessage.info.Count)
            {
                InteractRoomInfo info = mRoomMessage.info[id];
                for (int j = 0; j < info.players.Count; j++)
                {
                    totals.Add(info.players[j]);
                }
            }
            scrollView.SetDataList(totals, 0);
        }
    }
}
