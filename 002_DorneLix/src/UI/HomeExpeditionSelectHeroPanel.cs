/*
 * Lets the player choose heroes for one building's expedition and send them to the server. Open
 * stores the building and the hero cap, clears the selection and rebuilds the hero list.
 * RefreshData filters and sorts that list and packs it into rows of four for an infinite scroll
 * view, and CallBack fills each row element with hero icons wired to IconClick. Clicks, quick
 * select and the totem event all change the single selectedUserHero list, after which the count
 * label and quick-select effect are redrawn. GoBtnClick sends the chosen hero ids, and the panel
 * hides when HomeHideExpedition fires.
 */
using UnityEngine;
using DorneLix.Adam;
using DorneLix.Locale;
using DorneLix.Table;
using System.Collections.Generic;
using proto;
using System.Linq;
using table;

namespace DorneLix.UI
{
    public class HomeExpeditionSelectHeroPanel : Panel
    {
        public UILabel detail;
        public ContainerScrollView containerScrollView;
        public GameObject slotItem;
        public GameObject quickSelectBtn;
        public EffectPoint quickEffect;
        public GameObject goBtn;
        public UILabel selectNum;
        /// <summary>
        /// Hero icon prefab, fetched in OnEventSetup from the resource requested in OnLoadRes;
        /// CallBack clones it into every row, so it has to be loaded before any row is built.
        /// </summary>
        GameObject gridHero;

        /// <summary>
        /// Chosen heroes in the order they were picked; GoBtnClick sends their ids in this same
        /// order.
        /// </summary>
        List<UserHero> selectedUserHero = new List<UserHero>();
        /// <summary>
        /// Eligible heroes in display order, rebuilt by RefreshData; quick select walks this order.
        /// </summary>
        List<UserHero> userHeros = new List<UserHero>();

        int buildingIndex;
        /// <summary>
        /// Selection cap; the 12 only holds until Open replaces it with the building's maximum.
        /// </summary>
        int needNum = 12;
        /// <summary>
        /// Last slot the player clicked. It stays set between clicks because SelectHero, including
        /// the call from the event handler, always toggles this slot.
        /// </summary>
        HomeExpeditionItem clickSlot;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            gridHero = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            UIEventListener.Get(quickSelectBtn).onClick = QuickSelectBtnClick;
            UIEventListener.Get(goBtn).onClick = GoBtnClick;

