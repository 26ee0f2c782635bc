/*
 * Lists the player's equipment of one type in an infinite scroll view, two items per row, with
 * type tabs, a close button and a button leading to decomposition. FreshInfo collects valid,
 * not-removed items of mCurrentType from ItemManager and sorts them by SortScoreLong. An optional
 * middleware can then replace the list before it is packed into UserBagItemInfo rows. Opening with
 * a team and lineup index marks every row as a change row, which UserBagItemRoot passes on when an
 * item is clicked.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using DorneLix;
using proto;
using table;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    /// <summary>
    ///     装备背包界面
    /// </summary>
    public class NewUserBagPanel : Panel
    {
        /// <summary>
        /// Receives the sorted list and returns the list to show; its result fully replaces the
        /// sorted one, so it can filter or reorder.
        /// </summary>
        public delegate List<EquipItemAdapter> EquipListMiddleware(List<EquipItemAdapter> list);

        public GameObject closeBtn;

        public UserEquipTabs equipTab;

        public ContainerScrollView containerScrollView;

        public UserBagItemRoot equipitemRoot;

        public GameObject saleBtn;

        public GameObject saleBtnRed;

        private int mCurrentType = -1;

        /// <summary>
        /// Copied into every row built by FreshInfo; true only when the panel is opened through the
        /// team and lineup overload.
        /// </summary>
        private bool needChangeEquip;

        private int mTeamIndex = -1;

        private int mHeroOnLineUpIndex = -1;

        private UnityEngine.Object mGridEquipSquare;

        private EquipItemAdapter mCurrentAdapter;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            mGridEquipSquare = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square");
            UIEventListener.Get(this.closeBtn).onClick = delegate(GameObject go)
            {
                Show = false;
            };
            UIEventListener.Get(this.saleBtn).onClick = new UIEventListener.VoidDelegate(OnSaleClick);
            this.equipTab.Init(new UIEventListener.VoidDelegate(this.ChooseEquipTypeForInit));
            // New scroll elements receive the square prefab through InifiniteElementCallBack, so
            // each row can create its two squares.
            this.containerScrollView.Init(equipitemRoot.gameObject, 1f, 0f, 0f);
            this.containerScrollView.InfiniteElementNewCallbackEvent = new ContainerScrollView.InfiniteElementNewCallback(this.InifiniteElementCallBack);
            this.containerScrollView.SetInfiniteMode();
        }

        /// <summary>
        /// Returns without action when the decompose function is not open; otherwise it opens the
        /// decompose panel once that panel has loaded asynchronously.
        /// </summary>
        private void OnSaleClick(GameObject go)
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.EQUIP_DECOMPOSE, true))
            {
                return;
            }
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDecomposePanel>(delegate(Panel p)
            {
                (p as EquipDecomposePanel).Open();
            }, false, false));
        }

        /// <summary>
        /// Clears change mode, selects the tab, builds the rows and shows the panel; the list
        /// holding -5 then goes to the red-dot and guide checks.
        /// </summary>
        public void Open(int equipType = 0)
        {
            needChangeEquip = false;
            this.mCurrentType = equipType;
            this.equipTab.Show(this.mCurrentType);
            this.FreshInfo(null);
            Show = true;
            List<int> tabList = new List<int>();
            tabList.Add(-5);
            ItemManager.Instance.UserEquipRedOn(tabList);
            GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, tabList, true, false, true);
        }

        /// <summary>
        /// Open(equipType) clears needChangeEquip and builds rows, so the flag is set afterwards
        /// and the list is rebuilt to carry change mode into each row.
        /// </summary>
        public void Open(int teamIndex, int lineupIndex, int equipType = 0)
        {
            mTeamIndex = teamIndex;
            mHeroOnLineUpIndex = lineupIndex;
            this.Open(equipType);
            needChangeEquip = true;
            this.FreshInfo(null);
        }

        public void FreshInfo(EquipListMiddleware middleware = null)
        {
            this.equipTab.RefreshRed();
            this.containerScrollView.HideAll();
            List<object> rows = new List<object>();
            List<EquipItemAdapter> equips = new List<EquipItemAdapter>();
            List<EquipItemAdapter> rowEquips = new List<EquipItemAdapter>();
            // Items are skipped when they are not Valid, are flagged removed, or belong to a type
            // other than the selected one.
            Dictionary<uint, EquipItemAdapter>.Enumerator enumerator = ItemManager.Instance.Equips.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (!enumerator.Current.Value.Valid || enumerator.Current.Value.Info.remove_flag)
                {
                    continue;
                }
                if (this.mCurrentType != enumerator.Current.Value.Record.type)
                {
                    continue;
                }
                equips.Add(enumerator.Current.Value);
            }
            // Ascending score order puts items worn in the shown lineup first, then higher rarity,
            // star, solid level and id.
            equips.Sort(CompareEquipLong);
            if (middleware != null)
            {
                equips = middleware(equips);
            }
            // Items are packed in pairs, and a final odd item forms its own row: five items give
            // rows [0,1], [2,3] and [4]. Each row gets its own copy of the pair, because rowEquips
            // is cleared and reused.
            for (int i = 0; i < equips.Count; i++)
            {
                rowEquips.Add(equips[i]);
                if (rowEquips.Count == 2 || (rowEquips.Count == 1 && i == equips.Count - 1))
                {
                    UserBagItemRoot.UserBagItemInfo userBagItemInfo = new UserBagItemRoot.UserBagItemInfo();
                    userBagItemInfo.equips = new List<EquipItemAdapter>(rowEquips);
                    userBagItemInfo.needChange = needChangeEquip;
                    rows.Add(userBagItemInfo);
                    rowEquips.Clear();
                }
            }
            this.containerScrollView.SetDataList(rows, 0);
        }

        public void ChooseEquipTypeForInit(GameObject go)
        {
            this.ChooseEquipType(go, null);
        }

        public void ChooseEquipType(GameObject go, EquipListMiddleware middleware = null)
        {
            // The parameter holds the int type that UserEquipTabs.Init stored on the clicked tab.
            this.mCurrentType = (int)UIEventListener.Get(go).parameter;
            this.equipTab.Show(this.mCurrentType);
            this.FreshInfo(middleware);
        }

        private void InifiniteElementCallBack(ContainerElementTypeBase element)
        {
            UserBagItemRoot userBagItemRoot = (UserBagItemRoot)element;
            userBagItemRoot.SetGridComonent(this.mGridEquipSquare);
        }

        private int SortItem(object left, object right)
        {
            UserBagItemRoot.UserBagItemInfo userBagItemInfo = left as UserBagItemRoot.UserBagItemInfo;
            UserBagItemRoot.UserBagItemInfo userBagItemInfo2 = right as UserBagItemRoot.UserBagItemInfo;
            List<EquipItemAdapter> equips = userBagItemInfo.equips;
            List<EquipItemAdapter> equips2 = userBagItemInfo2.equips;
            if (equips != null && equips2 != null)
            {
                long leftScore = 0L;
                for (int i = 0; i < Mathf.Max(equips.Count, 2); i++)
                {
                    if (equips.Count > i)
                    {
                        leftScore += (long)this.SortScore(equips[i]);
                    }
                    else
                    {
                        leftScore += 50000000L;
                    }
                }
                long rightScore = 0L;
                for (int j = 0; j < Mathf.Max(equips2.Count, 2); j++)
                {
                    if (equips2.Count > j)
                    {
                        rightScore += (long)this.SortScore(equips2[j]);
                    }
                    else
                    {
                        rightScore += 50000000L;
                    }
                }
                return leftScore.CompareTo(rightScore);
            }
            return 0;
        }

        private int CompareEquip(EquipItemAdapter x, EquipItemAdapter y)
        {
            int value = this.SortScore(x);
            int value2 = this.SortScore(y);
            return value.CompareTo(value2);
        }

        private int CompareEquipLong(EquipItemAdapter x, EquipItemAdapter y)
        {
            long value = this.SortScoreLong(x);
            long value2 = this.SortScoreLong(y);
            return value.CompareTo(value2);
        }

        //编号规则（左边编号越小越靠前:排序先后）
        //第一个标识：带主阵标识（带主阵为1）
        //第二个标识：装备品质（两位数）
        //第三个标识：装备星级（两位数）
        //第四个标识：装备等级（四位数）
        //第五个标识：装备ID  （8位数）
        private long SortScoreLong(EquipItemAdapter adapter)
        {
            // Builds a 17-digit number from fixed-width fields, each value subtracted from a
            // ceiling so that larger values sort first. Example: worn, rarity 4, star 3, solid
            // level 25, id 1234 give "1"+"06"+"07"+"0975"+"09998766" = 10607097509998766. Each
            // field stays within its width only while rarity and star are at most 10, solid level
            // at most 1000 and the id at most 10000000.
            StringBuilder builder = new StringBuilder();
            if (LineUpManager.Instance.IsEquipOnLineUp(LineUpManager.Instance.CurShowLineUpIndex, adapter.Info.grid_index))
            {
                builder.Append("1");
            }
            else
            {
                builder.Append("2");
            }
            builder.AppendFormat("{0:D2}", 10 - adapter.Record.rarity);
            builder.AppendFormat("{0:D2}", 10 - adapter.Info.star);
            builder.AppendFormat("{0:D4}", 1000 - adapter.Info.solid_level);
            builder.AppendFormat("{0:D8}", 10000000 - adapter.Info.equip_item_id);
            return long.Parse(builder.ToString());
        }

        private int SortScore(EquipItemAdapter adapter)
        {
            StringBuilder builder = new StringBuilder();
            if (LineUpManager.Instance.IsEquipOnLineUp(LineUpManager.Instance.CurShowLineUpIndex, adapter.Info.grid_index))
            {
                builder.Append("1");
            }
            else
            {
                builder.Append("2");
            }
            builder.AppendFormat("{0:D2}", 10 - adapter.Record.rarity);
            builder.AppendFormat("{0:D2}", 10 - adapter.Info.star);
            builder.AppendFormat("{0:D4}", 1000 - adapter.Info.solid_level);
            return int.Parse(builder.ToString());
        }
    }
}
