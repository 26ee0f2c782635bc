/*
 * Pairs a mission refresh table record with the player's accepted-mission info in
 * DailyMissionData, and displays one such pair in the TrainningmannalItem list row. BindData
 * stores the data and calls RefreshTask. RefreshTask fills the icon, name, progress and points
 * from the mission table, works out the unlock level from the activity or function config, and
 * decides has_open. It then calls TimeDetail, which shows opening-time text in a today, later-day
 * or gray label. Finally the row is named with a status code and the mission id, and has_open and
 * open_need_level stay public for reading after the refresh.
 */
using proto;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using UIUnit;
using DorneLix.Locale;
using static HyperlinkSystem;
using TableDef;
using VersionSetHandle;

namespace DorneLix.UI
{
    /// <summary>
    /// Either part may be null. A null record turns the row into a blank placeholder, and null info
    /// means no progress, no new flag and never open.
    /// </summary>
    public class DailyMissionData
    {
        public table.ActivityTaskMissionRefreshRecord record;
        public proto.MissionAcceptedInfo info;

        public DailyMissionData(table.ActivityTaskMissionRefreshRecord r, proto.MissionAcceptedInfo i)
        {
            record = r; info = i;
        }
    };

    public class TrainningmannalItem : SlotTypeBase
    {
        public GameObject item_root;

        public TexturePoint function_icon;

        public UILabel point_num;

        public GameObject new_flag;

        public GameObject time_root;

        public UILabel time_open_today;

        public UILabel time_open_someday;

        public UILabel time_gray;

        public UILabel open_level;

        public GameObject ok_sprite;

        public UILabel task_name;

        public UILabel task_num;

        public UILabel task_award_detail;

        /// <summary>
        /// Set by TimeDetail when the mission type has an opening-time rule. RefreshTask reads it
        /// when choosing the status code, so TimeDetail must run before that step.
        /// </summary>
        bool is_time_open_task = false;
        [HideInInspector]
        public bool has_open = false;

        public UIEventListener.VoidDelegate OnTaskClick
        {
            set { UIEventListener.Get(function_icon.gameObject).onClick = value; }
        }

        public DailyMissionData missionData
        {
            get { return GridData as DailyMissionData; }
        }

        /// <summary>
        /// Stays -1 until RefreshTask finds a level. A value of 0 or below keeps has_open false and
        /// makes TimeDetail use the gray label.
        /// </summary>
        public int open_need_level = -1;

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            this.gameObject.SetActive(false);

            if (!Valid) return false;

            this.gameObject.SetActive(true);
            RefreshTask();

            return true;
        }