            //右侧
            containerScrollView.Init(slotItem, 1, 0, 0);
            // Each element the infinite scroll view creates is handed to CallBack to fill its
            // icons.
            containerScrollView.InfiniteElementNewCallbackEvent = this.CallBack;
            containerScrollView.SetInfiniteMode();
            // Both subscriptions are removed in OnDestroy; otherwise the event would keep calling
            // into a destroyed panel.
            GameEvent.Subscribe(GameEvent.UpdateHomeTotemOffHeroMsg, RefreshMsgData);
            GameEvent.Subscribe(GameEvent.HomeHideExpedition, ClosePanel);
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.UpdateHomeTotemOffHeroMsg, RefreshMsgData);
            GameEvent.Unsubscribe(GameEvent.HomeHideExpedition, ClosePanel);
        }

        /// <summary>
        /// Runs on UpdateHomeTotemOffHeroMsg and toggles the last clicked slot, just as a direct
        /// click on an unlocked hero does. It does nothing if no slot has been clicked yet.
        /// </summary>
        void RefreshMsgData(int e,object[] p)
        {
            SelectHero();
        }

        void ClosePanel(int e, object[] p)
        {
            Show = false;
        }


        /// <summary>
        /// Fills one row element: it clones the hero prefab into the row and hooks IconClick only
        /// on positions that received a hero, so empty positions get no click handler.
        /// </summary>
        void CallBack(ContainerElementTypeBase element)
        {
            var item_root = (HomeExpeditionItemRoot)element;
            if (item_root != null)
            {
                item_root.CloneItem(gridHero);
                for (int i = 0; i < item_root.heroItems.Count; i++)
                {
                    if (item_root.heroItems[i].heroItem != null)
                        item_root.heroItems[i].HeroClick = IconClick;
                }
            }
        }

        /// <summary>
        /// Fills the remaining places in sorted order, skipping locked heroes and ones already
        /// chosen, and stops at the cap; earlier picks are kept. Example: with a cap of 5 and 2
        /// already chosen, it adds the first 3 free unlocked heroes.
        /// </summary>
        void QuickSelectBtnClick(GameObject go)
        {
            for (int i = 0; i < userHeros.Count; i++)
            {
                if (HomeManager.Instance.HasHeroLock(userHeros[i].heroRecord.id) != HomeHeroLockType.Home_HeroLockType_None)
                    continue;
                if (selectedUserHero.Contains(userHeros[i]))
                    continue;
                if (selectedUserHero.Count < needNum)
                    selectedUserHero.Add(userHeros[i]);
                else
                    break;
            }

            //刷新界面选中
            List<ContainerElementTypeBase> allScrollItem = containerScrollView.GetAllElement();
            // Redraws the selected mark on every element the scroll view returns, since quick
            // select can change heroes in many rows at once.
            for (int j = 0; j < allScrollItem.Count; j++)
            {
                HomeExpeditionItemRoot heroItemRoot = allScrollItem[j] as HomeExpeditionItemRoot;
                if (heroItemRoot == null)
                    continue;
                if (heroItemRoot.heroItems != null)
                {
                    for (int k = 0; k < heroItemRoot.heroItems.Count; k++)
                    {
                        heroItemRoot.heroItems[k].RefreshSelected(HasSelected(heroItemRoot.heroItems[k].userHero));
                    }
                }                
            }
            RefreshSelectedNum();
            RefreshQuickSelectEffect();
        }

        /// <summary>
        /// Sends the begin-expedition operation for this building with the chosen hero ids, after
        /// which the panel stays open. With nothing chosen, only a notice is shown.
        /// </summary>
        void GoBtnClick(GameObject go)
        {
            if (selectedUserHero.Count > 0)
            {
                List<int> heroIndexs = new List<int>();
                for (int i = 0; i < selectedUserHero.Count; i++)
                {
                    heroIndexs.Add(selectedUserHero[i].heroRecord.id);
                }
                HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(buildingIndex, HomeBuildingOperType.Home_BuildingOper_ExpeditionBegin, heroIndexs);

                //播放成功音效
                UISound.Play(UISound.Success);
            }
            else
            {
                UIManager.Instance.Notice(StringTable.getValue("D_HOME_EXPEDITION_SELECT_TIPS"));
            }
        }

        /// <summary>
        /// Must run before the panel is used, so that buildingIndex and needNum are set. The
        /// selection is cleared every time, so reopening starts empty.
        /// </summary>
        public void Open(int build_index, int max_num)
        { 
            buildingIndex = build_index;
            needNum = max_num;
            selectedUserHero.Clear();
            this.Show = true;
            detail.text = string.Format(StringTable.getValue("D_HOME_EXPEDITION_LIMIT"), TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 18));
            RefreshData();
            RefreshSelectedNum();
            RefreshQuickSelectEffect();
        }

        /// <summary>
        /// The quick-select highlight shows only while nothing is chosen and at least one eligible
        /// hero exists.
        /// </summary>
        void RefreshQuickSelectEffect()
        {
            var active = false;
            if (selectedUserHero.Count == 0 && userHeros.Count > 0)
                active = true;
            quickEffect.gameObject.SetActive(active);
        }

        /// <summary>
        /// Rebuilds userHeros from all the user's heroes, keeping those that are active, have a
        /// hero table record and reach the level read from the global constants. The scroll view is
        /// cleared first so old rows don't linger.
        /// </summary>
        void RefreshData()
        {
            containerScrollView.HideAll();
            UserHero[] allHero = HeroManager.Instance.AllUserHero;
            List<object> allDataList = new List<object>();
            userHeros.Clear();
            for (int i = 0; i < allHero.Length; i++)
            {
                var hero = allHero[i];
                if (!hero.IsActive)//未激活的英雄不能上阵
                    continue;
                var heroRecordInfo = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
                if (heroRecordInfo == null)
                    continue;
                if (hero.Level < TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 20))
                    continue;
                userHeros.Add(hero);
            }
            userHeros.Sort(CompareHero);

            List<UserHero> rowList = null;
            int row = -1;
            // Packs the sorted list into rows of four, one inner list per scroll element. Example:
            // 10 heroes give rows of 4, 4 and 2, with a new row started at i = 0, 4 and 8.
            for (int i = 0; i < userHeros.Count; i++)
            {
                if (i % 4 == 0 && i / 4 != row)
                {
                    row = i / 4;
                    rowList = new List<UserHero>();
                    allDataList.Add(rowList);
                }
                if (i / 4 == row)
                {
                    rowList.Add(userHeros[i]);
                }
            }
            containerScrollView.SetDataList(allDataList);
        }

        /// <summary>
        /// Builds a text key from the lock type plus one, the rarity and the id, then compares the
        /// keys as strings. Lock type therefore decides first, then rarity, then id. Example: lock
        /// value 0, rarity 3 and id 25 give the key 13025.
        /// </summary>
        int CompareHero(UserHero left, UserHero right)
        {
            string leftkey = string.Format("{0:D1}{1:D1}{2:D3}", (int)HomeManager.Instance.HasHeroLock(left.heroRecord.id) + 1, left.heroRecord.ratity, left.heroRecord.id);
            string rightkey = string.Format("{0:D1}{1:D1}{2:D3}", (int)HomeManager.Instance.HasHeroLock(right.heroRecord.id) + 1, right.heroRecord.ratity, right.heroRecord.id); 

            return leftkey.CompareTo(rightkey);
        }

        /// <summary>
        /// Toggles clickSlot in the selection, then updates that slot's mark, the count label and
        /// the quick-select effect. It does not check the cap; IconClick does that before calling
        /// it.
        /// </summary>
        void SelectHero()
        {
            if (clickSlot != null)
            {
                if (HasSelected(clickSlot.userHero))
                {
                    selectedUserHero.Remove(clickSlot.userHero);
                }
                else
                {
                    selectedUserHero.Add(clickSlot.userHero);
                }
                clickSlot.RefreshSelected(HasSelected(clickSlot.userHero));
                RefreshSelectedNum();
                RefreshQuickSelectEffect();
            }
        }

        public bool HasSelected(UserHero userHero)
        {
            return selectedUserHero.Contains(userHero);
        }

        void RefreshSelectedNum()
        {
            // Example: 3 chosen with a cap of 12 shows the prefix followed by 3/12.
            selectNum.text = StringTable.getValue("D_HOME_EXPEDITION_SELECT_NUM") + selectedUserHero.Count + "/" + needNum;
        }

        /// <summary>
        /// Finds the HomeExpeditionItem above the clicked icon and records it as clickSlot before
        /// any check, so a later toggle acts on it.
        /// </summary>
        void IconClick(GameObject go)
        {
            HomeExpeditionItem slot = go.GetComponentInParent<HomeExpeditionItem>();
            if (slot != null)
            {
                clickSlot = slot;
                // Adding is refused with a notice once the cap is full, but deselecting an already
                // chosen hero is still allowed.
                if (!HasSelected(slot.userHero) && selectedUserHero.Count >= needNum)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_HOME_TANXIANDUI05"));
                    return;
                }
                // Only unlocked heroes are toggled here; the other lock types show a notice or a
                // confirmation popup instead.
                switch (HomeManager.Instance.HasHeroLock(slot.userHero.heroRecord.id))
                {
                    case HomeHeroLockType.Home_HeroLockType_None:
                        SelectHero();
                        break;
                    case HomeHeroLockType.Home_HeroLockType_UnLockTotem:
                        List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();
                        btnSetups.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) => { return; }));
                        // Confirming asks the server to activate the totem that holds this hero,
                        // using the lock info's target and index; no hero is selected at this
                        // point.
                        btnSetups.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (go_) =>
                        {
                            HomeHeroLockInfo lc = HomeManager.Instance.GetHeroLockInfo(slot.userHero.heroRecord.id);
                            if (lc != null)
                            {
                                HomeManager.Instance.Send_MSG_CS_HomeBuildingOper((int)lc.target, HomeBuildingOperType.Home_BuildingOper_ActiveHeroTotem, lc.target_index);
                            }
                        }));
                        UIManager.Instance.PopupWindow(null, StringTable.getValue("D_HOME_LOCK_TOTEM_TIPS"), btnSetups);
                        break;
                    case HomeHeroLockType.Home_HeroLockType_UnLockExpedition:
                        UIManager.Instance.Notice(StringTable.getValue("D_HOME_LOCK_EXPEDITION_TIPS"));
                        break;
                    case HomeHeroLockType.Home_HeroLockType_UnLockPub:
                        BasicUserInfo basic = null;
                        List<PopupWindowPanel.BtnSetup> btnSetups1 = new List<PopupWindowPanel.BtnSetup>();
                        btnSetups1.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) => { return; }));
                        // Confirming looks up the user named by the lock target and, if that user
                        // is found, enters their home and hides this panel.
                        btnSetups1.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (go_) =>
                        {
                            HomeHeroLockInfo lc = HomeManager.Instance.GetHeroLockInfo(slot.userHero.heroRecord.id);
                            if (lc != null)
                            {
                                basic = BasicUserManager.Instance.GetBasicUser(lc.target);
                                if (basic != null)
                                {
                                    HomeManager.Instance.Send_MSG_CS_Enter_Home(basic.guid);
                                    this.Show = false;
                                }
                            }
                        }));
                        string name = string.Empty;
                        if (basic != null)
                            name = basic.name;
                        UIManager.Instance.PopupWindow(null, string.Format(StringTable.getValue("D_HOME_LOCK_PUB_TIPS"), name), btnSetups1);
                        break;
                    default:
                        break;
                }

            }
        }
    }
}
