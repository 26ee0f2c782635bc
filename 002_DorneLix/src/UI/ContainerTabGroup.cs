using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 页签组：the tab buttons placed under the grid (or table) as one radio set. Each button is
    /// bound to its child index, which its FilterId/TabId then reads.
    /// </summary>
    public class ContainerTabGroup : ContainerBase
    {
        /// <summary>
        /// Takes the children as the tabs, gives them one toggle group and binds each to its index.
        /// With select_first the first tab starts selected.
        /// </summary>
        public void Init<SlotType>(bool select_first = true) where SlotType : BtnTypeBase
        {
            InitDefaultElements<SlotType>();
            int group = Panel.GenTabGroupValue();
            int count = GetTabCount<SlotType>();
            for (int index = 0; index < count; ++index)
            {
                SlotType btn = GetTabBtn<SlotType>(index);
                if (btn == null)
                {
                    continue;
                }
                btn.BindData(index);
                btn.GroupId = group;
                btn.Selected = false;
            }
            if (select_first && count > 0)
            {
                SelectBtn(0);
            }
        }

        public int GetTabCount<SlotType>() where SlotType : BtnTypeBase
        {
            return elements_.Count;
        }

        public SlotType GetTabBtn<SlotType>(int index) where SlotType : BtnTypeBase
        {
            return GetElement(index.ToString()) as SlotType;
        }

        /// <summary>
        /// Selects the tab at index and clears the others; the caller refreshes its own page.
        /// </summary>
        public void SelectBtn(int index)
        {
            foreach (var element in elements_)
            {
                BtnTypeBase btn = element.Value as BtnTypeBase;
                if (btn != null)
                {
                    btn.Selected = element.Key == index.ToString();
                }
            }
        }

        /// <summary> 当前选中的页签，没有则为 null </summary>
        public SlotType GetSelectedBtn<SlotType>() where SlotType : BtnTypeBase
        {
            foreach (ContainerElementTypeBase element in elements_.Values)
            {
                SlotType btn = element as SlotType;
                if (btn != null && btn.Selected)
                {
                    return btn;
                }
            }
            return null;
        }

        public void Reposition()
        {
            if (IsTable)
            {
                script_table.Reposition();
            }
            else
            {
                script_grid.Reposition();
            }
        }
    }
}
