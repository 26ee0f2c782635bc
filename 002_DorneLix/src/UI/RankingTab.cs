using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// One tab of the ranking panel: the rank lists of one class. A click shows the first list;
    /// with more than one list the tab opens its sub-tabs, one per list.
    /// </summary>
    public class RankingTab : MonoBehaviour
    {
        public UILabel lb_name;
        public GameObject sub_tab_template;
        public UIGrid grid_sub;

        private List<int> sub_tab_list_ = new List<int>();

        /// <summary>
        /// The rank list ids of the tab, in table order.
        /// </summary>
        public List<int> SubTabList
        {
            get { return sub_tab_list_; }
        }

        public void Init(List<int> sub_tab_list)
        {
            sub_tab_list_ = sub_tab_list;
            lb_name.text = ListName(sub_tab_list_[0]);
            UIEventListener.Get(gameObject).onClick = (GameObject go) => { OnListClick(sub_tab_list_[0], true); };
            if (sub_tab_list_.Count > 1)
            {
                for (int i = 0; i < sub_tab_list_.Count; i++)
                {
                    int id = sub_tab_list_[i];
                    GameObject sub = UICommon.InstantiatePrefabToHolder(sub_tab_template, grid_sub.transform);
                    sub.SetActive(true);
                    sub.GetComponentInChildren<UILabel>().text = ListName(id);
                    UIEventListener.Get(sub).onClick = (GameObject go) => { OnListClick(id, true); };
                }
                grid_sub.Reposition();
            }
            ResetTab(false);
        }

        /// <summary>
        /// Opens (true) or folds (false) the sub-tabs.
        /// </summary>
        public void ResetTab(bool open)
        {
            grid_sub.gameObject.SetActive(open && sub_tab_list_.Count > 1);
        }

        private void OnListClick(int id, bool open)
        {
            ResetTab(open);
            RankingPanel panel = GetComponentInParent<RankingPanel>();
            if (panel != null)
            {
                panel.SwitchRankList(id);
            }
        }

        private static string ListName(int id)
        {
            table.RankListRecord record = TableManager.Instance.rank_list_.GetRecord(id);
            return record != null ? StringTable.getValue(record.content) : string.Empty;
        }
    }
}
