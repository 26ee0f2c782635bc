/*
 * Opening stores the map type and section index, which both FreshData and the claim message use,
 * and then builds the rows. Each row is keyed by its award index and reused across refreshes. Each
 * is bound to a ChapterAwardData that says whether the tier is claimed, claimable or locked. If
 * ExploreManager has no such map, or its table record is missing, the list stays empty.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// The star rewards of one explore chapter: a row per star tier of the map's start_award list,
    /// each claimable once the chapter's stars reach the tier. Claiming sends
    /// MSG_CS_ExploreMapAward; the reply's handler calls GetAwardCallBack, which shows the new
    /// state.
    /// </summary>
    public class ChapterAwardPanel : Panel
    {
        public UILabel lb_star_num;
        public ContainerScrollView container_scroll_view;
        public GameObject obj_slot;

        private GameObject grid_award_template;
        private ExploreMapType map_type_;
        private int section_index_;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            grid_award_template = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            container_scroll_view.Init(obj_slot, 1f);
        }

        public void Open(ExploreMapType map_type, int section_index)
        {
            map_type_ = map_type;
            // Both must be set before FreshData, which reads them to find the map.
            section_index_ = section_index;
            Show = true;
            FreshData();
        }

        public void GetAwardCallBack()
        {
            FreshData();
        }

        void FreshData()
        {
            // Every row is hidden first; only rows for the current award list are shown again
            // below.
            container_scroll_view.HideAll();
            ExploreMap map = ExploreManager.Instance.GetMap(map_type_, section_index_);
            if (map == null || map.TBMap == null)
            {
                // Leaves all rows hidden and the star label as it was.
                return;
            }
            int star_count = map.GetStarCount();
            lb_star_num.text = star_count.ToString();
            List<table.ExploreMapStruct.Start_award> awards = map.TBMap.start_award;
            for (int i = 0; i < awards.Count; i++)
            {
                // Row i always shows award i, so a refresh reuses the same rows in the same order.
                SlotChapterAward slot = container_scroll_view.GetElement<SlotChapterAward>(i.ToString());
                if (slot == null)
                {
                    slot = container_scroll_view.NewElement<SlotChapterAward>(i.ToString());
                }
                slot.SetupPrefabGameObject(grid_award_template, i);
                slot.getAwardBtnClick = OnGetAwardClick;
                SlotChapterAward.ChapterAwardData data = new SlotChapterAward.ChapterAwardData();
                data.awardIndex = i;
                data.awardData = awards[i];
                // A claimed tier always shows as claimed, whatever the star count.
                if (map.IsAwardGet(i))
                {
                    data.getAwardType = eGetAward.has_get;
                }
                else
                {
                    // With 12 stars, a tier needing 10 is can_get and one needing 15 is
                    // can_not_get. A count equal to star_num qualifies.
                    data.getAwardType = star_count >= awards[i].star_num ? eGetAward.can_get : eGetAward.can_not_get;
                }
                slot.gameObject.SetActive(true);
                slot.BindData(data);
            }
            container_scroll_view.Reposition(true, true);
        }

        void OnGetAwardClick(GameObject go)
        {
            SlotChapterAward slot = go.GetComponentInParent<SlotChapterAward>();
            if (slot == null || slot.Data == null)
            {
                return;
            }
            MSG_CS_ExploreMapAward message = new MSG_CS_ExploreMapAward();
            // The stored map and section name the chapter, and the row's award index names the
            // tier.
            message.map_type = (int)map_type_;
            message.section_index = section_index_;
            message.award_index = slot.Data.awardIndex;
            Network.NetworkManager.Instance.SendMessage(message);
        }
    }
}
