/*
 * Shows one row of the section unlock-limits list: a limit's text and progress, and whether it is
 * met, can be pursued now, or waits for a feature to open. BindData stores the limit as GridData
 * and, when it is an Unlock_limits, runs Refresh. Refresh formats the description, appends
 * current/required progress for counted limit types, then calls SetFinishType and shows the go
 * button, finished tip or will-open label that matches the result. mapType and SectionIndex must
 * be set before BindData, because the normal-limit case builds an ExploreMap from them. The owning
 * panel reads finishType and unlock_limit back when the go button is clicked.
 */
using UnityEngine;
using DorneLix.Table;
using table;
using DorneLix;
using proto;


namespace DorneLix.UI
{
    public class ExploreSectionOpenClockItem : SlotTypeBase
    {
        
        public UILabel detail;
        public GameObject goBtn;

        public GameObject finishTips;
        public UILabel willOpen;


        public int mapType = 0;
        public int SectionIndex = 0;
        /// <summary>
        /// Written only by SetFinishType. For a limit type it does not handle, the value from the
        /// previous bind, or the enum default, is kept.
        /// </summary>
        ExploreSectionLimitFinishType mFinishType;

        public ExploreSectionLimitFinishType finishType
        {
            get
            {
                return mFinishType;
            }
        }

        /// <summary>
        /// Null when GridData is not an Unlock_limits.
        /// </summary>
        public ExploreMapStruct.Unlock_limits unlock_limit
        {
            get
            {
                return this.GridData as ExploreMapStruct.Unlock_limits;
            }
        }

        /// <summary>
        /// Write-only. Each assignment adds the handler with +=, so handlers added earlier stay
        /// attached to the button.
        /// </summary>
        public UIEventListener.VoidDelegate goClick
        {
            set
            {
                UIEventListener.Get(goBtn).onClick += value;
            }
        }


        /// <summary>
        /// GridData is overwritten even when the data is of another type; in that case the row is
        /// not refreshed and false is returned.
        /// </summary>
        public override bool BindData(object data)
        {
            this.GridData = data;
            if (unlock_limit != null)
            {
                Refresh();
                return true;
            }

            return false;
        }

        void Refresh()
        {
            // Reactivated here, so a row hidden by the list's HideAll comes back only when it is
            // bound with valid data.
            gameObject.SetActive(true);

            // desc is a string-table key whose text is used as a format string, with the required
            // value at {0}.
            detail.text = string.Format(StringTable.getValue(unlock_limit.desc), unlock_limit.value);

            switch ((SectionUnlockLimitType)unlock_limit.type)
            {
                case SectionUnlockLimitType.kSectionUnlockLimitUserLevel:
                    {
                        // Appends "(current/required)" in NGUI colour markup. Example: level 18
                        // against a required 20 gives "(18/20)".
                        detail.text += string.Format("[faec5a]({0}/{1})[-]", UserManager.Instance.DynamicInfo.level, unlock_limit.value);
                    }
                    break;
                case SectionUnlockLimitType.kSectionUnlockLimitWinPvpTimes:
                    {
                        detail.text += string.Format("[faec5a]({0}/{1})[-]", UserManager.Instance.DynamicInfo.pvp_win_times, unlock_limit.value);
                    }
                    break;
                case SectionUnlockLimitType.kSectionUnlockLimitWinArenaTimes:
                    {
                        detail.text += string.Format("[faec5a]({0}/{1})[-]", ArenaManager.Instance._arena_info.arena_win_times, unlock_limit.value);
                    }
                    break;
                // The normal limit shows no counter.
                case SectionUnlockLimitType.kSectionUnlockLimitNormal:
                    {

                    }
                    break;
                case SectionUnlockLimitType.kSectionUnlockLimitJoinPvpTimes:
                    {
                        detail.text += string.Format("[faec5a]({0}/{1})[-]", UserManager.Instance.DynamicInfo.pvp_join_times, unlock_limit.value);
                    }
                    break;
                case SectionUnlockLimitType.kSectionUnlockLimitJoinArenaTimes:
                    {
                        detail.text += string.Format("[faec5a]({0}/{1})[-]", ArenaManager.Instance._arena_info.arena_join_times, unlock_limit.value);
                    }
                    break;
                default:
                    break;
            }

            // Must run before the visibility toggles below, which read mFinishType.
            SetFinishType();

            goBtn.gameObject.SetActive(mFinishType == ExploreSectionLimitFinishType.canGo);
            finishTips.SetActive(mFinishType == ExploreSectionLimitFinishType.Finish);
            willOpen.gameObject.SetActive(mFinishType == ExploreSectionLimitFinishType.willOpen);
        }


