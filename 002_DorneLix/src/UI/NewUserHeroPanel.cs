/*
 * Shows the player's hero roster in an infinite scroll list. RefreshHeroList builds a
 * UserHeroAdapter for each outputtable hero that passes the occupation filter and takes its state
 * from the Main lineup or its summon fragments. It then sorts with CompareHero, applies an
 * optional middleware and splits the result into rows of three for ContainerScrollView. CallBack
 * gives new rows their icons and click handler, and a card click either sends a summon request or
 * opens a strengthen or detail panel. The occupation tabs toggle selectOccupationTypeCatch, where
 * -1 means no filter, and every change rebuilds the list.
 */
using UnityEngine;
using DorneLix.Network;
using DorneLix.Table;
using proto;
using System.Text;
using table;
using System.Collections.Generic;
using System;
using System.Linq;
using static HyperlinkSystem;
namespace DorneLix.UI
{
    /// <summary>
    /// 英雄界面
    /// </summary>
    public class NewUserHeroPanel : Panel
    {
        public GameObject closeBtn;
        //页签
        public UIToggle[] occupationTabs;
        //容器
        public ContainerScrollView containerScrollView;
        /// <summary>
        /// Row template passed to the scroll view. CallBack casts each row it creates to
        /// NewUserHeroFourRoot.
        /// </summary>
        public GameObject heroItem;
        //英雄图标
        GameObject gridHeroRectangle;
        //当前选中职业
        int selectOccupationTypeCatch = -1;

        protected override void OnLoadRes()
        {
            // Must match the path read back in OnEventSetup.
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_Rectangle", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            gridHeroRectangle = GetLoadRes("Prefabs_UI/Common/new_grid_hero_Rectangle") as GameObject;


            UIEventListener.Get(closeBtn).onClick += OnCloseClick;

            for (int i = 0; i < occupationTabs.Length; ++i)
            {
                // The tab index is stored as the listener parameter and read back by
                // ChangeOccupation. Every tab starts unselected to match the -1 filter.
                UIEventListener eventListener = UIEventListener.Get(occupationTabs[i].gameObject);
                eventListener.onClick += (go) => { ChangeOccupation(go); };
                eventListener.parameter = i;
                occupationTabs[i].value = false;
            }

            // In infinite mode the scroll view creates elements on demand and calls CallBack for
            // each new one.
            containerScrollView.Init(heroItem.gameObject, 1, 0, 0);
            containerScrollView.InfiniteElementNewCallbackEvent = CallBack;
            containerScrollView.SetInfiniteMode();
        }

        protected override void OnDestroy()
        {
        }

        /// <summary>
        /// Compares two rows by the sum of their adapters' numeric states. Every position up to at
        /// least four is counted, and each empty one adds 7. Example: a row of two adapters with
        /// states 1 and 2 sums to 1 + 2 + 7 + 7 = 17.
        /// </summary>
        private int SortItem(object left, object right)
        {
            List<UserHeroAdapter> v1 = left as List<UserHeroAdapter>;
            List<UserHeroAdapter> v2 = right as List<UserHeroAdapter>;

            if (v1 != null && v2 != null)
            {
                int sumV1 = 0;
                int maxcount = Mathf.Max(v1.Count, 4);
                for (int i = 0; i < maxcount; ++i)
                {

                    if (v1.Count > i)
                    {
                        sumV1 += (int)v1[i].onLineType;

                    }
                    else
                    {
                        sumV1 += 7;

                    }
                }
                int sumV2 = 0;
                for (int i = 0; i < Mathf.Max(v2.Count, 4); ++i)
                {

                    if (v2.Count > i)
                    {
                        sumV2 += (int)v2[i].onLineType;

                    }
                    else
                    {
                        sumV2 += 7;

                    }
                }
                return sumV1.CompareTo(sumV2);
            }
            return 0;
        }

        /// <summary>
        /// Prepares each newly created row. The icon is built once per card, and the click handler
        /// goes only to cards that got an icon. Only a null element reaches the log branch.
        /// </summary>
        private void CallBack(ContainerElementTypeBase element)
        {
            NewUserHeroFourRoot tmpSlot = (NewUserHeroFourRoot)element;
            if (tmpSlot != null)
            {
                tmpSlot.CloneItem(gridHeroRectangle);
                for (int i = 0; i < tmpSlot.heroItems.Count; ++i)
                {
                    if (tmpSlot.heroItems[i].heroItem != null)
                    {
                        tmpSlot.heroItems[i].HeroClick = OnHeroIconClick;
                    }
                }
            }
            else
            {
                Debug.Log("slot==null");
            }
        }

