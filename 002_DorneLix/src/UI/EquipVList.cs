/*
 * Drives a recycling list of the player's equipment: Init copies the valid, not-removed equips
 * from ItemManager.Instance.Equips into mEquipList and hooks the list's item-fill and select
 * events. Open(adapter) sorts that list with the given equipment first, then lineup equipment,
 * then the rest, and opens at the adapter's position, which also fires the selection callback. The
 * selection is kept as an index into mEquipList; selectEquip reads and writes through it and
 * OnSelected updates it on each click. UpdateEquip and UpdateAllShowEquip rebind the visible
 * squares so their data and red dots follow changes.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using DorneLix.Table;
using System.Text;

namespace DorneLix.UI
{
    public class EquipVList : MonoBehaviour
    {
        public delegate void OnSelectedCallback(EquipItemAdapter equip);
        public delegate void OnTestSelectCallback(EquipItemAdapter equip, float x, float y);

        public InfiniteHVList vlist;

        int paneIndex = 0;

        EquipItemAdapter mSelectEquip = null;

        OnSelectedCallback mOnSelectedCallback;                         //  选中装备 回调
        OnTestSelectCallback mOnTestSelectedCallback;

        List< EquipItemAdapter> mEquipList = new List<EquipItemAdapter>();

        int mSelectEquipIndex = -1;                                          //  记录选中牌子

        /// <summary>
        /// Reads or replaces the entry at the selected index; outside 0..Count-1 the getter returns
        /// null and the setter does nothing.
        /// </summary>
        public EquipItemAdapter selectEquip
        {
            get
            {
                if (mSelectEquipIndex >= 0 && mSelectEquipIndex < mEquipList.Count)
                {
                    return mEquipList[mSelectEquipIndex];
                }
                return null;
            }
            set
            {
                if (mSelectEquipIndex >= 0 && mSelectEquipIndex < mEquipList.Count)
                {
                    mEquipList[mSelectEquipIndex] = value;
                }
            }
        }

        public List<EquipItemAdapter> EquipAdapterList
        {
            get { return mEquipList; }
        }

        public int PaneIndex
        {
            get { return paneIndex; }
            set { paneIndex = value; }
        }

        public void Init(Object obj)
        {
            // The list is rebuilt from scratch on each call, and vlist is cleared and resized to
            // the new count before the callbacks are hooked.
            mEquipList.Clear();

            var display = ItemManager.Instance.Equips;
            var _itor = display.GetEnumerator();
            while (_itor.MoveNext())
            {
                EquipItemAdapter eia = _itor.Current.Value;
                // Only adapters marked Valid and without remove_flag are listed.
                if (eia.Valid == true && eia.Info.remove_flag == false)
                {
                    mEquipList.Add(eia);
                }
            }

            vlist.Clear();
            vlist.Init(obj as GameObject,mEquipList.Count);
            vlist.onInitializeItem = OnInitializeItem;
            vlist.onSelected = OnSelected;
        }

        public void UpdateEquip(uint gridIndex, EquipItemAdapter equip = null)
        {
            EquipItemAdapter ret = null;
            // When the grid index exists in ItemManager, its current adapter replaces the selected
            // entry of mEquipList.
            if (ItemManager.Instance.Equips.TryGetValue(gridIndex, out ret) && ret != null)
            {
                selectEquip = ret;
            }

            // An explicit equip takes precedence over the selection; with neither, nothing is
            // refreshed.
            EquipItemAdapter _equip = equip == null ? selectEquip : equip;
            if (_equip == null)
            {
                return;
            }

            // Only the instantiated squares are scanned, matched by grid_index, since the list
            // recycles its children.
            for (int i = 0; i < vlist.wrapContent.transform.childCount; i++)
            {
                Transform _child = vlist.wrapContent.transform.GetChild(i);
                GridEquipSquare square = _child.GetComponent<GridEquipSquare>();
                if (square.EquipItemData != null && _equip.Info.grid_index == square.EquipItemData.Info.grid_index)
                {
                    square.BindData(_equip);
                    square.ShowRed = HeroShowRed(_equip);
                }
            }
        }
        /// <summary>
        /// Rebinds every visible square to its own data to refresh its display and red dot.
        /// </summary>
        public void UpdateAllShowEquip()
        {
            for (int i = 0; i < vlist.wrapContent.transform.childCount; i++)
            {
                Transform _child = vlist.wrapContent.transform.GetChild(i);
                GridEquipSquare square = _child.GetComponent<GridEquipSquare>();
                if (square != null && square.EquipItemData != null)
                {
                    square.BindData(square.EquipItemData);
                    square.ShowRed = HeroShowRed(square.EquipItemData);
                }
            }
        }

        public void Open(EquipItemAdapter adapter, OnSelectedCallback callback, OnTestSelectCallback testcallback = null)
        {
            mOnTestSelectedCallback = testcallback;
            mSelectEquip = adapter;
            // Sorting needs mSelectEquip, set just above, because SortScore compares each entry
            // with it.
            mEquipList.Sort(CompareEquip);
            // Position of the adapter after sorting, matched by grid_index; -1 when it is not in
            // the list.
            var index = GetEquipIndex(adapter);
            Open(index, callback);
        }

        public void Open(int startAt, OnSelectedCallback callback)
        {
            // Starting at 0 resets the scroll view position and clip offset so the list shows from
            // its top.
            if(startAt == 0)
            {
                
                UIPanel panel = vlist.scrollView.GetComponent<UIPanel>();
                vlist.scrollView.transform.localPosition = Vector3.zero;
                panel.clipOffset = Vector2.zero;
            }
            vlist.Show(startAt);

            mSelectEquipIndex = startAt;
            mOnSelectedCallback = callback;

            if (callback != null)
            {
                // The callback fires at once with the start item, so startAt must be a valid index
                // whenever a callback is given.
                callback(mEquipList[startAt]);
            }
        }

        /// <summary>
        /// Called by vlist when a recycled item is filled for a data index; out-of-range indices
        /// leave the item as it was. ShowEquip marks equipment on the currently shown lineup.
        /// </summary>
        void OnInitializeItem(GameObject go, int index)
        {
            if (index >= 0 && index < mEquipList.Count)
            {
                GridEquipSquare square = go.GetComponent<GridEquipSquare>();
                square.BindData(mEquipList[index]);
                square.ShowRed = HeroShowRed(mEquipList[index]);
                square.ShowEquip = LineUpManager.Instance.IsEquipOnLineUp(LineUpManager.Instance.CurShowLineUpIndex, mEquipList[index].Info.grid_index);
            }
        }

        /// <summary>
        /// A red dot shows when solid, refine or wake is possible for the equipment.
        /// </summary>
        bool HeroShowRed(EquipItemAdapter adapter)
        {
            return adapter.RedPointCanSolid(false) || adapter.RedPointCanRefine(false) || adapter.RedPointCanWake(false);
        }

        void OnSelected(GameObject go)
        {
            GridEquipSquare square = go.GetComponent<GridEquipSquare>();
            // Clicks on invalid squares are ignored; valid ones update the selected index and
            // notify both callbacks, the test one also receiving the square's world position.
            if (square.IsValid)
            {
                mSelectEquipIndex = mEquipList.IndexOf(square.EquipItemData);
                if (mOnSelectedCallback != null)
                {
                    mOnSelectedCallback(square.EquipItemData);
                }
                if (mOnTestSelectedCallback != null)
                {
                    mOnTestSelectedCallback(square.EquipItemData, square.transform.position.x, square.transform.position.y);
                }
            }
        }

        private int CompareEquip(EquipItemAdapter x, EquipItemAdapter y)
        {
            var scoreX = SortScore(x);
            var scoreY = SortScore(y);
            // Orders entries by comparing their SortScore strings as text.
            return string.Compare(scoreX, scoreY);
        }

        private string SortScore(EquipItemAdapter adapter)
        {
            // The key starts with 0 for the equipment Open was given, 1 for equipment on the shown
            // lineup and 2 otherwise, then appends type, solid level, star, quality and id; all
            // fields are compared as one string, character by character.
            var str = new System.Text.StringBuilder();
            if(adapter.Info.grid_index == mSelectEquip.Info.grid_index)//玩家已装备
            {
                str.Append("0");
            }
            else if (LineUpManager.Instance.IsEquipOnLineUp(LineUpManager.Instance.CurShowLineUpIndex, adapter.Info.grid_index))//已上阵
            {
                str.Append("1");
            }
            else
            {
                str.Append("2");
            }
            str.Append(adapter.Record.type);
            str.Append(adapter.Info.solid_level);
            str.Append(adapter.Info.star);
            str.Append(adapter.Record.quality);
            str.Append(adapter.Record.id);
            return str.ToString();
        }
        /// <summary>
        /// Matches by grid_index rather than by reference, so a different adapter for the same slot
        /// is still found.
        /// </summary>
        private int GetEquipIndex(EquipItemAdapter adapter)
        {
            return mEquipList.FindIndex(m =>
            {
                return m.Info.grid_index == adapter.Info.grid_index;
            });
        }
    }
}
