/*
 * Shows the section list for one explore map type. FreshData builds one row per section by asking
 * ExploreManager for maps at rising indexes until one is null, and gives each row the click
 * handlers, the shared clock effects and the scroll view. Clicking a row opens the chapter award
 * panel when a reward is claimable; otherwise it opens the explore map if the section is open.
 * Clicking a row's clock either sends an unlock request, when all unlock limits are met, or shows
 * the unlock-limits popup. The unlock event from GameEvent then plays the clock opening on the
 * waiting row and makes Close reopen the explore map panel.
 */
using UnityEngine;
using System;
using DorneLix.Table;
using proto;
using DorneLix.Adam;

namespace DorneLix.UI
{
    sealed class ExploreSectionPanel : Panel
    {
        proto.ExploreMapType currentMapType;
        public GameObject closeBtn;
        public ContainerScrollView container_scroll_view_;
        public GameObject slot_template_;
       public EffectPoint clockWillOpenEffect;
        public EffectPoint clockOpenEffect;

        /// <summary>
        /// Set when a requested unlock is confirmed; Close then opens the explore map panel.
        /// </summary>
        bool OpenNewSection = false;
        /// <summary>
        /// Row whose unlock request is pending; cleared when its confirmation arrives.
        /// </summary>
        SlotExploreSectionList WillOpenSlot = null;

        int maxIndex = -1;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(closeBtn).onClick = delegate (GameObject go)
            {
                Close();
            };

            container_scroll_view_.Init(slot_template_, 1f, 0, 0);

            clockWillOpenEffect.gameObject.SetActive(false);
            clockOpenEffect.gameObject.SetActive(false);
            // Subscribed at setup and removed in OnDestroy, so the handler lives as long as the
            // panel.
            GameEvent.Subscribe(GameEvent.ExploreSectionOpenLock, RefreshUnlockSection);
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.ExploreSectionOpenLock, RefreshUnlockSection);
        }

        void RefreshUnlockSection(int e, object[] p)
        {
            // Acts only when the event is for this map type and for the section of the pending
            // row; other events are ignored.
            if (p.Length > 0)
            {
                proto.MSG_SC_ExploreSectionUnlock lockInfo = p[0] as proto.MSG_SC_ExploreSectionUnlock;
                if (lockInfo != null && (int)currentMapType == lockInfo.map_type )
                {
                    if( WillOpenSlot != null && 
                        WillOpenSlot.MapInfo != null &&
                        WillOpenSlot.MapInfo.SectionIndex == lockInfo.section_index)
                    {
                        OpenNewSection = true;
                        WillOpenSlot.OpenClock();
                        WillOpenSlot = null;
                    }
                }
            }
        }

        public void Open(proto.ExploreMapType map_type)
        {
            currentMapType = map_type;
            FreshData();
            Show = true;
        }

        public void FreshData()
        {
            container_scroll_view_.HideAll();
            // Indexes start at the map type's integer value and rise by one. The loop stops at the
            // first null map, so a gap ends the list.
            int tempIndex = (int)currentMapType;
            ExploreMap map_data_ = ExploreManager.Instance.GetMap(currentMapType, tempIndex);
            while (map_data_ != null)
            {
                // Rows are keyed by index string and reused across refreshes.
                SlotExploreSectionList slot_section = container_scroll_view_.GetElement<SlotExploreSectionList>(tempIndex.ToString());
                if (slot_section == null)
                {
                    slot_section = container_scroll_view_.NewElement<SlotExploreSectionList>(tempIndex.ToString());
                }
                slot_section.SlotClick = OnItemClick;
                slot_section.ClockClick = OnItemClockClick;

                slot_section.clockOpenEffect = this.clockOpenEffect;
                slot_section.clockWillOpenEffect = this.clockWillOpenEffect;
                slot_section.containerScrollView = container_scroll_view_;
                slot_section.BindData(map_data_);
                // Named by the section index padded to three digits; for example, section 7
                // becomes "007".
                slot_section.name = string.Format("{0:D3}", map_data_.SectionIndex);
                tempIndex++;
                map_data_ = ExploreManager.Instance.GetMap(currentMapType, tempIndex);
            }
            container_scroll_view_.Reposition(true, true);
        }

        public void FreshBox(int chapter)
        {
            // The key must match the index string FreshData used for that row; otherwise nothing
            // is refreshed.
            SlotExploreSectionList cell = container_scroll_view_.GetElement<SlotExploreSectionList>(chapter.ToString());
            if (cell != null)
                cell.Refresh();
        }
		
		private void OnItemClick(GameObject go)
		{   
			SlotExploreSectionList slot = go.GetComponent<SlotExploreSectionList>();
			// A claimable reward opens the award panel in place of entering the map, except while
			// a normal guide is running.
			if( !GuideManager.Instance.NormalGuideProcessing && slot.getAwardType == eGetAward.can_get )
			{
				StartCoroutine (UIManager.Instance.AsyncGetPanel<ChapterAwardPanel>((Panel p) => {
					ChapterAwardPanel panel = p as ChapterAwardPanel;
					if(panel)
						panel.Open(currentMapType, slot.MapInfo.SectionIndex);
				}));
                return;
			}

            // 确保地图开启，可以进入
            if (ExploreManager.Instance.CheckMapOpen(currentMapType, slot.MapInfo.SectionIndex , true ,true ) )
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((Panel p) =>
                {
                    Debug.Log("open explore map[ExploreSectionPanel]");

                    ((ExploreMapPanel)p).Open(currentMapType, slot.MapInfo.SectionIndex, -1);

                    // The section panel hides only after the map panel has been obtained.
                    Show = false;
                }));
            }
		}

        void OnItemClockClick(GameObject go)
        {
            SlotExploreSectionList cell = go.GetComponentInParent<SlotExploreSectionList>();
            if (cell != null)
            {
                // Only the MapCanOpen and MapClose states react; clicks in any other state do
                // nothing.
                if (cell.MapInfo.mapState == ExploreMap.MapState.MapCanOpen)
                {
                    if ( true == cell.MapInfo.IsAllUnlockLimitOpen() )
                    {
                        // The row is kept before sending, so the unlock event can find it.
                        WillOpenSlot = cell;
                        ExploreManager.Instance.Send_MSG_CS_ExploreSectionUnlock(cell.MapInfo.MapType,cell.MapInfo.SectionIndex);
                    }
                    else
                    {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreSectionOpenClockPanel>((Panel p) =>
                        {
                            ((ExploreSectionOpenClockPanel)p).Open(cell.MapInfo);
                        }));
                    }
                    
                }
                else if(cell.MapInfo.mapState == ExploreMap.MapState.MapClose)
                {
                    // The tip is formatted with SectionIndex minus one; for example, section 5
                    // shows 4.
                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_EXPLORE_SECTION_NOT_OPEN_TIPS"),(cell.MapInfo.SectionIndex - 1)), null);
                }
            }
        }

        /// <summary>
        /// After a confirmed unlock, closing also opens the explore map panel for the same map
        /// type.
        /// </summary>
        public void Close()
        {
            Show = false;
            if (OpenNewSection)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((Panel p) =>
                {
                    ((ExploreMapPanel)p).Open(currentMapType);
                }));
            }
        }

    }
}