        /// <summary>
        /// Gives Finish once the counter reaches the required value. Otherwise it gives canGo when
        /// progress can be earned now, or willOpen with a label saying when. For the level limit,
        /// canGo just means the level is still too low. The normal limit depends on whether all of
        /// the section's unlock limits are open.
        /// </summary>
        void SetFinishType()
        {
            switch ((SectionUnlockLimitType)unlock_limit.type)
            {
                case SectionUnlockLimitType.kSectionUnlockLimitUserLevel:
                    {
                        if (UserManager.Instance.DynamicInfo.level < unlock_limit.value)
                        {
                            mFinishType = ExploreSectionLimitFinishType.canGo;
                        }
                        else
                        {
                            mFinishType = ExploreSectionLimitFinishType.Finish;
                        }
                    }
                    break;
                case SectionUnlockLimitType.kSectionUnlockLimitWinPvpTimes:
                    {
                        if (UserManager.Instance.DynamicInfo.pvp_win_times < unlock_limit.value)
                        {
                            // The 3v3 activity counts as available only when it exists, is open,
                            // is displayed and is in the ACT_STAGE_ON state.
                            ActivityAdapter pvpActivity = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_3V3);
                            if(pvpActivity != null && pvpActivity.Info.open && pvpActivity.Info.display && 
                                (int)pvpActivity.Info.state == (int)proto.ActivityStateFlag.ACT_STAGE_ON)
                            {
                                mFinishType = ExploreSectionLimitFinishType.canGo;
                            }
                            else
                            {
                                mFinishType = ExploreSectionLimitFinishType.willOpen;

                                // The will-open text uses the explore function's configured open
                                // level. Below that level the label shows the level number
                                // followed by the _1 string; otherwise it shows the _4 string.
                                // Without a record the label keeps its earlier text.
                                FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord(
                                    (int)FunctionID.functionID_explore);
                                if(record != null)
                                {
                                    if(UserManager.Instance.DynamicInfo.level < record.open_level)
                                    {
                                        // Example: open_level 30 gives "30" followed by the _1
                                        // string.
                                        willOpen.text = record.open_level + StringTable.getUiValue("D_UI_EXPLORE_SECTION_OPEN_CLOCK_PANEL_1");
                                    }
                                    else
                                    {
                                        willOpen.text = StringTable.getUiValue("D_UI_EXPLORE_SECTION_OPEN_CLOCK_PANEL_4");
                                    }
                                }
                                
                            }
                        }
                        else
                        {
                            mFinishType = ExploreSectionLimitFinishType.Finish;
                        }
                    }
                    break;
                case SectionUnlockLimitType.kSectionUnlockLimitWinArenaTimes:
                    {
                        // Arena availability comes from IsFuncOpen on the arena function, not from
                        // an activity state.
                        if (ArenaManager.Instance._arena_info.arena_win_times < unlock_limit.value)
                        {
                            if(UserManager.Instance.IsFuncOpen(FunctionID.functionID_arena))
                            {
                                mFinishType = ExploreSectionLimitFinishType.canGo;
                            }
                            else
                            {
                                mFinishType = ExploreSectionLimitFinishType.willOpen;

                                FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord(
                                    (int)FunctionID.functionID_arena);
                                if (record != null)
                                {
                                    if (UserManager.Instance.DynamicInfo.level < record.open_level)
                                    {
                                        willOpen.text = record.open_level + StringTable.getUiValue("D_UI_EXPLORE_SECTION_OPEN_CLOCK_PANEL_1");
                                    }
                                    else
                                    {
                                        willOpen.text = StringTable.getUiValue("D_UI_EXPLORE_SECTION_OPEN_CLOCK_PANEL_4");
                                    }
                                }
                            }
                            
                        }
                        else
                        {
                            mFinishType = ExploreSectionLimitFinishType.Finish;
                        }
                    }
                    break;
                case SectionUnlockLimitType.kSectionUnlockLimitNormal:
                    {
                        // A new ExploreMap is built from the fields the panel set before binding.
                        // It gives Finish when all of its unlock limits are open, otherwise canGo.
                        ExploreMap map = new ExploreMap((ExploreMapType)mapType, SectionIndex);
                        
                        if ( map !=null )
                        {
                            if( map.IsAllUnlockLimitOpen() )
                            {
                                mFinishType = ExploreSectionLimitFinishType.Finish;
                            }
                            else
                            {
                                mFinishType = ExploreSectionLimitFinishType.canGo;
                            }
                        }
                    }
                    break;
                case SectionUnlockLimitType.kSectionUnlockLimitJoinPvpTimes:
                    {
                        // Same checks as the win-pvp case, counted on pvp joins instead of wins.
                        if (UserManager.Instance.DynamicInfo.pvp_join_times < unlock_limit.value)
                        {
                            ActivityAdapter pvpActivity = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_3V3);
                            if (pvpActivity != null && pvpActivity.Info.open && pvpActivity.Info.display &&
                                (int)pvpActivity.Info.state == (int)proto.ActivityStateFlag.ACT_STAGE_ON)
                            {
                                mFinishType = ExploreSectionLimitFinishType.canGo;
                            }
                            else
                            {
                                mFinishType = ExploreSectionLimitFinishType.willOpen;

                                FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord(
                                    (int)FunctionID.functionID_explore);
                                if (record != null)
                                {
                                    if (UserManager.Instance.DynamicInfo.level < record.open_level)
                                    {
                                        willOpen.text = record.open_level + StringTable.getUiValue("D_UI_EXPLORE_SECTION_OPEN_CLOCK_PANEL_1");
                                    }
                                    else
                                    {
                                        willOpen.text = StringTable.getUiValue("D_UI_EXPLORE_SECTION_OPEN_CLOCK_PANEL_4");
                                    }
                                }

                            }
                        }
                        else
                        {
                            mFinishType = ExploreSectionLimitFinishType.Finish;
                        }
                    }
                    break;
                case SectionUnlockLimitType.kSectionUnlockLimitJoinArenaTimes:
                    {
                        // Same checks as the win-arena case, counted on arena joins instead of
                        // wins.
                        if (ArenaManager.Instance._arena_info.arena_join_times < unlock_limit.value)
                        {
                            if (UserManager.Instance.IsFuncOpen(FunctionID.functionID_arena))
                            {
                                mFinishType = ExploreSectionLimitFinishType.canGo;
                            }
                            else
                            {
                                mFinishType = ExploreSectionLimitFinishType.willOpen;

                                FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord(
                                    (int)FunctionID.functionID_arena);
                                if (record != null)
                                {
                                    if (UserManager.Instance.DynamicInfo.level < record.open_level)
                                    {
                                        willOpen.text = record.open_level + StringTable.getUiValue("D_UI_EXPLORE_SECTION_OPEN_CLOCK_PANEL_1");
                                    }
                                    else
                                    {
                                        willOpen.text = StringTable.getUiValue("D_UI_EXPLORE_SECTION_OPEN_CLOCK_PANEL_4");
                                    }
                                }
                            }

                        }
                        else
                        {
                            mFinishType = ExploreSectionLimitFinishType.Finish;
                        }
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
