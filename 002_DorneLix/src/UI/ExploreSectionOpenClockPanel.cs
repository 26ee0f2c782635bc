/*
 * Popup that lists a section's unlock limits, one ExploreSectionOpenClockItem per entry, and
 * routes each row's go button. Open reuses rows by index key, fills them from the map's table data
 * and repositions the list. GoClick reads the clicked row's finish type and limit type to open a
 * panel, jump to a feature, or call IsFuncOpen with its flag set for a will-open limit. It then
 * hides this panel whenever a row was found.
 */
using UnityEngine;
using DorneLix.Table;
using table;
using DorneLix;

namespace DorneLix.UI
{
    public class ExploreSectionOpenClockPanel : Panel
    {
        public ContainerScrollView  containerScrollView;
        public GameObject slotItem;

        ExploreMap mExploreMap;

        protected override void OnEventSetup()
        {
            // Sets the row template once at setup; Open needs it to create rows.
            containerScrollView.Init(slotItem, 1f, 0f, 0f);
        }

        public void Open(ExploreMap exploreMap)
        {
            // The panel is shown before the data check, so for a null map or table the rows from
            // the previous Open stay as they were.
            Show = true;
            mExploreMap = exploreMap;

            if (mExploreMap != null && mExploreMap.TBMap !=null)
            {
                // Every row is hidden first; each bound row reactivates in its own Refresh, so
                // rows beyond the current limit count stay hidden.
                containerScrollView.HideAll();
                for (int i = 0; i < mExploreMap.TBMap.unlock_limits.Count; i++)
                {
                    // Rows are keyed by index string and reused across opens.
                    ExploreSectionOpenClockItem item = containerScrollView.GetElement<ExploreSectionOpenClockItem>(i.ToString());
                    if (item == null)
                    {
                        item = containerScrollView.NewElement<ExploreSectionOpenClockItem>(i.ToString());
                    }

                    item.goClick = GoClick;
                    // Must be assigned before BindData, since the normal-limit row reads mapType
                    // and SectionIndex while binding.
                    item.mapType = exploreMap.MapType;
                    item.SectionIndex = exploreMap.SectionIndex;

                    item.BindData(mExploreMap.TBMap.unlock_limits[i]);

                    item.name = "slot" + i;
                }
                containerScrollView.Reposition(true, true);
            }
        }


        /// <summary>
        /// The row is found by walking up from the clicked button.
        /// </summary>
        void GoClick(GameObject go)
        {
            ExploreSectionOpenClockItem cell = go.GetComponentInParent<ExploreSectionOpenClockItem>();
            if(cell != null)
            {
                if (cell.unlock_limit != null)
                {
                    switch (cell.finishType)
                    {
                        case ExploreSectionLimitFinishType.canGo:
                            {
                                // canGo routing: a level limit opens the challenge panel for this
                                // map, pvp limits jump to the explore function, arena limits jump
                                // to the arena, and the normal limit opens the explore map panel.
                                switch ((SectionUnlockLimitType)cell.unlock_limit.type)
                                {
                                    case SectionUnlockLimitType.kSectionUnlockLimitUserLevel:
                                        {
                                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChapterChallengePanel>((Panel p) =>
                                            {
                                                ChapterChallengePanel challenge = p as ChapterChallengePanel;
                                                if (challenge)
                                                    challenge.Open(mExploreMap);
                                            }));
                                        }
                                        break;
                                    case SectionUnlockLimitType.kSectionUnlockLimitWinPvpTimes:
                                    case SectionUnlockLimitType.kSectionUnlockLimitJoinPvpTimes:
                                        {
                                            HyperlinkSystem.FuncJump.DoJumpFunctionTable(FunctionID.functionID_explore);
                                        }
                                        break;
                                    case SectionUnlockLimitType.kSectionUnlockLimitWinArenaTimes:
                                    case SectionUnlockLimitType.kSectionUnlockLimitJoinArenaTimes:
                                        {
                                            HyperlinkSystem.FuncJump.DoJumpFunctionTable(FunctionID.functionID_arena);
                                        }
                                        break;
                                    case SectionUnlockLimitType.kSectionUnlockLimitNormal:
                                        {
                                            // Opened with the default map type, not the type of
                                            // this popup's map.
                                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((Panel p) =>
                                            {
                                                 ((ExploreMapPanel)p).Open(default(proto.ExploreMapType));
                                            }));
                                            // The section panel is hidden only if it is currently
                                            // visible.
                                            if (UIManager.Instance.IsPanelVisible<ExploreSectionPanel>())
                                            {
                                                ExploreSectionPanel sectionPanel = UIManager.Instance.GetPanel<ExploreSectionPanel>();
                                                if (sectionPanel != null)
                                                {
                                                    sectionPanel.Show = false;
                                                }
                                            }
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            
                            break;
                        // For pvp and arena limits, IsFuncOpen is called with its second argument
                        // true and its result is discarded.
                        case ExploreSectionLimitFinishType.willOpen:
                            {
                                switch ((SectionUnlockLimitType)cell.unlock_limit.type)
                                {
                                    case SectionUnlockLimitType.kSectionUnlockLimitWinPvpTimes:
                                    case SectionUnlockLimitType.kSectionUnlockLimitJoinPvpTimes:
                                        {
                                            UserManager.Instance.IsFuncOpen(FunctionID.functionID_explore, true);
                                        }
                                        break;
                                    case SectionUnlockLimitType.kSectionUnlockLimitWinArenaTimes:
                                    case SectionUnlockLimitType.kSectionUnlockLimitJoinArenaTimes:
                                        {
                                            UserManager.Instance.IsFuncOpen(FunctionID.functionID_arena, true);
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;
                        // A finished limit does nothing here but still reaches the close below.
                        case ExploreSectionLimitFinishType.Finish:
                            {

                            }
                            break;
                        default:
                            break;
                    }
                    
                }
                // Closes whenever a row was found, even when its limit is null or already
                // finished.
                Show = false;
            }
        }
    }
}
