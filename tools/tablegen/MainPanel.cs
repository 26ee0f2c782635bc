// The main screen's own buttons: the records their screens read.
using System.Collections.Generic;
using table;

public static partial class Program
{
    static void MainPanelRecords()
    {
        var functions = new FunctionConfig();

        // The portrait's player info: the exp and energy limits of levels 1 and 2 and the hero's line at that level.
        var levels = new UserLevel();
        levels.records.Add(new UserLevelRecord { record_key = 1, max_exp = 100, max_energey = 60 });
        levels.records.Add(new UserLevelRecord { record_key = 2, max_exp = 200, max_energey = 60 });
        Add(levels);
        var dialogs = new UserDialog();
        dialogs.records.Add(new UserDialogRecord { record_key = 0, level_min = 1, level_max = 10, content = { "D_USER_DIALOG_1" } });
        Add(dialogs);

        // The power button's ways to raise it: the bag (NEWUI_USERBAG, open from level 1) as a shortcut (lock_fail_panel)
        // and under the way "Gear up" (upgrade_power 1).
        functions.records.Add(new FunctionConfigRecord { record_key = (int)FunctionID.NEWUI_USERBAG, id = (int)FunctionID.NEWUI_USERBAG, name = "D_FUNC_USERBAG",
            icon = "bag", open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN", lock_fail_panel = 1, upgrade_power_type = { 1 } });
        var ways = new UpgradePower();
        ways.records.Add(new UpgradePowerRecord { record_key = 1, icon = "gear", name = "D_UPGRADE_POWER_1" });
        Add(ways);

        // The rank button opens the rankings (FUNC_RANK, from level 1) on list 0 (RankingPanel.Open(0)): the players by level.
        functions.records.Add(new FunctionConfigRecord { record_key = (int)FunctionID.FUNC_RANK, id = (int)FunctionID.FUNC_RANK, name = "D_FUNC_RANK",
            icon = "rank", open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        var rankLists = new RankList();
        rankLists.records.Add(new RankListRecord { record_key = 0, id = 0, class_type = 1, show_in_client = 1, name = "D_RANK_LEVEL", content = "D_RANK_LEVEL",
            desc = "D_RANK_LEVEL_DESC", icon = "", award_id = -1 });
        Add(rankLists);

        // The announcement button (Board, from level 1) shows the open push notices in their order: two pictures with no
        // activity behind them.
        functions.records.Add(new FunctionConfigRecord { record_key = (int)FunctionID.Board, id = (int)FunctionID.Board, name = "D_FUNC_BOARD",
            icon = "board", open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        var pushes = new ActivityPush();
        pushes.records.Add(new ActivityPushRecord { record_key = 5, id = 5, activity_id = -1, sort_id = 1, open_level = 1, texture_path = "push_welcome", is_open = 1 });
        pushes.records.Add(new ActivityPushRecord { record_key = 6, id = 6, activity_id = -1, sort_id = 2, open_level = 1, texture_path = "push_event", is_open = 1 });
        Add(pushes);

        // The activity button's activities (display type 3): the daily missions (activity 12, its page daily_mission_page),
        // open from level 1; daily mission 1 (to log in, done once) and its award, two healing potions.
        var activities = new Activity();
        activities.records.Add(new ActivityRecord { record_key = 12, id = 12, name = "D_ACTIVITY_12", open_min_level = 1, open_max_level = 999, open_section = -1,
            display_type = (int)ActivityDisplayType.RegularActivityTab, sort_id = 1, config_type = (int)proto.ActivityType.AT_NORMAL, config_id = 12,
            prefab_id = "daily_mission_page", tab_icon = "daily", desc = "", award_desc = "" });
        var normalConfigs = new ActivityNormalConfig();
        normalConfigs.records.Add(new ActivityNormalConfigRecord { record_key = 12, id = 12, icon = "", display_level = 1, unopen_desc = "", unopen_award_desc = "",
            jump_btn_name = "", jump_btn_hyperlink = "" });
        Add(normalConfigs);
        var missions = new Mission();
        var mission = new MissionRecord { record_key = 1, id = 1, name = "D_MISSION_1", icon = "stage", award_id = 1, goto_hyperlink = "", accept_story_id = -1, complete_story_id = -1 };
        mission.objects.Add(new MissionStruct.Objects { type = 1, value = 1 });
        missions.records.Add(mission);
        Add(missions);
        var missionAwards = new MissionAward();
        missionAwards.records.Add(new MissionAwardRecord { record_key = 1, award = { new MissionAwardStruct.Award { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1001, num = 2 } } });
        Add(missionAwards);
        var dailyMissions = new DailyTaskMissionRefresh();
        dailyMissions.records.Add(new DailyTaskMissionRefreshRecord { record_key = 1, accept_level = 1, need_tips = 0, show_tips_level = 1, tips = "" });
        Add(dailyMissions);

        // The activity task button's activities (ActivityGetAward): the daily check (activity 10, its page daily_check_page;
        // its red dot needs the sign-in, Login_Activity, open from level 1); each month's first sign-in gives three healing
        // potions.
        functions.records.Add(new FunctionConfigRecord { record_key = (int)FunctionID.Login_Activity, id = (int)FunctionID.Login_Activity, name = "D_ACTIVITY_10",
            icon = "check", open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        activities.records.Add(new ActivityRecord { record_key = 10, id = 10, name = "D_ACTIVITY_10", open_min_level = 1, open_max_level = 999, open_section = -1,
            display_type = (int)ActivityDisplayType.ActivityGetAward, sort_id = 1, config_type = (int)proto.ActivityType.AT_NORMAL, config_id = 10,
            prefab_id = "daily_check_page", tab_icon = "", desc = "", award_desc = "" });
        Add(new ActivityNormalConfig { records = { new ActivityNormalConfigRecord { record_key = 10, id = 10, icon = "", display_level = 1, unopen_desc = "",
            unopen_award_desc = "", jump_btn_name = "", jump_btn_hyperlink = "" } } });
        var signAwards = new SignAward();
        for (int month = 1; month <= 12; month++)
        {
            signAwards.records.Add(new SignAwardRecord { record_key = DorneLix.TableMetaInfo.SignAwardMeta.get_map_key(month, 1), month = month, times = 1,
                award_type = (int)AwardType.AWARD_TYPE_PROP_ITEM, award_id = 1001, award_cnt = 3 });
        }
        Add(signAwards);

        // The treasure bay button (BarrelRank, from level 1) opens the bays' preview: bay 1, opened with a treasure map
        // (item 1201, usable from level 1) or composed of its fragments (item 1202, found in the prologue's second stage, as
        // the screen of the ways to get an item lists it from the bay's get button), three bays a day at VIP 0, no special bays.
        functions.records.Add(new FunctionConfigRecord { record_key = (int)FunctionID.BarrelRank, id = (int)FunctionID.BarrelRank, name = "D_FUNC_TBAY",
            icon = "tbay", open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        var bays = new TreasureBayLevel();
        bays.records.Add(new TreasureBayLevelRecord { record_key = 1, id = 1, name = "D_TBAY_1", need_prop_id = 1201, need_prop_frag_id = 1202 });
        Add(bays);
        var maps = new PropItem();
        maps.records.Add(new PropItemRecord { record_key = 1201, id = 1201, type = (int)PropItemType.PROPITEMTYPE_CONSUME, name = "D_ITEM_1201", desc = "D_ITEM_1201_DESC",
            icon = "map", quality = 3, sort_id = 20, can_use = 1, use_level = 1, use_type = "D_ITEM_USE", use_target = -1, use_gen_type = -1 });
        maps.records.Add(new PropItemRecord { record_key = 1202, id = 1202, type = (int)proto.ItemType.ITY_FRAGMENT, sub_type = (int)proto.ItemSubType.ISUBTY_FRAGMENT_ITEM_COMPOUND,
            name = "D_ITEM_1202", desc = "D_ITEM_1202_DESC", icon = "map", quality = 2, sort_id = 21, use_gen_type = -1 });
        Add(maps);
        var outputs = new ResourceOutput();
        outputs.records.Add(new ResourceOutputRecord { record_key = DorneLix.TableMetaInfo.ResourceOutputMeta.get_map_key((int)AwardType.AWARD_TYPE_PROP_ITEM, 1202),
            type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1202,
            explore_output = { new ResourceOutputStruct.Explore_output { desc = "D_OUTPUT_STAGE_1002", index = 0, map = (int)proto.ExploreMapType.ExploreMapType_Normal, section = { 0 }, stage = 1 } } });
        Add(outputs);
        var vip = new VipAddition();
        vip.records.Add(new VipAdditionRecord { record_key = (int)VIPIDType.TreasureBay, title_text = "", btn_text = "", desc = "", vip = { new VipAdditionStruct.Vip { cnt = 3 } } });
        Add(vip);
        var global = new Global();
        global.records.Add(new GlobalRecord { record_key = "G_TBAY_SPECIAL_ID", id = "G_TBAY_SPECIAL_ID" });

        // The purchase icons: charging (FUNC_CHARGE, from level 1) and the first recharge (activity 35): its two tiers
        // (6.00 and 30.00 charged, each with potions), the first charge's awards (five potions and two iron ores) and the
        // equipment shown, the silver necklace (2001, no weapon models), whose tap opens its detail.
        functions.records.Add(new FunctionConfigRecord { record_key = (int)FunctionID.FUNC_CHARGE, id = (int)FunctionID.FUNC_CHARGE, name = "D_FUNC_CHARGE",
            icon = "charge", open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        activities.records.Add(new ActivityRecord { record_key = 35, id = 35, name = "D_ACTIVITY_35", open_min_level = 1, open_max_level = 999, open_section = -1,
            display_type = 0, sort_id = 2, config_id = 35, prefab_id = "", tab_icon = "", desc = "", award_desc = "" });
        // The opening package (activity 51), shown on its own with the default page.
        activities.records.Add(new ActivityRecord { record_key = 51, id = 51, name = "D_ACTIVITY_51", open_min_level = 1, open_max_level = 999, open_section = -1,
            display_type = 0, sort_id = 3, config_id = -1, prefab_id = "", tab_icon = "", desc = "", award_desc = "" });
        // The package activity's task tab: the level gift (activity 20, a gift of the player's level, its page
        // package_activity_page), whose tiers are claimed at levels 1 and 5: two healing potions, then two iron ores.
        activities.records.Add(new ActivityRecord { record_key = 20, id = 20, name = "D_ACTIVITY_20", open_min_level = 1, open_max_level = 999, open_section = -1,
            display_type = (int)ActivityDisplayType.ActivityTaskTab, sort_id = 1, config_type = (int)proto.ActivityType.AT_GIFT, config_id = 20,
            prefab_id = "package_activity_page", tab_icon = "", bg = "", time_desc = "", desc = "", award_desc = "" });
        Add(activities);
        Add(new ActivityGiftConfig { records = { new ActivityGiftConfigRecord { record_key = 20, id = 20, icon = "", type = 0, max_sub_value = 1 } } });
        var tiers = new ActivityGiftAwardConfig();
        for (int sub = 0; sub < 2; sub++)
        {
            tiers.records.Add(new ActivityGiftAwardConfigRecord { record_key = DorneLix.TableMetaInfo.ActivityGiftAwardConfigMeta.get_map_key(20, sub), id = 20, sub_id = sub,
                value = sub == 0 ? 1 : 5, cond_open_time = "", special_award_id = -1, special_award_desc = "",
                awards = { new ActivityGiftAwardConfigStruct.Awards { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1001 + sub, cnt = 2 } } });
        }
        Add(tiers);
        var charges = new ActivityChargeConfig();
        charges.records.Add(new ActivityChargeConfigRecord { record_key = 0, id = 35, index = 0, lower_limit = 600,
            award = { new ActivityChargeConfigStruct.Award { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1001, num = 5 } } });
        charges.records.Add(new ActivityChargeConfigRecord { record_key = 1, id = 35, index = 1, lower_limit = 3000,
            award = { new ActivityChargeConfigStruct.Award { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1001, num = 20 } } });
        Add(charges);
        global.records.Add(new GlobalRecord { record_key = "G_FIRST_CHARGE", id = "G_FIRST_CHARGE",
            rst_int = { new GlobalStruct.Rst_int { value = { (int)AwardType.AWARD_TYPE_PROP_ITEM, 1001, 5 } }, new GlobalStruct.Rst_int { value = { (int)AwardType.AWARD_TYPE_PROP_ITEM, 1002, 2 } } } });
        global.records.Add(new GlobalRecord { record_key = "G_FIRST_CHARGE_SHOW_WEAPON", id = "G_FIRST_CHARGE_SHOW_WEAPON", r_int = { 2001 } });

        // The beginner task (NewMission, from level 1): the seven days' missions (G_BEGINNER_MISSION, a list of mission
        // ids per day; day 1 alone holds any) and the award for all of them done (r_int: type, id, count); day 1's
        // missions 101 (to log in) and 102 (to log in three times), each with an award of healing potions.
        functions.records.Add(new FunctionConfigRecord { record_key = (int)FunctionID.NewMission, id = (int)FunctionID.NewMission, name = "D_FUNC_NEW_MISSION",
            icon = "beginner", open_level = 1, open_section = -1, unopend_tips = "D_FUNC_UNOPEN" });
        global.records.Add(new GlobalRecord { record_key = "G_BEGINNER_MISSION", id = "G_BEGINNER_MISSION", r_int = { (int)AwardType.AWARD_TYPE_PROP_ITEM, 1001, 10 },
            rst_int = { new GlobalStruct.Rst_int { value = { 101, 102 } } } });
        var beginnerMissions = new Mission();
        var logIn = new MissionRecord { record_key = 101, id = 101, name = "D_MISSION_101", icon = "", award_id = 101, goto_hyperlink = "", accept_story_id = -1, complete_story_id = -1 };
        logIn.objects.Add(new MissionStruct.Objects { type = (int)MissionDefine.ConditionType.CONDITION_NUMBER, value = 1 });
        beginnerMissions.records.Add(logIn);
        var logInThrice = new MissionRecord { record_key = 102, id = 102, name = "D_MISSION_102", icon = "", award_id = 102, goto_hyperlink = "", accept_story_id = -1, complete_story_id = -1 };
        logInThrice.objects.Add(new MissionStruct.Objects { type = (int)MissionDefine.ConditionType.CONDITION_NUMBER, value = 3 });
        beginnerMissions.records.Add(logInThrice);
        Add(beginnerMissions);
        var beginnerAwards = new MissionAward();
        beginnerAwards.records.Add(new MissionAwardRecord { record_key = 101, award = { new MissionAwardStruct.Award { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1001, num = 3 } } });
        beginnerAwards.records.Add(new MissionAwardRecord { record_key = 102, award = { new MissionAwardStruct.Award { type = (int)AwardType.AWARD_TYPE_PROP_ITEM, id = 1001, num = 5 } } });
        Add(beginnerAwards);

        Add(global);

        Add(functions);
        AddTexts(new Dictionary<string, string>
        {
            { "D_USER_DIALOG_1", "Ready when you are." },
            { "D_FUNC_USERBAG", "Bag" }, { "D_UPGRADE_POWER_1", "Gear up" },
            { "D_FUNC_RANK", "Rankings" }, { "D_RANK_LEVEL", "Level" }, { "D_RANK_LEVEL_DESC", "The players by their level" },
            { "D_FUNC_BOARD", "Announcements" },
            { "D_ACTIVITY_NAME_NORMAL", "Activities" }, { "D_ACTIVITY_12", "Daily missions" }, { "D_ACTIVITY_10", "Daily check" }, { "D_MISSION_1", "Log in today" },
            { "D_FUNC_CHARGE", "Charge" }, { "D_ACTIVITY_35", "First recharge" }, { "D_ACTIVITY_51", "Opening package" },
            { "D_ACTIVITY_20", "Level gifts" }, { "D_ACTIVITY_GIFT03", "Level " }, { "D_ACTIVITY_GIFT04", " reached" }, { "D_ACTIVITY_PAY03", "Charge {0} in all" }, { "D_ACTIVITY_PAY04", "Charge {0} in all" },
            { "D_FUNC_NEW_MISSION", "Beginner tasks" }, { "D_MISSION_101", "Log in" }, { "D_MISSION_102", "Log in three times" },
            { "D_MAIN_SEVEN_DAY_TIME", "Refreshes daily at " }, { "D_MAIN_SEVEN_DAY_SHOP", "The flash sale refreshes daily at " },
            { "D_MAIN_SEVEN_DAY_REFRESH", " local time" },
            { "D_MAIN_TIME_DAY", " days " }, { "D_SEVEN_ACTIVITY_GET_AWARD", "Claim" }, { "D_SEVEN_ACTIVITY_HAS_GET_AWARD", "Claimed" },
            { "D_ACTIVITY_KFMISSION_TIPS02", "The final award opens on day 7" }, { "D_ACTIVITY_KFMISSION_TIPS03", "No mission is done yet" },
            { "D_FUNC_TBAY", "Treasure bay" }, { "D_TBAY_1", "Sunken cove" }, { "D_ITEM_1201", "Treasure map" }, { "D_ITEM_1201_DESC", "Leads to a treasure bay" },
            { "D_ITEM_1202", "Treasure map fragment" }, { "D_ITEM_1202_DESC", "A piece of a treasure map" }, { "D_OUTPUT_STAGE_1002", "Prologue, stage 2" },
        });
        // The beginner task's tab texts: today's, a later day's opening time (month/day hour:minute) and its missions.
        AddUiTexts(new Dictionary<string, string>
        {
            { "D_UI_OPEN_SERVICE_TASK_PANEL_13", "Today's missions" }, { "D_UI_OPEN_SERVICE_TASK_PANEL_15", "/" },
            { "D_UI_OPEN_SERVICE_TASK_PANEL_16", " " }, { "D_UI_OPEN_SERVICE_TASK_PANEL_17", ":" },
            { "D_UI_OPEN_SERVICE_TASK_PANEL_19", " opens" }, { "D_UI_OPEN_SERVICE_TASK_PANEL_24", "Not open yet" },
        });
    }
}
