/*
 * Fills one row of the panel that lists ways to obtain something. The row's data is one of three
 * ResourceOutputStruct types: an explore source, an activity or function source, or plain text.
 * Refresh picks a branch by the exact runtime type. The explore and activity branches decide
 * whether the source is open, toggle the active and gray label pairs and the go button to match,
 * and store a hyperlink. Clicking the go button or the not-open label publishes that link through
 * HyperlinkSystem and closes NeedNotEnoughPanel. Every branch that shows the row also renames its
 * GameObject with a code built from the row's index and open state.
 */
using UnityEngine;
using DorneLix.Table;
using table;
using DorneLix.Locale;
using proto;
using System;

namespace DorneLix.UI
{
    class SlotNeedNotEnoughItem : SlotTypeBase
    {
        public UILabel lb_way_to_get;

        public UILabel lb_left_times;

        public GameObject sp_difficult;

        public GameObject[] difficults;

        public UILabel lb_normal_des;

        public UILabel lb_way_gray;

        public UILabel not_open;

        public GameObject go_to_btn;

        /// <summary>
        /// Target of HyperJump. It is set by RunToNextStage, by the map-only branch and by the
        /// function and activity branches, and is left untouched otherwise; a click does nothing
        /// while it is null.
        /// </summary>
        string hyperLink = null;

        public ResourceOutputStruct.Explore_output ExploreOutputInfo { get { return this.GridData as ResourceOutputStruct.Explore_output; } }

        public ResourceOutputStruct.Activity_output ActivityOutputInfo { get { return this.GridData as ResourceOutputStruct.Activity_output; } }

        public ResourceOutputStruct.Normal_des NormalDesInfo { get { return this.GridData as ResourceOutputStruct.Normal_des; } }

        /// <summary>
        /// Always returns false; Refresh decides visibility, including hiding the row.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            gameObject.SetActive(true);
            Refresh();

            UIEventListener.Get(go_to_btn.gameObject).onClick = HyperJump;
            UIEventListener.Get(not_open.gameObject).onClick = HyperJump;
            return false;
        }

        void HyperJump(GameObject go)
        {
            if (hyperLink != null)
            {
                // Publishing the link and closing the panel happen together, so the jump leaves
                // the obtain-path list.
                HyperlinkSystem.Instance.Publish(hyperLink); 
                UIManager.Instance.ClosePanel<NeedNotEnoughPanel>();
            }
        }

        /// <summary>
        /// Shows the explore section at position index in section. It hides the row if index is out
        /// of range or the stage is missing. Otherwise it reports through is_open whether stage,
        /// map and function are all open, toggles the widgets to match and points hyperLink at that
        /// stage.
        /// </summary>
        void RunToNextStage(int index, ref bool is_open)
        {
            if (index >= ExploreOutputInfo.section.Count || index < 0)
            {
                this.gameObject.SetActive(false);
                return;
            }

            ExploreStage stage = ExploreManager.Instance.GetStage((ExploreMapType)ExploreOutputInfo.map, ExploreOutputInfo.section[index], ExploreOutputInfo.stage);

            bool mapOpen = ExploreManager.Instance.CheckMapOpen((ExploreMapType)ExploreOutputInfo.map, ExploreOutputInfo.section[index]);
            if (stage == null)
            {
                this.gameObject.SetActive(false);
                return;
            }

            // Normal maps need no function check, elite maps need function SHILIUZHONG017 open,
            // and any other map type is never open.
            bool open_func = ExploreOutputInfo.map == (int)ExploreMapType.ExploreMapType_Normal || (ExploreOutputInfo.map == (int)ExploreMapType.ExploreMapType_Elite && UserManager.Instance.IsFuncOpen(FunctionID.SHILIUZHONG017));

            // Open needs all three: the stage open, the map section open and the function check
            // passed.
            bool Open = stage.IsOpen && open_func && mapOpen;
            is_open = Open;
            lb_left_times.gameObject.SetActive(Open);
            lb_way_to_get.gameObject.SetActive(Open);
            go_to_btn.gameObject.SetActive(Open);
            not_open.gameObject.SetActive(!Open);
            lb_way_gray.gameObject.SetActive(!Open);

            int maxTimes = stage.Stage.TBStage.max_fight_times;
            // Fight counts show only for a single-section source with a positive limit, as
            // "(FightTimes/max)", for example "(2/5)".
            if (ExploreOutputInfo.section.Count > 1)
            {
                lb_left_times.gameObject.SetActive(false);
            }
            else
            {
                lb_left_times.gameObject.SetActive(Open && stage.Stage.TBStage.max_fight_times > 0);
                lb_left_times.text = "(" + stage.FightTimes.ToString() + "/" + maxTimes.ToString() + ")";
            }
            hyperLink = HyperlinkSystem.FuncJump.FormatExploreStageUrl((ExploreMapType)ExploreOutputInfo.map, ExploreOutputInfo.section[index], ExploreOutputInfo.stage);
            this.gameObject.SetActive(true);

        }

