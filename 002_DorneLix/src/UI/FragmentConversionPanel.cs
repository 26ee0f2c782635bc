/*
 * Lists, for each hero id with a count, the hero fragments and the common fragments that
 * converting those heroes yields, in two scroll views. Open stores the dictionary and rebuilds the
 * lists. HandlerRankingMessage only re-shows the panel and rebuilds from the dictionary already
 * stored. Each rebuild clears the earlier clones from both holders, keeping the template objects,
 * then instantiates one FragmentItem and one UniversalFragmentItem per key. The award square
 * prefab loaded in OnLoadRes is fetched in OnEventSetup and must exist before any rebuild, since
 * every item clones it.
 */
#region

using System.Collections.Generic;
using DorneLix;
using DorneLix.Table;
using proto;
using table;
using UnityEngine;

#endregion

namespace DorneLix.UI
{
    public class FragmentConversionPanel : Panel
    {
#region Fields

        public ContainerScrollView      container_scroll_view_down;
        public ContainerScrollView      container_scroll_view_up;
        public FragmentItem             fragmentItem;
        public UILabel                  info;
        public GameObject               fragmentItemHolder;
        public GameObject               uniFragmentItemHolder;
        public UniversalFragmentItem    uniFragmentItem;
        public int selectOccupationTypeCatch;
        private GameObject gridAwardTemplate;
        /// <summary>
        /// Maps hero table id to hero count. It is null until Open is called, and RefreshData does
        /// nothing while it is null.
        /// </summary>
        private Dictionary<int, int> heroInfoList;

#endregion

#region Methods

        protected override void OnLoadRes()
        {
            // The same path string must be passed to GetLoadRes in OnEventSetup to fetch the
            // loaded prefab.
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            this.gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
        }


        /// <summary>
        ///     刷新英雄的转化列表
        /// </summary>
        /// <param name="message"> 更新当前转化英雄的message </param>
        public void HandlerRankingMessage(MSG_SC_RankList message)
        {
            Show = true;
            RefreshData();
        }


        /// <summary>
        ///     刷新列表数据
        /// </summary>
        public void RefreshData()
        {
            if (heroInfoList == null)
            {
                return;
            }
            // Clearing first keeps a second refresh from appending a duplicate row for every hero.
            ClearHolder(fragmentItemHolder.transform, this.fragmentItem.gameObject);
            ClearHolder(uniFragmentItemHolder.transform, this.uniFragmentItem.gameObject);
            foreach (int key in heroInfoList.Keys)
            {
                HeroRecord heroRecord   = TableManager.Instance.hero_.GetRecord(key);
                GameObject fragmentItem =
                    UICommon.InstantiatePrefabToHolder(this.fragmentItem.gameObject, fragmentItemHolder.transform, 1, 0, 0);
                FragmentItem item = fragmentItem.GetComponent<FragmentItem>();
                item.CloneItem(gridAwardTemplate);
                // Fragment count is hero count times summon_soul_num, e.g. 2 heroes with
                // summon_soul_num 30 give 60.
                item.BindData(key, heroInfoList[key] * heroRecord.summon_soul_num);
                fragmentItem.SetActive(true);

                GameObject uniFragmentItem =
                    UICommon.InstantiatePrefabToHolder(this.uniFragmentItem.gameObject, uniFragmentItemHolder.transform, 1, 0, 0);
                UniversalFragmentItem unifragmentItem = uniFragmentItem.GetComponent<UniversalFragmentItem>();
                // Common fragments scale the same way, e.g. common_frag.cnt 5 for 2 heroes gives
                // 10.
                unifragmentItem.BindData(heroRecord.common_frag.id, heroRecord.common_frag.cnt*heroInfoList[key], gridAwardTemplate);
                uniFragmentItem.SetActive(true);
            }
            // Both grids are laid out once, after all rows exist.
            container_scroll_view_up.Reposition();
            container_scroll_view_down.Reposition();
        }

        private static void ClearHolder(Transform holder, GameObject template)
        {
            // Walks backwards so that detaching a child does not shift the indices still to be
            // visited; the template is skipped so it survives for the next rebuild.
            for (int i = holder.childCount - 1; i >= 0; i--)
            {
                Transform child = holder.GetChild(i);
                if (child.gameObject == template)
                {
                    continue;
                }
                // Detaching first removes the child from the holder at once, while Destroy only
                // takes effect at the end of the frame, so the following Reposition does not count
                // dying rows.
                child.SetParent(null);
                UnityEngine.Object.Destroy(child.gameObject);
            }
        }


        /// <summary>
        ///     打开碎片转化页面
        /// </summary>
        public void Open(Dictionary<int, int> heroInfoDir)
        {
            Show = true;
            heroInfoList = heroInfoDir;
            RefreshData();
        }

#endregion
    }
}
