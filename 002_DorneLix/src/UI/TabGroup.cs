/*
 * Groups NGUI toggle tabs so that only one can be checked at a time. The constructor takes a fresh
 * group number from Panel.GenTabGroupValue, and AddTab stamps it on each tab's UIToggle. Tab wraps
 * one toggle object, either instantiated from a prefab with label text and a click handler, or an
 * existing object. Lookups work by list position or by a caller-chosen id, and return null or -1
 * when nothing matches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    //tab group
    class TabGroup
    {
        //tab
        public class Tab
        {
            /// <summary>
            /// Sets the text of the first UILabel under the toggle and adds, rather than replaces,
            /// the click handler.
            /// </summary>
            public Tab(Transform root, GameObject prefab, string ui, string text, UIEventListener.VoidDelegate click, int id)
            {
                obj_ = UICommon.InstantiatePrefabToHolder(root, prefab, ui);
                toggle_ = obj_.GetComponent<UIToggle>();
                toggle_.GetComponentInChildren<UILabel>().text = text;
                UIEventListener.Get(obj_).onClick += click;
                this.id = id;
            }

            public Tab(GameObject prefab, Transform parent, string text, UIEventListener.VoidDelegate click, int id)
            {
                obj_ = UICommon.InstantiatePrefabToHolder(prefab, parent);
                toggle_ = obj_.GetComponent<UIToggle>();
                toggle_.GetComponentInChildren<UILabel>().text = text;
                UIEventListener.Get(obj_).onClick += click;
                this.id = id;
            }


            /// <summary>
            /// Wraps an existing object without touching its label or click handlers.
            /// </summary>
            public Tab(GameObject obj, int id)
            {
                obj_ = obj;
                toggle_ = obj_.GetComponent<UIToggle>();
                this.id = id;
            }


            public Tab(GameObject obj, UIEventListener.VoidDelegate click , int id)
            {
                obj_ = obj;
                toggle_ = obj_.GetComponent<UIToggle>();
                UIEventListener.Get(obj_).onClick += click;
                this.id = id;
            }

            public void SetGroup(int group)
            {
                toggle_.group = group;
            }

            public bool IsSelected()
            {
                return toggle_.value;
            }

            public void Select()
            {
                toggle_.value = true;
            }
            public void NotSelect()
            {
                toggle_.value = false;
            }

            public GameObject GetObject()
            {
                return obj_;
            }

            /// <summary>
            /// Caller-chosen key for the ById lookups; uniqueness is not enforced.
            /// </summary>
            public int id;


            GameObject obj_;
            UIToggle toggle_;
        }
        public TabGroup()
        {
            group_ = Panel.GenTabGroupValue();
            tab_ = new List<Tab>();
        }
        public List<Tab> TabList { get { return tab_; } }

        public int TabCount { get { return tab_.Count; } }

        public Tab GetSelectTab(int index)
        {
            if (index >= 0 && index < tab_.Count)
            {
                return tab_[index];
            }
            return null;
        }

        public Tab GetSelectTabByID(int id)
        {
            for (int i = 0; i < tab_.Count; i++)
            {
                if (tab_[i].id == id)
                {
                    return tab_[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the group itself so calls can be chained, for example group.AddTab(a).AddTab(b).
        /// </summary>
        public TabGroup AddTab(Tab tab)
        {
            tab.SetGroup(group_);
            tab_.Add(tab);
            return this;
        }

        /// <summary>
        /// Returns the position of the first checked tab, or -1 with tab set to null when none is
        /// checked.
        /// </summary>
        public int GetSelectedTab(out Tab tab)
        {
            for (int i = 0; i < tab_.Count; ++i) {
                if (tab_[i].IsSelected())
                {
                    tab = tab_[i];
                    return i;
                }
            }
            tab = null;
            return -1;
        }

        /// <summary>
        /// Returns -1 when nothing is checked, which is the same value a tab with id -1 would give.
        /// </summary>
        public int GetSelectedTabID(out Tab tab)
        {
            for (int i = 0; i < tab_.Count; ++i)
            {
                if (tab_[i].IsSelected())
                {
                    tab = tab_[i];
                    return tab_[i].id;
                }
            }
            tab = null;
            return -1;
        }

        public void SelectTab(int index)
        {
            if (index >= 0 && index < tab_.Count)
            {
                tab_[index].Select();
            }
        }

        /// <summary>
        /// Selects every tab that carries the id. Within one toggle group, NGUI leaves only the
        /// last of them checked.
        /// </summary>
        public void SelectTabByID(int id)
        {
            for (int i = 0; i < tab_.Count; ++i)
            {
                if (tab_[i].id == id)
                {
                    tab_[i].Select();
                }
            }
        }

        /// <summary>
        /// With need true, each tab moves to group 0, which NGUI treats as ungrouped, and is
        /// unchecked. With need false, all tabs rejoin this group's number so they exclude each
        /// other again.
        /// </summary>
        public void SetAllTabGroup(bool need = false)
        {
            for (int i = 0; i < tab_.Count; i++)
            {
                if (need)
                {
                    tab_[i].SetGroup(0);
                    tab_[i].NotSelect();
                }
                else
                {
                    tab_[i].SetGroup(group_);
                }
            }
        }

        List<Tab> tab_;
        int group_;
    }
}