        /// <summary>
        /// Checks run in order. No adapter ignores the click, and a hero whose table record has
        /// hero_finish 0 shows a coming-soon notice. A summonable hero sends a summon request, and
        /// any other hero opens the strengthen panel if active or the detail panel if not. A hero
        /// missing from HeroManager makes the last two branches do nothing.
        /// </summary>
        void OnHeroIconClick(GameObject go)
        {
            NewUserHeroItem tmpHero = go.GetComponent<NewUserHeroItem>();
            if (tmpHero != null)
            {
                if (tmpHero.userHeroAdapter == null)
                {
                    return;
                }
                if (tmpHero.userHeroAdapter != null)
                {
                    HeroRecord heroTable = TableManager.Instance.hero_.GetRecord(tmpHero.userHeroAdapter.heroId);
                    if (heroTable != null && heroTable.hero_finish == 0)
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_USER_HERO_COMING_SOON"));
                        return;
                    }
                    //可召唤英雄直接召唤
                    if (tmpHero.userHeroAdapter.onLineType == HeroGetOrOnLineType.canCallOut)
                    {

                        UserHero tmpHeroData = HeroManager.Instance.GetUserHeroByID(tmpHero.userHeroAdapter.heroId);
                        if (tmpHeroData != null)
                        {
                            MSG_CS_HeroSummon exitTaskPvp = new MSG_CS_HeroSummon();
                            // The request carries the hero's grid_index, not its hero id.
                            exitTaskPvp.id = tmpHeroData.RawInfo.grid_index;
                            NetworkManager.Instance.SendMessage(exitTaskPvp);
                        }
                    }
                    //其他类型打开详情
                    else
                    {
                        //已激活打开详情
                        UserHero hero = HeroManager.Instance.GetUserHeroByID(tmpHero.userHeroAdapter.heroId);
                        if (hero != null)
                        {
                            if (hero.IsActive == true)
                            {
                                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>((Panel p) =>
                                {
                                    ((NewHeroStrengthenPanel)p).Open(hero);
                                }));
                            }
                            //未激活打开详情
                            else
                            {
                                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>((Panel p) =>
                                {
                                    // The adapter is read when the panel finishes loading, not at
                                    // click time, so it is checked again inside the callback.
                                    if (tmpHero.userHeroAdapter != null)
                                    {
                                        ((NewHeroDetailPanel)p).Open(tmpHero.userHeroAdapter.heroId, true);
                                    }

                                }));
                            }
                        }

                    }

                }


            }
        }
        /// <summary>
        /// Clicking the selected tab again clears the filter to -1, and clicking another tab
        /// selects it. The toggles are then reset so at most that one is on, and the list is
        /// rebuilt.
        /// </summary>
        void ChangeOccupation(GameObject go)
        {
            int tempValue = (int)UIEventListener.Get(go).parameter;
            // Negative values other than -1 are ignored; the tab indices set in OnEventSetup are
            // never negative.
            if (tempValue < 0 && tempValue != -1)
            {
                return;
            }
            if (tempValue == selectOccupationTypeCatch)
            {
                selectOccupationTypeCatch = -1;
            }
            else
            {
                selectOccupationTypeCatch = tempValue;
            }
            for (int i = 0; i < occupationTabs.Length; ++i)
            {
                occupationTabs[i].value = (i == selectOccupationTypeCatch);
            }
            RefreshHeroList();

        }

        void OnCloseClick(GameObject go)
        {
            Show = false;
        }

        public void Open()
        {
            // The list is rebuilt before the panel is shown, so it opens with current data.
            RefreshHeroList();
            Show = true;
            //始终检测
            List<int> tempList = new List<int>();
            tempList.Add(-5);
            // The guide check receives the same list object that HaveHeroCanDoSamething was given.
            HeroManager.Instance.HaveHeroCanDoSamething(tempList);
            //指引触发 始终检测，不通过红点状态和功能开启状态
            GuideManager.Instance.SpecialGuideTriggerCheck((this).GetType().Name, tempList,true);
        }
        /// <summary>
        /// Receives the sorted list and returns the list that is grouped into rows, so it can
        /// filter, reorder or replace entries.
        /// </summary>
        public delegate List<UserHeroAdapter> HeroListMiddleware(List<UserHeroAdapter> list);

        /// <summary>
        /// 英雄列表排序，输出适配器里的容器数据内容，即内容信息分级处理
        /// </summary>
        public void RefreshHeroList(HeroListMiddleware middleware = null)
        {
            // Existing rows are hidden first, since the data list is rebuilt from scratch.
            containerScrollView.HideAll();
            List<UserHeroAdapter> tempHeroList = new List<UserHeroAdapter>();
            List<object> tempUserHeroList = new List<object>();
            foreach (var item in HeroManager.Instance.AllUserHero)
            {
                //空值判断
                if (item == null)
                {
                    continue;
                }
                //可输出
                else if (item.heroRecord.can_output != 0)
                {
                    //满足选中页签英雄 or 无筛选
                    if (selectOccupationTypeCatch == -1 || item.heroRecord.occupation == selectOccupationTypeCatch)
                    {
                        int tempOnLineIndex = -1;
                        // Heroes whose state stays init are left out. That happens when a hero is
                        // not in the Main lineup and either HeroManager cannot find it or, if it
                        // is inactive, it has no hero table record.
                        HeroGetOrOnLineType onLineType = GetHeroOnLineType(item.RawInfo.id, ref tempOnLineIndex);
                        if (onLineType != HeroGetOrOnLineType.init)
                        {
                            //添加英雄适配器
                            UserHeroAdapter tempHeroInfo = new UserHeroAdapter();
                            tempHeroInfo.heroId = item.RawInfo.id;
                            tempHeroInfo.onLineType = onLineType;
                            tempHeroInfo.onLineIndex = tempOnLineIndex;
                            // Only inactive heroes get slider values. Active heroes keep 0 and 0,
                            // which CompareHero reads as having enough fragments.
                            if (!item.IsActive)
                            {
                                tempHeroInfo.sliderMaxNum = item.heroRecord.summon_soul_num;
                                tempHeroInfo.sliderGetNum = item.SoulCnt;
                                

                            }
                            tempHeroList.Add(tempHeroInfo);
                        }
                    }
                }
            }
            //排序:主队，出战，闲置，不可召唤，可召唤
            tempHeroList.Sort(CompareHero);
            //此处对英雄列表做中间件处理，传入列表，传出列表
            if (middleware != null)
            {
                tempHeroList = middleware(tempHeroList);
            }
            //赋予排序后英雄数据
            List<UserHeroAdapter> tempSlotData = null;
            int temp = -1;
            for (int i = 0; i < tempHeroList.Count; i++)
            {
                // A new row starts at every multiple of three, so seven heroes give rows of
                // indices 0 to 2, 3 to 5, and 6 alone. An empty hero list produces no rows.
                if (i % 3 == 0 && i / 3 != temp)
                {
                    temp = i / 3;
                    tempSlotData = new List<UserHeroAdapter>();
                    tempUserHeroList.Add(tempSlotData);
                }
                if (i / 3 == temp)
                {
                    tempSlotData.Add(tempHeroList[i]);
                }
            }
            // Each element is one row's adapter list, later bound to a row through its BindData.
            containerScrollView.SetDataList(tempUserHeroList);

        }

        /// <summary>
        /// 英雄状态类型
        /// </summary>
        HeroGetOrOnLineType GetHeroOnLineType(int hero_id, ref int OnLineIndex)
        {

            // A hero in the Main lineup is tagged onLineMainFlag at position 0 and onLineHelpFlag
            // elsewhere, with OnLineIndex set to that lineup's index; other heroes keep the
            // caller's OnLineIndex. Otherwise an active hero becomes onLineNotFlag. An inactive
            // hero is judged by its fragments against summon_soul_num: with 50 needed, 50 or more
            // is canCallOut, 20 is colletHaveCnt and 0 is canCollet.
            HeroGetOrOnLineType onLineType = HeroGetOrOnLineType.init;
            //主力出站类型
            UserLineUpProxy mainLimitLineUp = LineUpManager.Instance.GetLineUpProxyByType(LineUpType.Main);
            List<LineUpPos> mainLineUpPosList = mainLimitLineUp.ListUpHeroList();

            for (int i = 0; i < mainLineUpPosList.Count; i++)
            {
                if (mainLineUpPosList[i].Hero != null && hero_id == mainLineUpPosList[i].Hero.RawInfo.id)
                {
                    OnLineIndex = (int)mainLimitLineUp.Info.lineup_index;
                    if (i == 0)
                    {
                        onLineType = HeroGetOrOnLineType.onLineMainFlag;
                    }
                    else
                    {
                        onLineType = HeroGetOrOnLineType.onLineHelpFlag;
                    }
                    // Stops at the first position holding this hero.
                    break;
                }
            }
            if (onLineType == HeroGetOrOnLineType.init)
            {
                UserHero tmpUserHerp = HeroManager.Instance.GetUserHeroByID(hero_id);
                if (tmpUserHerp != null)
                {
                    //未上阵
                    if (tmpUserHerp.IsActive == true)
                    {
                        onLineType = HeroGetOrOnLineType.onLineNotFlag;
                    }
                    else
                    {
                        HeroRecord heroTable = TableManager.Instance.hero_.GetRecord(hero_id);
                        if (heroTable != null)
                        {
                            if (tmpUserHerp.SoulCnt >= heroTable.summon_soul_num)
                            {
                                onLineType = HeroGetOrOnLineType.canCallOut;
                            }
                            else if (tmpUserHerp.SoulCnt < heroTable.summon_soul_num
                                && tmpUserHerp.SoulCnt > 0)
                            {
                                onLineType = HeroGetOrOnLineType.colletHaveCnt;
                            }
                            else
                            {
                                onLineType = HeroGetOrOnLineType.canCollet;
                            }

                        }
                    }


                }
            }

            return onLineType;

        }



        /// <summary>
        /// Orders adapters by the numeric value of their state.
        /// </summary>
        private int SortHero(object left, object right)
        {
            UserHeroAdapter v1 = left as UserHeroAdapter;
            UserHeroAdapter v2 = right as UserHeroAdapter;
            if (v1 != null && v2 != null)
            {
                return v1.onLineType.CompareTo(v2.onLineType);

            }
            return 0;
        }
        /// <summary>
        /// Compares the numeric keys built by SortHeroLong, smaller key first.
        /// </summary>
        private int CompareHeroLong(UserHeroAdapter left, UserHeroAdapter right)
        {
            long v1 = SortHeroLong(left);
            long v2 = SortHeroLong(right);
            return v1.CompareTo(v2);
        }


        /// <summary>
        /// Sorts heroes into three groups: inactive heroes with enough fragments, then active
        /// heroes, then inactive heroes still collecting. Within a group, lineup states up to
        /// onLineNotFlag come first by enum value, and every later state counts as 10. Remaining
        /// ties go by rarity, star, talent level, level, occupation and id, each negated so that
        /// larger values sort earlier.
        /// </summary>
        private int CompareHero(UserHeroAdapter left, UserHeroAdapter right)
        {

            UserHero vLeft = HeroManager.Instance.GetUserHeroByID(left.heroId);
            UserHero vRight = HeroManager.Instance.GetUserHeroByID(right.heroId);

                        int v1 = 10;
                        int v2 = 10;
                        // With the left hero inactive, the one whose fragment count reaches its
                        // maximum sorts first. If both score the same and the right hero is
                        // active, the left one goes first. Example: left at 50 of 50 and right
                        // active at 0 of 0 both score 0, so the left hero comes first.
                        if(!vLeft.IsActive)
                        {
                            v1 = 10;
                            v2 = 10;
                            v1 = left.sliderGetNum >= left.sliderMaxNum ? 0 : 1;
                            v2 = right.sliderGetNum >= right.sliderMaxNum ? 0 : 1;
                            if (v2 != v1)
                            {
                                return v1.CompareTo(v2);
                            }

                            if(vRight.IsActive)
                            {
                                return -1;
                            }
                        }
                        else if(vLeft.IsActive && !vRight.IsActive)
                      {
                            // An active hero scores 0 here because its slider is 0 of 0. If the
                            // inactive right hero also scores 0, the active left hero goes after
                            // it; otherwise the active-first check below puts the left hero first.
                            v1 = left.sliderGetNum >= left.sliderMaxNum ? 0 : 1;
                            v2 = right.sliderGetNum >= right.sliderMaxNum ? 0 : 1;
                        if(v1==v2)
                        {
                            return 1;
                        }
                       
                        }
                        // Puts active heroes before inactive ones for pairs the branches above did
                        // not decide.
                        v1 = vLeft.IsActive ? 0 : 1;
                        v2 = vRight.IsActive ? 0 : 1;
                        if (v2 != v1)
                        {
                            return v1.CompareTo(v2);
                        }
                        v1 = 10;
                        v2 = 10;
                        // Lineup states after onLineNotFlag all count as 10, so they tie with each
                        // other here and fall through to the hero attributes.
                        if ((int)left.onLineType <= (int)HeroGetOrOnLineType.onLineNotFlag)
                        {
                            v1 = (int)left.onLineType;
                        }
                        if ((int)right.onLineType <= (int)HeroGetOrOnLineType.onLineNotFlag)
                        {
                            v2 = (int)right.onLineType;
                        }
                        if (v2 != v1)
                        {
                            return v1.CompareTo(v2);
                        }
            // Negating turns the ascending comparison into descending order: rarity 5 against 3
            // becomes -5 against -3, so the rarer hero sorts first.
            v1 = -vLeft.heroRecord.ratity;
            v2 = -vRight.heroRecord.ratity;
            if (v2 != v1)
            {
                return v1.CompareTo(v2);
            }
            v1 = -vLeft.Star;
            v2 = -vRight.Star;
            if (v2 != v1)
            {
                return v1.CompareTo(v2);
            }
            v1 = -vLeft.TalentLevel;
            v2 = -vRight.TalentLevel;
            if (v2 != v1)
            {
                return v1.CompareTo(v2);
            }
            v1 = -vLeft.Level;
            v2 = -vRight.Level;
            if (v2 != v1)
            {
                return v1.CompareTo(v2);
            }
            v1 = -vLeft.Level;
            v2 = -vRight.Level;
            if (v2 != v1)
            {
                return v1.CompareTo(v2);
            }
            v1 = -vLeft.heroRecord.occupation;
            v2 = -vRight.heroRecord.occupation;
            if (v2 != v1)
            {
                return v1.CompareTo(v2);
            }
            // The record id is the final tie-breaker, higher id first.
            v1 = -vLeft.heroRecord.id;
            v2 = -vRight.heroRecord.id;
            return v1.CompareTo(v2);

        }


        /// <summary>
        /// Builds a sort key as a decimal string. It holds a state digit (1 for onLineHelpFlag, 2
        /// for onLineNotFlag, none otherwise) and an activity digit of 1 or 2. Then come two digits
        /// each for 10 minus rarity, star and talent, four for 1000 minus level, two for 10 minus
        /// occupation and four for 1000 minus id, all parsed as a long. Example: an active
        /// onLineNotFlag hero with rarity 5, star 3, talent 2, level 60, occupation 1 and id 101
        /// gives 210507080940090899. Keys without the state digit are one digit shorter, so those
        /// heroes sort first.
        /// </summary>
        private long SortHeroLong(UserHeroAdapter userHeroAdapter)
        {
            StringBuilder idString = new StringBuilder();
            UserHero user_hero = HeroManager.Instance.GetUserHeroByID(userHeroAdapter.heroId);
            if (userHeroAdapter.onLineType == HeroGetOrOnLineType.onLineHelpFlag)
            {
                idString.Append("1");
            }
            else if (userHeroAdapter.onLineType == HeroGetOrOnLineType.onLineNotFlag)
            {
                idString.Append("2");
            }
            if (user_hero.IsActive)
            {
                idString.Append("1");
            }
            else
            {
                idString.Append("2");
            }


            idString.AppendFormat("{0:D2}", 10 - user_hero.heroRecord.ratity);
            idString.AppendFormat("{0:D2}", 10 - user_hero.Star);
            idString.AppendFormat("{0:D2}", 10 - user_hero.TalentLevel);
            idString.AppendFormat("{0:D4}", 1000 - user_hero.Level);
            idString.AppendFormat("{0:D2}", 10 - user_hero.heroRecord.occupation);
            idString.AppendFormat("{0:D4}", 1000 - user_hero.heroRecord.id);
            return long.Parse(idString.ToString());
        }
    }
}
