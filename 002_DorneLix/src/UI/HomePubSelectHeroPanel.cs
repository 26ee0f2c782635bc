/*
 * Lets the player choose one active hero to send into a pub building, then sends the join request.
 * Open stores the building and fills an infinite scroll list whose rows hold up to four heroes
 * each. The row callback clones the hero prefab and routes each hero's click to IconClick.
 * IconClick checks the hero's lock: a free hero becomes the selection, a totem-locked hero offers
 * to unload it, an expedition-locked hero only gets a notice, and a pub-locked hero offers to
 * visit the home that holds it. The go button sends the join request for the selected hero, and a
 * totem-unload event reruns the selection for the slot clicked last.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.Table;
using table;
using DorneLix.Adam;
namespace DorneLix.UI
{
    public class HomePubSelectHeroPanel : Panel
    {
        public ContainerScrollView containerScrollView;
        public GameObject slotItem;

        public GameObject goBtn;

        public UILabel needMoneyNum;

        private GameObject gridHero;

        private Int32 needNum = 12;
        /// <summary>
        /// Set only by SelectHero from the last clicked slot; GoBtnClick and HasSelected read it.
        /// </summary>
        private UserHero selectedUserHero = null;
        private PubBuilding pubBuilding = null;
        /// <summary>
        /// Last clicked hero item, kept even when the hero is locked so that a later totem-unload
        /// event can select it.
        /// </summary>
        private HomeExpeditionItem clickSlot;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square");
        }

        protected override void OnEventSetup()
        {
            gridHero = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            UIEventListener.Get(goBtn).onClick = GoBtnClick;
            containerScrollView.Init(slotItem);
            // The scroll view calls CallBack for each row element it creates in infinite mode.
            containerScrollView.InfiniteElementNewCallbackEvent = CallBack;
            containerScrollView.SetInfiniteMode();

            // When this event fires, the slot clicked last is selected, so a totem-locked hero
            // clicked earlier can still become the selection.
            GameEvent.Subscribe(GameEvent.UpdateHomeTotemOffHeroMsg, RefreshMsgData);
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.UpdateHomeTotemOffHeroMsg, RefreshMsgData);
        }

        private void RefreshMsgData(int e, params object[] p)
        {
            SelectHero();
        }

        /// <summary>
        /// For each new row, clones the hero prefab into it and sets the click handler on every
        /// slot that holds a hero item; empty slots get no handler.
        /// </summary>
        private void CallBack(ContainerElementTypeBase element)
        {
            HomeExpeditionItemRoot itemRoot = (HomeExpeditionItemRoot)element;
            if (itemRoot != null)
            {
                itemRoot.CloneItem(gridHero);
                for (int i = 0; i < itemRoot.heroItems.Count; ++i)
                {
                    if (itemRoot.heroItems[i].heroItem != null)
                    {
                        itemRoot.heroItems[i].HeroClick = IconClick;
                    }
                }
            }
        }

        /// <summary>
        /// The join request carries the selected hero's record id; with no selection, only a notice
        /// is shown.
        /// </summary>
        private void GoBtnClick(GameObject go)
        {
            if (selectedUserHero != null)
            {
                HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(pubBuilding.building_index, HomeBuildingOperType.HOME_OPER_PUB_JOIN, selectedUserHero.heroRecord.id);
            }
            else
            {
                UIManager.Instance.Notice(StringTable.getValue("D_HOME_EXPEDITION_SELECT_TIPS"));
            }
        }


        public void Open(PubBuilding pubBuilding_)
        {
            this.pubBuilding = pubBuilding_;
            // With no building or no pub proxy the panel hides and RefreshData is skipped, since
            // it reads the proxy's config without a null check.
            if (this.pubBuilding == null || this.pubBuilding.homePubProxy == null)
            {
                this.Show = false;
                return;
            }
            this.Show = true;
            RefreshData();
        }

        private void RefreshData()
        {

            this.needMoneyNum.text = pubBuilding.homePubProxy.homeConfigPubRecord.join_cost.ToString();
            containerScrollView.HideAll();
            UserHero[] userHeros = HeroManager.Instance.AllUserHero;

            List<object> sortList = new List<object>();
            List<UserHero> orignList = new List<UserHero>();
            // Only active heroes with a hero table record are offered.
            for (int i = 0; i < userHeros.Length; ++i)
            {
                UserHero hero = userHeros[i];
                if (!hero.IsActive)
                {
                    continue;
                }
                HeroRecord record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
                if (record == null)
                {
                    continue;
                }
                orignList.Add(hero);
            }
            orignList.Sort(CompareHero);
            List<UserHero> sigleList = null;
            Int32 iIndex = -1;
            // Splits the sorted heroes into rows of four: a new row starts at each multiple of 4,
            // so 10 heroes give rows of 4, 4 and 2.
            for (int i = 0; i < orignList.Count; ++i)
            {
                if (i % 4 == 0 && (i / 4) != iIndex)
                {
                    iIndex = i / 4;
                    sigleList = new List<UserHero>();
                    sortList.Add(sigleList);
                }

                if ((i / 4) == iIndex)
                {
                    sigleList.Add(orignList[i]);
                }
            }

            // Each element is a row list, which CallBack and the row type turn into up to four
            // hero slots.
            containerScrollView.SetDataList(sortList);
        }

        /// <summary>
        /// Builds a string key of lock value + 1, rarity, and a three-digit id, then compares the
        /// keys. So heroes order by lock state, then rarity, then id: lock 0, rarity 3 and id 42
        /// give "13042". The order matches numeric order only while lock + 1 and rarity are single
        /// digits and id is at most 999.
        /// </summary>
        private Int32 CompareHero(UserHero left, UserHero right)
        {
            string l = String.Format("{0:D1}{1:D1}{2:D3}", (Int32)HomeManager.Instance.HasHeroLock(left.heroRecord.id) + 1, left.heroRecord.ratity, left.heroRecord.id);
            string r = String.Format("{0:D1}{1:D1}{2:D3}", (Int32)HomeManager.Instance.HasHeroLock(right.heroRecord.id) + 1, right.heroRecord.ratity, right.heroRecord.id);

            return l.CompareTo(r);
        }

        /// <summary>
        /// Does nothing until a slot has been clicked. It redraws lock state and clears the
        /// highlight on every hero in every row, then highlights only the clicked slot.
        /// </summary>
        private void SelectHero()
        {
            if (clickSlot != null)
            {
                selectedUserHero = clickSlot.userHero;
                List<ContainerElementTypeBase> allGo = containerScrollView.GetAllElement();
                for (int i = 0; i < allGo.Count; ++i)
                {
                    HomeExpeditionItemRoot root = allGo[i] as HomeExpeditionItemRoot;
                    if (root != null && root.heroItems != null)
                        for (int j = 0; j < root.heroItems.Count; ++j)
                        {
                            root.heroItems[j].RefreshLockType();
                            root.heroItems[j].RefreshSelected(false);
                        }
                }

                clickSlot.RefreshSelected(true);
            }
        }

        private void IconClick(GameObject go)
        {
            // The clicked object is a child of the hero item, so the item is found by searching
            // its parents.
            HomeExpeditionItem slot = go.GetComponentInParent<HomeExpeditionItem>();
            if (slot != null)
            {
                // Recorded before the lock check, so a locked hero also becomes the pending slot.
                this.clickSlot = slot;
                proto.HomeHeroLockType heroLock = HomeManager.Instance.HasHeroLock(slot.userHero.heroRecord.id);
                switch (heroLock)
                {
                    case proto.HomeHeroLockType.HOME_HERO_LOCK_NONE:
                        SelectHero();
                        break;
                    case proto.HomeHeroLockType.HOME_HERO_LOCK_TOTEM:
                        {
                            List<PopupWindowPanel.BtnSetup> listBtns = new List<PopupWindowPanel.BtnSetup>();
                            listBtns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) =>
                            {
                            }, true));
                            listBtns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (go_) =>
                            {
                                // Lock info is fetched again when OK is pressed. Its target is
                                // sent as the building index and target_index as the parameter of
                                // the unload operation.
                                HomeHeroLockInfo lockInfo = HomeManager.Instance.GetHeroLockInfo(slot.userHero.heroRecord.id);
                                if (lockInfo != null)
                                {
                                    HomeManager.Instance.Send_MSG_CS_HomeBuildingOper((Int32)lockInfo.target, HomeBuildingOperType.HOME_OPER_UNLOAD_TOTEM_ARMOR, lockInfo.target_index);
                                }
                            }, true));
                            UIManager.Instance.PopupWindow(null, StringTable.getValue("D_HOME_LOCK_TOTEM_TIPS"), listBtns);
                        }
                        break;
                    case proto.HomeHeroLockType.HOME_HERO_LOCK_PUILDING_EXPITION:
                        {
                            // Expedition-locked heroes can only be reported; nothing else is
                            // offered.
                            UIManager.Instance.Notice(StringTable.getValue("D_HOME_LOCK_EXPEDITION_TIPS"));
                        }

                        break;
                    case proto.HomeHeroLockType.HOME_HERO_LOCK_BUILDING_PUB:
                        {
                            // userInfo is shared between the message text and the OK handler, and
                            // OK sets it again from fresh lock info.
                            BasicUserInfo userInfo = null;
                            List<PopupWindowPanel.BtnSetup> listBtns = new List<PopupWindowPanel.BtnSetup>();
                            listBtns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) =>
                            {
                            }, true));
                            listBtns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (go_) =>
                            {
                                HomeHeroLockInfo lockInfo = HomeManager.Instance.GetHeroLockInfo(slot.userHero.heroRecord.id);
                                if (lockInfo != null)
                                {
                                    userInfo = BasicUserManager.Instance.GetBasicUser(lockInfo.target);
                                    if (userInfo != null)
                                    {
                                        // Enters the home of the player whose pub holds the hero,
                                        // then closes this panel.
                                        HomeManager.Instance.Send_MSG_CS_Enter_Home(userInfo.guid);
                                        this.Show = false;
                                    }
                                }

                            }, true));
                            HomeHeroLockInfo pubLockInfo = HomeManager.Instance.GetHeroLockInfo(slot.userHero.heroRecord.id);
                            if (pubLockInfo != null)
                            {
                                userInfo = BasicUserManager.Instance.GetBasicUser(pubLockInfo.target);
                            }
                            // If the holder's user info is unknown, the message shows an empty
                            // name.
                            string name = string.Empty;
                            if (userInfo != null)
                            {
                                name = userInfo.name;
                            }
                            UIManager.Instance.PopupWindow(null, String.Format(StringTable.getValue("D_HOME_LOCK_PUB_TIPS"), name), listBtns);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Compares by reference with the current selection.
        /// </summary>
        public Boolean HasSelected(UserHero userHero)
        {
            return this.selectedUserHero == userHero;
        }
    }
}
