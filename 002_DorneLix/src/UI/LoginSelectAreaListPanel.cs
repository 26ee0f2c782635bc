/*
 * Server zone picker built from an MSG_SC_PublicY message. Open sorts part_list by id and fills
 * two scroll views. The left view is a tab list: the first tab is the recent-login view and the
 * others are pages of ten zones. The right view shows the zones of the tab chosen by zone_key, and
 * script_last_zone shows the last-login or recommended zone. Clicking a zone that is not
 * controlled passes its PartInfo to LoginPanel.FreshZoneData and closes the panel. Grid elements
 * are looked up by index key and created only when missing, so later refreshes reuse them.
 */
using static DorneLix.Atlas;
using DorneLix.Locale;
using DorneLix.Network;
using proto;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    sealed class LoginSelectAreaListPanel : Panel
    {
        public ContainerScrollView script_container_zones;
        public ContainerScrollView script_container_list_zones;
        public GridZone script_last_zone;
        public GameObject obj_grid_zone;
        public GameObject obj_grid_zone_list_btn;
        public Transform scroll_view_flag;
        /// <summary>
        /// Saved by Open and read by every refresh, so Open must run before any tab is clicked.
        /// </summary>
        MSG_SC_PublicY m_data;
        List<GridZone> all_zone_list;
        /// <summary>
        /// Tabs whose click_effect OnZoneListClick toggles as a group.
        /// </summary>
        List<GridZoneList> m_grid_zone_list;
        GameObject template_grid_zone;
        GameObject template_zone_toggle_list;

        protected override void OnEventSetup()
        {
            script_container_zones.Init(obj_grid_zone, 1f, 0f, 0f);
            script_container_list_zones.Init(obj_grid_zone_list_btn, 1f, 0f, 0f);
            script_last_zone.Click = OnZoneClick;
            script_container_zones.SetCanScrollFlag(scroll_view_flag);
            m_grid_zone_list = new List<GridZoneList>();
            all_zone_list = new List<GridZone>();
        }

        public void Open(MSG_SC_PublicY data)
        {
            SDKManager.Instance.BP(6);
            m_data = data;
            Show = true;
            // The sort changes the message's own list in place, so the page index ranges below
            // follow id order.
            m_data.part_list.Sort((a, b) => a.id.CompareTo(b.id));
            UpdateZoneRightInfo();
            UpdateZoneLeftInfo(true);
        }

        void OnZoneClick(GameObject go)
        {
            if (go != null)
            {
                GridZone zone = go.GetComponentInParent<GridZone>();
                if (zone != null)
                {
                    LoginPanel panel_l = UIManager.Instance.GetPanel<LoginPanel>();
                    if (panel_l != null)
                    {
                        // A controlled zone shows a notice and keeps the panel open.
                        if (zone.ZoneInfo.status == PartStatus.controlled)
                        {
                            UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_SYSTEM_OTHER004"));
                        }
                        else
                        {
                            panel_l.FreshZoneData(zone.ZoneInfo);
                            Show = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 0 picks the recent-login view and n &gt;= 1 picks page n of part_list; Open does not
        /// reset it, so the last tab chosen carries over.
        /// </summary>
        int zone_key = 0;
        void UpdateZoneRightInfo()
        {
            script_container_zones.HideAll();
            all_zone_list.Clear();
            // Counts the elements shown; each view stops at ten, and the count also serves as the
            // element key.
            int zone_num = 0;

            if (zone_key == 0)
            {
                //最近登录的十个分区
                for (int i = 0; i < m_data.history_part_id_list.Count; i++)
                {
                    if (zone_num > 9)
                        break;
                    int part = 0;
                    // A linear search for the history id; ids missing from part_list are skipped
                    // and use no slot.
                    while (part < m_data.part_list.Count && m_data.history_part_id_list[i] != m_data.part_list[part].id)
                    {
                        part++;
                    }
                    if (part >= m_data.part_list.Count)
                        continue;
                    PartInfo zone_list = m_data.part_list[part];

                    GridZone gridZone = script_container_zones.GetElement<GridZone>(zone_num.ToString());

                    if (gridZone == null)
                    {
                        gridZone = script_container_zones.NewElement<GridZone>(zone_num.ToString());
                        gridZone.Click = OnZoneClick;
                        all_zone_list.Add(gridZone);
                    }

                    gridZone.BindData(zone_list);
                    // Objects are named by the zero-padded source index, e.g. i=7 gives "007" here
                    // and "0007" in the page view.
                    gridZone.gameObject.name = string.Format("{0:D3}", i);
                    zone_num++;
                }
            }
            else
            {
                //分区列表
                for (int i = 0; i < m_data.part_list.Count; i++)
                {

                    if (zone_num > 9)
                        break;
                    PartInfo zone_list = m_data.part_list[i];

                    // Page n accepts indexes (n-1)*10 through n*10, and the ten-element cap trims
                    // that to ten. With 25 zones, page 2 shows indexes 10 to 19 and page 3 shows
                    // 20 to 24.
                    if (i < (zone_key - 1) * 10 || i > zone_key * 10)
                    {
                        continue;
                    }
                    GridZone gridZone = script_container_zones.GetElement<GridZone>(zone_num.ToString());

                    if (gridZone == null)
                    {
                        gridZone = script_container_zones.NewElement<GridZone>(zone_num.ToString());
                        gridZone.Click = OnZoneClick;
                        all_zone_list.Add(gridZone);
                    }

                    gridZone.BindData(zone_list);
                    gridZone.gameObject.name = string.Format("{0:D4}", i);
                    zone_num++;
                }
            }
            script_container_zones.Reposition(true, true);

            // Falls back to the first recommended zone, then to the first zone; the slot is hidden
            // only when part_list is empty.
            PartInfo p = GetLastLoginZone();

            if (p != null)
            {
                script_last_zone.gameObject.SetActive(true);
                script_last_zone.BindData(p);
            }
            else
            {
                script_last_zone.gameObject.SetActive(false);
            }
        }

        void UpdateZoneLeftInfo(bool first = false)
        {
            script_container_list_zones.HideAll();
            m_grid_zone_list.Clear();
            int y_index = 0;
            // One tab per page plus the recent-login tab. For example, 20 zones give 20/10+1 = 3
            // tabs (recent, 1-10, 11-20), and 25 zones give 25/10+2 = 4 tabs, the last labelled
            // 21-30.
            if (m_data.part_list.Count % 10 == 0)
            {
                y_index = m_data.part_list.Count / 10 + 1;
            }
            else
            {
                y_index = m_data.part_list.Count / 10 + 2;
            }
            for (int i = 0; i < y_index; i++)
            {
                GridZoneList z = script_container_list_zones.GetElement<GridZoneList>(i.ToString());
                // Text, click handler and parameter are set only when a tab is created; a reused
                // tab keeps them and only gets BindData.
                if (z == null)
                {
                    z = script_container_list_zones.NewElement<GridZoneList>(i.ToString());

                    if (i == 0)
                    {
                        z.script_zone_list.text = DorneLix.Locale.Text.login_default_list;
                        z.script_zone_list_bg.text = DorneLix.Locale.Text.login_default_list;
                        z.Click = OnZoneListClick;
                        // The tab index is stored as the listener parameter and read back as
                        // zone_key in OnZoneListClick.
                        UIEventListener.Get(z.gameObject).parameter = i; 
                        if (first)
                        {
                            // On the first fill, marks the recent-login tab the same way
                            // OnZoneListClick marks a clicked tab.
                            z.click_effect.SetActive(false);
                        }
                        z.name = i.ToString();
                        m_grid_zone_list.Add(z);
                    }
                    else
                    {
                        z.script_zone_list.text = string.Format(DorneLix.Locale.Text.login_list_info, (1 + (i - 1) * 10).ToString() ,(i*10).ToString());
                        z.script_zone_list_bg.text = string.Format(DorneLix.Locale.Text.login_list_info, (1 + (i - 1) * 10).ToString(), (i * 10).ToString());
                        z.Click = OnZoneListClick;
                        UIEventListener.Get(z.gameObject).parameter = i;
                        // Later tabs get names that fall as the index grows, e.g. tab 3 is named
                        // "9997".
                        z.name = (10000 - i).ToString();
                        m_grid_zone_list.Add(z);
                    }
                }
                z.BindData(i);
            }
            script_container_list_zones.Reposition(true, true);

        }
        void OnZoneListClick(GameObject go)
        {

            // The cast needs the parameter set when the tab was created, which is a boxed int.
            zone_key = (int)UIEventListener.Get(go).parameter;

            GridZoneList Clicked_go = go.GetComponent<GridZoneList>();
            // Turning click_effect off marks the clicked tab, and every other tab's effect is
            // turned back on.
            Clicked_go.click_effect.SetActive(false);
            for (int j = 0; j < m_grid_zone_list.Count; j++)
            {
                if (Clicked_go == m_grid_zone_list[j])
                {
                    continue;
                }
                else
                {
                    m_grid_zone_list[j].click_effect.SetActive(true);
                }
            }
            UpdateZoneRightInfo();
        }

        /// <summary>
        /// Returns the first recommended zone in id order, else the first zone, else null when the
        /// list is empty.
        /// </summary>
        PartInfo GetFirstRecommand()
        {
            foreach (PartInfo v in m_data.part_list)
            {
                if (v.recommend)
                {
                    return v;
                }
            }

            if (m_data.part_list.Count > 0)
                return m_data.part_list[0];

            return null;
        }

        /// <summary>
        /// History order wins: the first history id that matches any zone is returned.
        /// </summary>
        PartInfo GetLastLoginZone()
        {
            for (int i = 0; i < m_data.history_part_id_list.Count; i++)
            {
                foreach (PartInfo v in m_data.part_list)
                {
                    if (m_data.history_part_id_list[i] == v.id)
                    {
                        return v;
                    }
                }
            }
            return GetFirstRecommand();
        }
    }
}