        /// <summary>
        /// is_open selects the today label. Otherwise, is_gray chooses between the later-day label
        /// and the gray label. Types 2 and 4 build their text from a global config row picked by
        /// the day index in activity_task_open.
        /// </summary>
        void TimeDetail(bool is_open,bool is_gray)
        {
            if (missionData == null)
            {
                return;
            }
            
            time_root.gameObject.SetActive(true);
            time_open_today.gameObject.SetActive(false);
            time_open_someday.gameObject.SetActive(false);
            time_gray.gameObject.SetActive(false);

            // Reset so a reused row does not keep the flag from its previous mission.
            is_time_open_task = false;

            //世界Boss
            if (missionData.record.type == 3)
            {
                // Type 3 ignores is_open and is_gray: any non-empty description goes to the today
                // label.
                if (missionData.record.time_desc != null && missionData.record.time_desc != string.Empty)
                {
                    time_open_today.gameObject.SetActive(true);
                    time_open_today.text = StringTable.getValue(missionData.record.time_desc);
                    is_time_open_task = true;
                }
            }
            //活动
            else if (missionData.record.type == 1)
            {
                if (missionData.record.time_desc != null && missionData.record.time_desc != string.Empty)
                {
                    if (is_open)
                    {
                        time_open_today.gameObject.SetActive(true);
                        time_open_today.text = StringTable.getValue(missionData.record.time_desc);
                    }
                    else
                    {
                        if (!is_gray)
                        {
                            time_open_someday.gameObject.SetActive(true);
                            time_open_someday.text = StringTable.getValue(missionData.record.time_desc);
                        }
                        else
                        {
                            time_gray.gameObject.SetActive(true);
                            time_gray.text = StringTable.getValue(missionData.record.time_desc);
                        }
                    }
                    is_time_open_task = true;
                }
            }
            //竞技场
            else if (missionData.record.type == 2)
            {
                // The global row holds a list of int lists, one per day slot. The day index from
                // activity_task_open picks one, and its first two values fill the time format.
                table.GlobalRecord globalRecord = TableManager.Instance.global_.GetRecord("G_PRESTIGE_FORCE_WAR_TIME_DESC");
                if (globalRecord != null)
                {
                    // Returning here skips the final check below, so time_root stays active with
                    // every label hidden and is_time_open_task stays false.
                    if (ActivityTaskManager.Instance .activity_task_open == null)
                    {
                        return;
                    }
                    // A negative or out-of-range day index gives null and leaves the text empty.
                    // For example, index 1 with rst_int [[10,12],[20,22]] formats 20 and 22.
                    List<int> index = ((ActivityTaskManager.Instance.activity_task_open.force_war_index_of_day >= 0) && (globalRecord.rst_int.Count > ActivityTaskManager.Instance.activity_task_open.force_war_index_of_day)) ? globalRecord.rst_int[ActivityTaskManager.Instance.activity_task_open.force_war_index_of_day].value : null;
                    string str = string.Empty;
                    if ((index != null) && (index.Count >= 2))
                    {
                        str = string.Format(Text.s_PrestigeForceWarOpenTime, index[0], index[1]);
                    }
                    if (is_open)
                    {
                        time_open_today.gameObject.SetActive(true);
                        time_open_today.text = str;
                    }
                    else
                    {
                        if (!is_gray)
                        {
                            time_open_someday.gameObject.SetActive(true);
                            time_open_someday.text = str;
                        }
                        else
                        {
                            time_gray.gameObject.SetActive(true);
                            time_gray.text = str;
                        }
                    }                    
                }
                // Type 2 counts as timed even when the global row is missing and no label is
                // shown.
                is_time_open_task = true;
            }
            //军团
            else if (missionData.record.type == 4)
            {
                // Same flow as type 2, but it uses the guild mission global row and day index
                // while reusing the same format text.
                table.GlobalRecord globalRecord = TableManager.Instance.global_.GetRecord("G_GUILD_MISSION_TIME_DESC");
                if (globalRecord != null)
                {
                    if (ActivityTaskManager.Instance.activity_task_open == null)
                    {
                        return;
                    }
                    List<int> index = ((ActivityTaskManager.Instance.activity_task_open.guild_mission_index_of_day >= 0) && (globalRecord.rst_int.Count > ActivityTaskManager.Instance.activity_task_open.guild_mission_index_of_day)) ? globalRecord.rst_int[ActivityTaskManager.Instance.activity_task_open.guild_mission_index_of_day].value : null;
                    string str = string.Empty;
                    if ((index != null) && (index.Count >= 2))
                    {
                        str = string.Format(Text.s_PrestigeForceWarOpenTime, index[0], index[1]);
                    }
                    if (is_open)
                    {
                        time_open_today.gameObject.SetActive(true);
                        time_open_today.text = str;
                    }
                    else
                    {
                        if (!is_gray)
                        {
                            time_open_someday.gameObject.SetActive(true);
                            time_open_someday.text = str;
                        }
                        else
                        {
                            time_gray.gameObject.SetActive(true);
                            time_gray.text = str;
                        }
                    }
                }
                is_time_open_task = true;
            }
            // Hides the whole time block when no branch showed a label, for example for types
            // outside 1-4 or an empty description.
            if (time_open_today.gameObject.activeSelf == false && 
                time_open_someday.gameObject.activeSelf == false && 
                time_gray.gameObject.activeSelf == false)
            {
                time_root.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Order matters. The unlock level and has_open must be known before TimeDetail, and
        /// is_time_open_task and new_flag must be set before the status code is chosen.
        /// </summary>
        void RefreshTask()
        {
            if (missionData == null)
            {
                this.gameObject.SetActive(false);
                return;
            }

            else if (missionData.record == null)
            {
                // A record-less entry keeps the row active as an empty placeholder with a fixed
                // name, hiding only item_root.
                this.name = "TrainningmannalItemslot" + "11111111111111";
                item_root.gameObject.SetActive(false);
                return;
            }
            item_root.gameObject.SetActive(true);            

            // Cleared here and set for real further down, after the open checks.
            new_flag.gameObject.SetActive(false);

            this.point_num.text = missionData.record.award_value + Text.point;
            task_award_detail.text = StringTable.getValue(missionData.record.award_detail);

            // The refresh record's id is also the mission table key. A missing mission hides the
            // row.
            table.MissionRecord record = TableManager.Instance.mission_.GetRecord(missionData.record.id);
            if (record == null)
            {
                this.gameObject.SetActive(false);
                return;
            }

            function_icon.SetIcon(record.icon);

            // Target and progress both come from the first objective only, and missing info counts
            // as 0. For example, 3 of 5 shows (3/5) in red, and 5 of 5 shows it in brown.
            int missionNum = record.objects[0].value;
            int missionFinshi = 0;

            if (missionData.info == null)
            {
                missionFinshi = 0;
            }
            else
            {
                missionFinshi = missionData.info.objects[0];
            }
            task_num.text = "(" + missionFinshi + "/" + missionNum + ")";

            if (missionFinshi >= missionNum)
            {
                task_num.color = ColorConst.brown_default_color;
            }
            else
            {
                task_num.color = ColorConst.train_red_color;
            }


            task_name.text = StringTable.getValue(record.name);

            //是否达到开启等级
            open_need_level = -1;
            // Type 1 missions take their unlock level from the activity record and hide the row
            // when the activity is unknown. Other types use the function config and keep -1 when
            // no config record exists.
            if (missionData.record.type == 1)
            {
                ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)missionData.record.activity_id);
                if (activity != null)
                {
                    open_need_level = activity.Record.open_min_level;
                }
                else
                {
                    this.gameObject.SetActive(false);
                    return;
                }
            }
            else
            {
                table.FunctionConfigRecord functionConfigRecord = TableManager.Instance.function_config_.GetRecord(missionData.record.function_id);
                if (functionConfigRecord != null)
                {
                    open_need_level = functionConfigRecord.open_level;
                }
            }

            // For type 1 with a negative activity_id, has_open is not reassigned here and keeps
            // its value from the last refresh.
            if (missionData.record.type == 1)
            {
                if (missionData.record.activity_id >= 0)
                {
                    ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)missionData.record.activity_id);
                    if (activity != null)
                    {
                        // Open requires progress info, an activity that is open, started and
                        // displayed, a positive unlock level, and a player level at or above it.
                        has_open = missionData.info != null &&
                            activity.Info.open &&
                            activity.ActivityState() >= ActivityStateFlag.AS_START &&
                            activity.Info.display &&
                            open_need_level > 0 &&
                            UserManager.Instance.DynamicInfo.level >= open_need_level;
                    }
                    else
                    {
                        this.gameObject.SetActive(false);
                        return;
                    }
                }
            }
            else
            {
                has_open = missionData.info != null &&
                            open_need_level > 0 &&
                            UserManager.Instance.DynamicInfo.level >= open_need_level;
            }

            // The unlock-level hint shows only while the player is below the level. At -1 it never
            // shows.
            open_level.gameObject.SetActive(UserManager.Instance.DynamicInfo.level < open_need_level);
            this.open_level.text = string.Format(Text.task_open_level, open_need_level);            

            // The points label gets its gradient and outline only once the player meets the unlock
            // level.
            this.point_num.applyGradient = UserManager.Instance.DynamicInfo.level >= open_need_level;
            this.point_num.effectStyle = UserManager.Instance.DynamicInfo.level >= open_need_level ? UILabel.Effect.Outline8 : UILabel.Effect.None;

            // The time block is reset here, and TimeDetail decides whether it shows.
            time_root.gameObject.SetActive(false);

            // The new flag needs progress info plus a true entry for that mission id in
            // ActivityTaskManager's looked-at dictionary.
            new_flag.gameObject.SetActive(missionData.info != null && ActivityTaskManager.Instance.missionList_has_looked_dic[missionData.info.id]);

            // Complete means the mission state is at or past Achieved.
            bool complete = missionData.info != null && missionData.info.state >= MissionState.Achieved;
            ok_sprite.gameObject.SetActive(complete);

            // Gray applies when no unlock level is known or the player is below it. For example, a
            // level 20 mission at player level 15 passes is_gray true.
            TimeDetail(has_open,open_need_level <= 0 || UserManager.Instance.DynamicInfo.level < open_need_level);//是否是开启的任务

            // Icon textures and sprites are tinted full color or gray by the same level test.
            UITexture[] textures = function_icon.GetComponentsInChildren<UITexture>();
            for (int i = 0; i < textures.Length; ++i)
            {
                textures[i].color = UserManager.Instance.DynamicInfo.level >= open_need_level ? UICommon.ColorPicColor : UICommon.GrayPicColor;
            }
            UISprite[] sprites = function_icon.GetComponentsInChildren<UISprite>();
            for (int i = 0; i < sprites.Length; ++i)
            {
                sprites[i].color = UserManager.Instance.DynamicInfo.level >= open_need_level ? UICommon.ColorPicColor : UICommon.GrayPicColor;
            }

            // Status codes: 6 when complete. When not open: 4 if timed, 1 if new, 5 otherwise.
            // When open: 0 if timed, 1 if new, 2 otherwise.
            int taskType = 0;
            if (complete)//完成的
            {
                taskType = 6;
            }
            else if (!has_open)//没开启的
            {
                if (is_time_open_task)
                {
                    taskType = 4;
                }
                else
                {
                    if (new_flag.gameObject.activeSelf)
                    {
                        taskType = 1;
                    }
                    else
                    {
                        taskType = 5;
                    }
                }
            }
            else//正常
            {
                if (is_time_open_task)
                {
                    taskType = 0;
                }
                else
                {
                    if (new_flag.gameObject.activeSelf)
                    {
                        taskType = 1;
                    }
                    else
                    {
                        taskType = 2;
                    }
                }
            }

            // E.g. group 2 with mission id 1234 sets the name to "TrainningmannalItem02001234".
            this.name = string.Format("{0}{1:D2}{2:D6}", "TrainningmannalItem", taskType, missionData.record.id);
        }
    }
}