        void Refresh()
        {
            not_open.text = Text.not_open;
            // Exact type comparison: a subclass of these types falls to the last branch and hides
            // the row.
            if (GridData.GetType() == typeof(ResourceOutputStruct.Explore_output))
            {
                lb_normal_des.gameObject.SetActive(false);
                lb_way_to_get.text = StringTable.getValue(ExploreOutputInfo.desc);
                lb_way_gray.text = StringTable.getValue(ExploreOutputInfo.desc);
                if (sp_difficult != null)
                {
                    sp_difficult.gameObject.SetActive(true);
                }

                // Only the difficulty marker whose array index equals the map type is shown.
                for (int i = 0; i < difficults.Length; i++)
                {
                    difficults[i].gameObject.SetActive(i == ExploreOutputInfo.map);
                }

                bool is_open = false;

                // A non-negative stage id selects a specific stage in each listed section;
                // otherwise only the maps are checked.
                if (ExploreOutputInfo.stage >= 0)
                {
                    int passTimes = 0;
                    int passIndex = -1;
                    int noFightTimesLimit = 0, fightTimesLimit = 0, noLimitIndex = -1;

                    // Backward pass over the sections. It counts sections with a negative
                    // max_fight_times (no limit) and the others, where a limit of 0 also counts as
                    // limited. passIndex records the highest-indexed open section at or below an
                    // unlimited one, and passTimes counts open limited sections whose fights are
                    // used up. Any missing stage hides the row and stops.
                    for (int i = ExploreOutputInfo.section.Count - 1; i >= 0; i--)
                    {
                        ExploreStage stage = ExploreManager.Instance.GetStage((ExploreMapType)ExploreOutputInfo.map, ExploreOutputInfo.section[i], ExploreOutputInfo.stage);

                        bool mapOpen = ExploreManager.Instance.CheckMapOpen((ExploreMapType)ExploreOutputInfo.map, ExploreOutputInfo.section[i]);

                        if (stage == null)
                        {
                            this.gameObject.SetActive(false);
                            return;
                        }

                        bool open_func = ExploreOutputInfo.map == (int)ExploreMapType.ExploreMapType_Normal || (ExploreOutputInfo.map == (int)ExploreMapType.ExploreMapType_Elite && UserManager.Instance.IsFuncOpen(FunctionID.SHILIUZHONG017));

                        bool Open = stage.IsOpen && open_func && mapOpen;

                        if (stage.Stage.TBStage.max_fight_times < 0)
                        {
                            noFightTimesLimit++;
                        }
                        else
                        {
                            fightTimesLimit++;
                        }

                        if (noFightTimesLimit > 0 && passIndex == -1 && Open)
                        {
                            passIndex = i;
                        }

                        if (Open && stage.FightTimes >= stage.Stage.TBStage.max_fight_times && stage.Stage.TBStage.max_fight_times > 0)
                        {
                            passTimes++;
                        }
                    }

                    // Forward pass: noLimitIndex becomes the lowest-indexed open section with a
                    // positive limit and fights left.
                    for (int i = 0; i < ExploreOutputInfo.section.Count; i++)
                    {
                        ExploreStage stage = ExploreManager.Instance.GetStage((ExploreMapType)ExploreOutputInfo.map, ExploreOutputInfo.section[i], ExploreOutputInfo.stage);

                        bool mapOpen = ExploreManager.Instance.CheckMapOpen((ExploreMapType)ExploreOutputInfo.map, ExploreOutputInfo.section[i]);

                        if (stage == null)
                        {
                            this.gameObject.SetActive(false);
                            return;
                        }

                        bool open_func = ExploreOutputInfo.map == (int)ExploreMapType.ExploreMapType_Normal || (ExploreOutputInfo.map == (int)ExploreMapType.ExploreMapType_Elite && UserManager.Instance.IsFuncOpen(FunctionID.SHILIUZHONG017));

                        bool Open = stage.IsOpen && open_func && mapOpen;
                        
                        if (Open && stage.FightTimes < stage.Stage.TBStage.max_fight_times && stage.Stage.TBStage.max_fight_times > 0)
                        {
                            noLimitIndex = i;
                            break;
                        }
                    }

                    // Choosing the section. If all sections are unlimited, prefer passIndex. If
                    // all are limited, prefer noLimitIndex. If every limited section is used up,
                    // prefer passIndex, otherwise choose nothing. In the remaining case, use
                    // noLimitIndex. The fallback is section 0. Example: a (limit 5, 5 used), b
                    // (unlimited), c (limit 3, 1 used), all open, give 1 unlimited, 2 limited and
                    // passTimes 1. Since 1+1 < 3, the last case picks c (index 2).
                    if (noFightTimesLimit >= ExploreOutputInfo.section.Count)
                    {
                        if (passIndex < 0)
                        {
                            if (noLimitIndex >= 0)
                            {
                                RunToNextStage(noLimitIndex, ref is_open);
                            }
                            else
                            {
                                RunToNextStage(0, ref is_open);
                            }
                        }
                        else
                        {
                            RunToNextStage(passIndex, ref is_open);
                        }
                    }
                    else if (fightTimesLimit >= ExploreOutputInfo.section.Count)
                    {
                        if (noLimitIndex >= 0)
                        {
                            RunToNextStage(noLimitIndex, ref is_open);
                        }
                        else
                        {
                            RunToNextStage(0, ref is_open);
                        }
                    }
                    else if (passTimes + noFightTimesLimit >= ExploreOutputInfo.section.Count)
                    {
                        // When passIndex is -1 no section is run, so the widgets and hyperLink
                        // keep their prior state.
                        if (passIndex >= 0)
                        {
                            RunToNextStage(passIndex, ref is_open);
                        }
                    }
                    else
                    {
                        if (noLimitIndex >= 0)
                        {
                            RunToNextStage(noLimitIndex, ref is_open);
                        }
                        else
                        {
                            RunToNextStage(0, ref is_open);
                        }
                    }
                }
                else
                {
                    // Map-only mode walks from the last section down and stops at the first open
                    // map, or at section 0 when none is open; the widgets, is_open and hyperLink
                    // reflect the map where it stopped. A missing map hides the row and stops.
                    for (int i = ExploreOutputInfo.section.Count - 1; i >= 0; i--)
                    {
                        ExploreMap map = ExploreManager.Instance.GetMap((ExploreMapType)ExploreOutputInfo.map, ExploreOutputInfo.section[i]);
                        if (map == null)
                        {
                            this.gameObject.SetActive(false);
                            return;
                        }
                        bool open_func = ExploreOutputInfo.map == (int)ExploreMapType.ExploreMapType_Normal || (ExploreOutputInfo.map == (int)ExploreMapType.ExploreMapType_Elite && UserManager.Instance.IsFuncOpen(FunctionID.SHILIUZHONG017));
                        bool Open = map.IsOpen() && open_func;

                        lb_left_times.gameObject.SetActive(false);
                        lb_way_to_get.gameObject.SetActive(Open);
                        lb_way_gray.gameObject.SetActive(!Open);
                        go_to_btn.gameObject.SetActive(Open);
                        not_open.gameObject.SetActive(!Open);

                        this.gameObject.SetActive(true);
                        is_open = Open;
                        if (Open || i == 0)
                        {
                            hyperLink =  HyperlinkSystem.FuncJump.FormatExploreStageUrl((ExploreMapType)ExploreOutputInfo.map, ExploreOutputInfo.section[i], ExploreOutputInfo.stage);
                            break;
                        }
                    }
                }
                // Name code: the first digit is 0 for index -1 and 1 otherwise, the second is 0 if
                // open and 1 if not, then comes the absolute index in two digits. Index 3 open
                // gives "slot1003"; index -1 closed gives "slot0101". For indexes below 100 these
                // names sort in that order.
                this.name = string.Format("slot{0:D1}{1:D1}{2:D2}", ExploreOutputInfo.index == -1 ? 0 : 1, is_open ? 0 : 1, Mathf.Abs(ExploreOutputInfo.index));
            }
            else if (GridData.GetType() == typeof(ResourceOutputStruct.Activity_output))
            {
                bool is_open = true;
                // A non-negative first function id makes this a function source, and open follows
                // that first id only. When closed, the not-open text names the missing level or,
                // if the level is enough, an unfinished normal-map section.
                if (ActivityOutputInfo.function_id.Count > 0 && ActivityOutputInfo.function_id[0] >= 0)
                {
                    hyperLink = HyperlinkSystem.FuncJump.FormatFunctionTableUrl(ActivityOutputInfo.function_id);
                    lb_way_to_get.text = StringTable.getValue(ActivityOutputInfo.desc);
                    lb_way_gray.text = StringTable.getValue(ActivityOutputInfo.desc);
                    is_open = UserManager.Instance.IsFuncOpen((FunctionID)ActivityOutputInfo.function_id[0]);
                    if (!is_open)
                    {
                        FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord(ActivityOutputInfo.function_id[0]);
                        if (record != null)
                        {
                            if (UserManager.Instance.DynamicInfo.level < record.open_level)
                            {
                                not_open.text = string.Format(StringTable.getValue("D_OUTPUT_TIPS001"), record.open_level);
                            }
                            else if (record.open_section >= 0)
                            {
                                ExploreMap map = ExploreManager.Instance.GetMap(ExploreMapType.ExploreMapType_Normal, record.open_section);
                                if (map != null && !map.IsFinish())
                                {
                                    not_open.text = string.Format(StringTable.getValue("D_OUTPUT_TIPS002"),
                                        string.Empty, record.open_section, StringTable.getValue("D_OUTPUT_TIPS005"));
                                }
                            }
                        }
                    }
                }
                else if (ActivityOutputInfo.activity_id >= 0)
                {
                    // Activity source: it is closed if the player's level is below open_min_level
                    // or the required section on the open_section_mode map is not finished. A
                    // time-store activity also needs its display flag, ShadowPalace needs display,
                    // and a missing activity is closed.
                    hyperLink = HyperlinkSystem.FuncJump.FormatActivityUrl(ActivityOutputInfo.activity_id);
                    lb_way_to_get.text = StringTable.getValue(ActivityOutputInfo.desc);
                    lb_way_gray.text = StringTable.getValue(ActivityOutputInfo.desc);
                    ActivityAdapter adapter = ActivityManager.Instance.GetActivity((uint)ActivityOutputInfo.activity_id);
                    if (adapter != null)
                    {
                        if (UserManager.Instance.DynamicInfo.level < adapter.Record.open_min_level)
                        {
                            is_open = false;
                            not_open.text = string.Format(StringTable.getValue("D_OUTPUT_TIPS001"), adapter.Record.open_min_level);
                        }
                        else if (adapter.Record.open_section >= 0 && adapter.Record.open_section_mode >= 0)
                        {
                            ExploreMap map = ExploreManager.Instance.GetMap((ExploreMapType)adapter.Record.open_section_mode, adapter.Record.open_section);
                            if (map != null && !map.IsFinish())
                            {
                                is_open = false;
                                not_open.text = string.Format(StringTable.getValue("D_OUTPUT_TIPS002"), StringTable.getValue(adapter.Record.open_section_mode == (int)ExploreMapType.ExploreMapType_Normal ? "D_OUTPUT_TIPS003" : "D_OUTPUT_TIPS004"),
                                    adapter.Record.open_section, string.Empty);
                            }
                        }

                        if (adapter.Record.config_type == (int)ActivityConfigType.ACTIVITY_CONFIG_TIME_STORE)
                        {
                            if (!adapter.Info.display || UserManager.Instance.DynamicInfo.level < adapter.Record.open_min_level)
                            {
                                is_open = false;
                            }
                        }
                        else if (ActivityOutputInfo.activity_id == (int)ActivityType.Activity_ShadowPalace)
                        {
                            if (!adapter.Info.display)
                            {
                                is_open = false;
                            }
                        }
                    }
                    else
                    {
                        is_open = false;
                    }
                }
                else
                {
                    // With neither id, only the description is set and is_open stays true.
                    lb_way_to_get.text = StringTable.getValue(ActivityOutputInfo.desc);
                    lb_way_gray.text = StringTable.getValue(ActivityOutputInfo.desc);
                }

                lb_way_to_get.gameObject.SetActive(is_open);
                go_to_btn.gameObject.SetActive(is_open);
                lb_way_gray.gameObject.SetActive(!is_open);
                not_open.gameObject.SetActive(!is_open);

                lb_normal_des.gameObject.SetActive(false);
                if (sp_difficult != null)
                {
                    sp_difficult.gameObject.SetActive(false);
                }


                // Fetched again by activity_id for the times label, which shows "(times/maxtimes)"
                // only when the source is open and maxtimes is positive.
                ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)ActivityOutputInfo.activity_id);
                if (activity != null)
                {
                    int maxTimes = activity.Info.maxtimes;
                    lb_left_times.gameObject.SetActive(is_open && maxTimes > 0);

                    int curTimes = activity.Info.times;
                    lb_left_times.text = "(" + curTimes.ToString() + "/" + maxTimes.ToString() + ")";
                }
                else
                {
                    lb_left_times.gameObject.SetActive(false);
                }

                gameObject.SetActive(true);

                this.name = string.Format("slot{0:D1}{1:D1}{2:D2}", ActivityOutputInfo.index == -1 ? 0 : 1, is_open ? 0 : 1, Mathf.Abs(ActivityOutputInfo.index));
            }
            else if (GridData.GetType() == typeof(ResourceOutputStruct.Normal_des))
            {
                // Plain-text row: only lb_normal_des is shown, and its name code always marks it
                // open.
                not_open.gameObject.SetActive(false);
                lb_way_gray.gameObject.SetActive(false);
                lb_way_to_get.gameObject.SetActive(false);
                lb_left_times.gameObject.SetActive(false);
                if (sp_difficult != null)
                {
                    sp_difficult.gameObject.SetActive(false);
                }
                go_to_btn.gameObject.SetActive(false);
                lb_normal_des.gameObject.SetActive(true);

                lb_normal_des.text = StringTable.getValue(NormalDesInfo.desc);
                this.gameObject.SetActive(true);

                this.name = string.Format("slot{0:D1}{1:D1}{2:D2}", NormalDesInfo.index == -1 ? 0 : 1, 0, Mathf.Abs(NormalDesInfo.index));
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }
    }
}
