/*
 * Declares a flat set of public, static, writable string and string-array fields. There are no
 * initializers, methods or constructors. Every field therefore starts as null and later holds
 * whatever value other code last assigned to it. Callers share state only through these fields:
 * one copy of each exists program-wide, and creating an instance of the class adds nothing. Any
 * read that must see a real value has to happen after the matching assignment. Arrays also need to
 * be assigned before they are indexed.
 */
using UnityEngine;

namespace DorneLix.Locale
{
    /// <summary>
    /// Non-static class with only static members, so `new Text()` compiles but gives an object with
    /// no fields of its own; every reader and writer goes through `Text.fieldName` on the type
    /// itself.
    /// </summary>
    public class Text
    {

        //公共语言
        public static string colorWhrite;
        /// <summary>
        /// Not readonly or const, so any code can overwrite colorBrown or its neighbours at any
        /// time. Each later read sees the newest reference, and nothing is notified of the change.
        /// </summary>
        public static string colorBrown;
        public static string colorGreen;

        /// <summary>
        /// With no initializer this is null until assigned. Concatenating it, as in `s_OK + "!"`,
        /// yields just "!" because C# treats a null operand of string `+` as empty, while
        /// `s_OK.Length` would throw NullReferenceException.
        /// </summary>
        public static string s_OK;
        public static string s_Confirm;
        public static string s_Cancel;
        public static string s_Join;
        public static string s_go;
        public static string s_UpdateIgnore;
        public static string s_UpdateConfirm;
        public static string s_UpdateAgain;
        public static string s_UpdateFix;
        public static string s_Exist;
        /// <summary>
        /// s_ExitGame and s_Exist are two separate fields with separate storage. Assigning one
        /// never changes the other, so each needs its own assignment.
        /// </summary>
        public static string s_ExitGame;
        public static string s_GoBBS;
        public static string s_WhiteEnter;
        public static string s_Wait;
        /// <summary>
        /// hours, minutes and seconds are three independent fields rather than one array. Code that
        /// needs all three must read each by name.
        /// </summary>
        public static string hours;
        public static string minutes;
        public static string seconds;
        /// <summary>
        /// Lower-case names such as multiple and continue_use sit in the same class as the s_
        /// prefixed ones. Casing has no effect on behaviour; each is an ordinary static string read
        /// and written the same way.
        /// </summary>
        public static string multiple;
        public static string continue_use;
        public static string keep_prop;
        /// <summary>
        /// A field stays null if the code that fills the others skips it. Passing a null first
        /// argument to string.Format throws ArgumentNullException, so a missing assignment surfaces
        /// only at the read site.
        /// </summary>
        public static string s_RoleOK;
        public static string s_RoleCancel;
        public static string s_BackToMain;
        public static string s_BackToLogin;
        public static string s_TryAgain;
        public static string s_Challenge;
        public static string s_LeaveString;
        /// <summary>
        /// Because every member is public and static, a write from anywhere in the program replaces
        /// the value for every other reader; there is no per-scene or per-object copy of
        /// s_BarrelChoose.
        /// </summary>
        public static string s_BarrelChoose;
        public static string s_ResLockWhite;
        /// <summary>
        /// s_NetWorkSlow and s_LoadingNetworkSlow are distinct fields despite the overlapping name;
        /// one being set does not imply the other is.
        /// </summary>
        public static string s_NetWorkSlow;
        public static string s_LoadAssetFailedQuit;
        public static string s_LoadAssetFailedBack;
        public static string s_LoadingNetworkSlow;
        /// <summary>
        /// Reading any of these before assignment returns null rather than throwing; the failure,
        /// if any, appears in whatever method receives the null.
        /// </summary>
        public static string s_LoadingResource;
        public static string s_SelectServer;
        public static string s_CheckingResourceUpdate;
        public static string s_UpdatingResourcePerc;
        public static string s_UpdatingResource;
        public static string s_CheckingResourcePerc;
        public static string s_ClearCache;
        public static string s_AskReload;
        /// <summary>
        /// s_Gold here and diamond further down are unrelated fields; setting one leaves the other
        /// at its own value or null.
        /// </summary>
        public static string s_Gold;
        public static string s_Diamond;
        public static string s_Exp;
        public static string s_Knowledge;
        public static string s_PveCoin;
        public static string s_PvpCoin;
        public static string s_IslandCoin;
        public static string s_Energy;
        public static string s_GuildCoin;
        public static string s_SoulMoney;
        //说明名称
        public static string s_HeroListTabHero;
        /// <summary>
        /// Fields are declared one per line with no grouping type, so the comment headers in
        /// between only organise reading and have no effect on compilation or access.
        /// </summary>
        public static string s_HeroListTabSoul;
        /// <summary>
        /// s_HeroListFilterAll and the numbered s_HeroListFilter3 to s_HeroListFilter6 are five
        /// separate fields. A filter list built from them has to name each one, since they cannot
        /// be indexed like an array.
        /// </summary>
        public static string s_HeroListFilterAll;
        public static string s_HeroListFilter3;
        public static string s_HeroListFilter4;
        public static string s_HeroListFilter5;
        public static string s_HeroListFilter6;
        /// <summary>
        /// Any field may be reassigned while the program runs; code holding an earlier read keeps
        /// the old string reference, because strings are immutable and the field only changes which
        /// object it points to.
        /// </summary>
        public static string s_HeroSlotBtnTalent;
        public static string s_HeroSlotBtnWake;
        public static string s_HeroSlotLevelPost;
        public static string s_HeroSlotCombatPowerDesc;
        public static string s_HeroSlotStatusInBattle;
        public static string s_HeroSoulSlotBtnSummon;


        /// <summary>
        /// Seven s_HeroBattleAttr fields follow, each its own storage slot, so adding an attribute
        /// means declaring a new field and assigning it wherever the others are assigned.
        /// </summary>
        public static string s_HeroBattleAttrHealth;
        public static string s_HeroBattleAttrMana;
        public static string s_HeroBattleAttrAttack;
        public static string s_HeroBattleAttrDefence;
        public static string s_HeroBattleAttrCritical;
        public static string s_HeroBattleAttrToughness;
        public static string s_HeroBattleAttrSunder;
        /// <summary>
        /// s_LevelUp, s_LevelString, level_string and level are four separate fields. Code reading
        /// one gets nothing from assignments to the others.
        /// </summary>
        public static string s_LevelUp;
        public static string s_StateUp;
        public static string s_Number;
        public static string s_Process;
        public static string s_Open;
        /// <summary>
        /// The underscore in s_HeroTalentPanel_TalentLevel is part of the identifier; renaming any
        /// public field breaks every caller compiled against the old name.
        /// </summary>
        public static string s_HeroTalentPanel_TalentLevel;
        public static string s_HeroTalentPanel_ActiveTalent;
        public static string s_HeroTalentPassiveSkillUp;
        public static string s_HeroTalentLevelUp;
        /// <summary>
        /// s_HeroFateDesc1 to s_HeroFateDesc4 are four fields, not elements 0 to 3 of an array, so
        /// a loop over them needs an explicit list of the four references.
        /// </summary>
        public static string s_HeroFateName;
        public static string s_HeroFateDesc1;
        public static string s_HeroFateDesc2;
        public static string s_HeroFateDesc3;
        public static string s_HeroFateDesc4;
        /// <summary>
        /// The Active variants are separate from the plain ones above. Setting s_HeroFateDesc2
        /// leaves s_HeroFateDescActive2 null unless it is assigned too.
        /// </summary>
        public static string s_HeroFateDescActive1;
        public static string s_HeroFateDescActive2;
        public static string s_HeroFateDescActive3;
        public static string s_HeroFateDescActive4;

        /// <summary>
        /// The pair s_EquipFateDescActive and s_EquipFateDescDeActive share no storage, and nothing
        /// here enforces that both are set together.
        /// </summary>
        public static string s_EquipFateDescActive;
        public static string s_EquipFateDescDeActive;

        /// <summary>
        /// Declared without initializers like every field in the class. The first read before
        /// assignment returns null, not an empty string.
        /// </summary>
        public static string s_SpecialSkillInFate;
        public static string s_HeroTalentSkillNow;
        public static string s_HeroTalentSkillNext;
        public static string s_HeroSkillValueBattleAttr;
        public static string s_HeroSkillValueDefaultColor;

        /// <summary>
        /// Array field: the reference starts null, so `s_HeroDetailSkillName[0]` throws
        /// NullReferenceException until some code assigns an array. The class sets no length
        /// either.
        /// </summary>
        public static string[] s_HeroDetailSkillName;
        /// <summary>
        /// s_HeroDetailSkillIndex has no declared tie to s_HeroDetailSkillName. A caller that pairs
        /// them by index must itself check both lengths; with lengths 4 and 3, index 3 is valid
        /// only in the first.
        /// </summary>
        public static string[] s_HeroDetailSkillIndex;
        //英雄详细
        public static string s_HeroDetailHeroFate;
        /// <summary>
        /// Strings in this block are plain fields; nothing here builds them from other fields. Each
        /// must be assigned directly.
        /// </summary>
        public static string s_HeroDetailEquipFate;
        public static string s_HeroDetailHezhan;
        public static string s_HeroDetailHezhanDesc;
        public static string s_HeroDetailHezhanDescActive;
        public static string s_heroDetailSkillEachDesc;

        /// <summary>
        /// Several numbered series continue below, such as s_HeroFateSkillDesc1 to 4. Each number
        /// is its own field, with no shared backing store.
        /// </summary>
        public static string s_SoulDetailHaveSoul;
        /// <summary>
        /// s_HeroFateSkillDesc1 and s_HeroFateDesc1 are different fields, so code that expects them
        /// to match has to assign both.
        /// </summary>
        public static string s_HeroFateSkillDesc1;
        public static string s_HeroFateSkillDesc2;
        public static string s_HeroFateSkillDesc3;
        public static string s_HeroFateSkillDesc4;
        public static string s_HeroFateSkillActiveDesc1;
        public static string s_HeroFateSkillActiveDesc2;
        public static string s_HeroFateSkillActiveDesc3;
        public static string s_HeroFateSkillActiveDesc4;

        /// <summary>
        /// The four s_HeroFateTips fields follow the same numbered pattern. Reading number 5 is a
        /// compile error, not a runtime one, because no such field exists.
        /// </summary>
        public static string s_HeroFateTips1;
        public static string s_HeroFateTips2;
        public static string s_HeroFateTips3;
        public static string s_HeroFateTips4;

        /// <summary>
        /// The D_ prefix is part of the identifier and changes nothing about storage;
        /// D_HeroWakePanel01 to 06 are six independent static strings.
        /// </summary>
        public static string D_HeroWakePanel01;
        public static string D_HeroWakePanel02;
        public static string D_HeroWakePanel03;
        public static string D_HeroWakePanel04;
        public static string D_HeroWakePanel05;
        public static string D_HeroWakePanel06;
        /// <summary>
        /// D_heroWakeTipsDes02 starts with a lower-case h while D_HeroWakeTipsDes does not. C#
        /// identifiers are case-sensitive, so callers must match each spelling exactly.
        /// </summary>
        public static string D_HeroWakeEffect01;
        public static string D_HeroWakeTipsDes;
        public static string D_heroWakeTipsDes02;
        public static string D_HeroWakeTipsName;
        public static string D_HeroWakeValue;
        public static string D_HeroWakeTipsLevel;

        /// <summary>
        /// A single field on its own; it stays null until something assigns it, like the others.
        /// </summary>
        public static string D_HeroTalentTips;


        //通用
        public static string s_GoldClipUnit;
        /// <summary>
        /// s_NeedValue, s_NeedValueBracket and s_NeedValueClip are separate, and each needs its own
        /// assignment to be non-null.
        /// </summary>
        public static string s_NeedValue;
        public static string s_NeedValueBracket;
        public static string s_NeedValueClip;
        public static string s_NeedHeroLevel;
        public static string s_NeedMaterial;
        /// <summary>
        /// All fields are reference-type statics, so the class takes only one reference-sized slot
        /// per field until strings are assigned.
        /// </summary>
        public static string s_HeroDesc;
        public static string s_Guild;


        //装备相关
        public static string s_Solid;
        /// <summary>
        /// s_Solid and s_Refine are separate from solid_label and refine_label declared near the
        /// end. Each pair member is assigned and read on its own.
        /// </summary>
        public static string s_Refine;
        public static string s_ItemUse;
        public static string s_ItemCompound;
        public static string s_EquipSolidDesc;
        public static string s_EquipRefineDesc;
        public static string s_EquipRefineValue;
        public static string s_OnePropRefineValue;
        public static string s_EquipSolidRefineDesc;
        /// <summary>
        /// s_LevelString and s_LevelStringEng are two independent fields; nothing selects between
        /// them, so any choice happens at the reading call site.
        /// </summary>
        public static string s_LevelString;
        public static string s_LevelStringEng;
        public static string s_LevelCanUseString;
        public static string s_EquipOnString;


        //圣物分魂
        public static string s_HeroSoulNameSuffix;
        /// <summary>
        /// s_EquipSolidDesc2 and s_EquipRefineDesc2 are declared apart from s_EquipSolidDesc and
        /// s_EquipRefineDesc, and get no value from them.
        /// </summary>
        public static string s_EquipSolidDesc2;
        public static string s_EquipRefineDesc2;

        //装备更换界面提示信息
        public static string s_EquipLineUpOnSelf;
        /// <summary>
        /// The s_EquipLineUp fields form a group only by name, and each is read and assigned
        /// independently.
        /// </summary>
        public static string s_EquipLineUpOnOther;
        public static string s_EquipLineUpOn;
        public static string s_EquipLineUpNotOnSelf;
        public static string s_EquipLineUpNone;
        public static string s_EquipLineUpWeaponDressOn;
        public static string s_EquipLineUpBonusTips;

        //POPUP通用
        public static string s_PrestigeMissionGo;
        /// <summary>
        /// s_PrestigeMissionGo and s_PrestigeMissionSubmit are independent strings; swapping their
        /// values at run time changes every reader at once.
        /// </summary>
        public static string s_PrestigeMissionSubmit;
        public static string d_PrestigeMission01;
        public static string s_PrestigeMissionFreshTime;
        public static string s_PrestigeMissionFreshTimeLeft;
        public static string s_PrestigeForceWarOpenTime;
        public static string s_prestigeForceWarTimes;
        public static string s_prestigeForceWarName;
        public static string s_prestigePreviewShow;
        public static string s_finish_mission;

        //复活相关
        public static string s_Revive;                  //复活字符串
        /// <summary>
        /// Trailing comments on these lines describe each field; the fields behave like all others
        /// here, as null-initialised writable statics.
        /// </summary>
        public static string s_ReviveForbidScene;       //场景优惠复活字符串
        public static string s_ReviveTimesOut;          //复活时间不足提示
        public static string s_ReviveAbandon;           //本场放弃

        //装备掉落超链接
        public static string mantle_equip_hyperlink_;
        /// <summary>
        /// Field names ending in an underscore or a digit, such as mantle_equip_hyperlink_ and
        /// mantle_equip_hyperlink_2, are separate identifiers. Callers must use the exact name.
        /// </summary>
        public static string mantle_equip_hyperlink_2;
        public static string other_equip_hyperlink_;
        public static string get_equip_hyperlink_;
        public static string mantle_equip_hyperlink_black;
        public static string other_equip_hyperlink_black;

        //背包
        public static string s_BagSaleType1;
        /// <summary>
        /// s_BagSaleType1 to 3 are three fields rather than one array, so code mapping a number to
        /// one of them has to branch on each value.
        /// </summary>
        public static string s_BagSaleType2;
        public static string s_BagSaleType3;
        public static string s_EquipOnHeroDress;
        public static string s_BagSoldConfirm;
        /// <summary>
        /// sale_return_item_name_link_string and sale_return_item_value are independent. A caller
        /// combining them must handle either being null.
        /// </summary>
        public static string sale_return_item_name_link_string;
        public static string sale_return_item_value;
        public static string unopen_tip;
        public static string level_string;

        /// <summary>
        /// String-array fields start null. Once assigned, the whole array reference is shared, so
        /// writing `quality_string[1] = x` from one caller changes what every other caller reads at
        /// index 1.
        /// </summary>
        public static string[] quality_string;
        public static string[] equip_type_string;
        /// <summary>
        /// equip_type_ and equip_type_string are two array fields with no enforced relation in
        /// length or content.
        /// </summary>
        public static string[] equip_type_;
        /// <summary>
        /// Indices run from 0 to Length − 1. For a five-element item_color_string, index 5 throws
        /// IndexOutOfRangeException, and nothing here clamps it.
        /// </summary>
        public static string[] item_color_string;
        public static string[] occupation_string;
        /// <summary>
        /// occupation_string_left and occupation_string_right are separate arrays from
        /// occupation_string. Replacing one array reference leaves the other two unchanged.
        /// </summary>
        public static string[] occupation_string_left;
        public static string[] occupation_string_right;

        /// <summary>
        /// Assigning a new array to single_activity_team_string replaces the reference outright;
        /// callers that cached the old array keep reading the old one.
        /// </summary>
        public static string[] single_activity_team_string;

        /// <summary>
        /// Another null-initialised string; it is not derived from single_activity_team_string
        /// above.
        /// </summary>
        public static string activity_rum_times_string;

        /// <summary>
        /// The equip_solid fields below are independent. Setting equip_solid_level_up does not set
        /// equip_solid_levelup_success, which differs by one underscore.
        /// </summary>
        public static string equip_solid_levelup_note_string;
        public static string equip_solid_gold_return_note_string;
        public static string equip_solid_level_limit;
        public static string equip_solid_gold_cost;
        public static string equip_solid_levelup_success;
        public static string equip_solid_level_up;
        public static string equip_solid_level_max;
        public static string equip_solid_add_attribute;
        public static string equip_solid_add_attribute_skill;
        public static string equip_solid_min_level_tips;
        public static string equip_solid_min_quality_tips;

        /// <summary>
        /// Fields separated by blank lines behave like adjacent ones; spacing has no meaning to the
        /// compiler.
        /// </summary>
        public static string equip_attach_tips;

        public static string equip_refine_tips;

        public static string equip_solid_skill_uprade_tips;

        /// <summary>
        /// The equip_attach_ group is five separate strings. Code that shows all five must read
        /// each and cope with any still being null.
        /// </summary>
        public static string equip_attach_override;
        public static string equip_attach_back;
        public static string equip_attach_consume;
        public static string equip_attach_btn;
        public static string equip_attach_lack;

        /// <summary>
        /// equip_refine_value_progress_desc_1, _2, _5 and _6 are the only numbers declared in that
        /// series. A reference to _3 or _4 fails to compile.
        /// </summary>
        public static string equip_refine_level_desc;
        public static string equip_refine_total_value_desc;
        public static string equip_refine_gold_cost;
        /// <summary>
        /// Each numbered field is its own slot, so a progress display choosing among them needs its
        /// own mapping from a number to a field.
        /// </summary>
        public static string equip_refine_value_progress_desc_1;
        public static string equip_refine_value_progress_desc_2;
        public static string equip_refine_value_progress_desc_5;
        public static string equip_refine_value_progress_desc_6;
        public static string equip_refine_min_limit;
        public static string equip_refine_material_select_empty;
        public static string equip_refine_material_confirm;
        public static string equip_refine_max_limit;
        public static string equip_refine_cannot_;
        /// <summary>
        /// The five equip_refine_material_confirm_reason fields run from _0 to _4. They are fields
        /// rather than an array, so there is no Length to loop to.
        /// </summary>
        public static string equip_refine_material_confirm_reason_0;
        public static string equip_refine_material_confirm_reason_1;
        public static string equip_refine_material_confirm_reason_2;
        public static string equip_refine_material_confirm_reason_3;
        public static string equip_refine_material_confirm_reason_4;

        /// <summary>
        /// A lone field; null until assigned.
        /// </summary>
        public static string equip_basic_up_prop_num_exceed;

        public static string equip_introduce;
        public static string equip_leve_up_tips;

        /// <summary>
        /// basic_property_up_names and special_property_up_names below are independent arrays. The
        /// class imposes no matching lengths or ordering.
        /// </summary>
        public static string[] basic_property_up_names;

        /// <summary>
        /// As with the other arrays, reading hero_wake_opposite_des[i] needs the array assigned and
        /// i within 0 to Length − 1.
        /// </summary>
        public static string[] hero_wake_opposite_des;

        /// <summary>
        /// An array field can also be set to an empty array. Length is then 0, so any index, even
        /// 0, throws IndexOutOfRangeException.
        /// </summary>
        public static string[] special_property_up_names;

        /// <summary>
        /// element_property_name is separate from element_type_string further down, and assigning
        /// one does not fill the other.
        /// </summary>
        public static string[] element_property_name;

        /// <summary>
        /// A single string distinct from the element_property_name array above.
        /// </summary>
        public static string element_add_attr;

        /// <summary>
        /// talent_level, s_HeroTalentLevelUp and talent_level_up are three separate fields that can
        /// hold unrelated values.
        /// </summary>
        public static string talent_level;

        /// <summary>
        /// equip_suit_active_desc and equip_suit_active_desc2 are independent, so one may be set
        /// while the other is still null.
        /// </summary>
        public static string equip_suit_no_active_effect;
        public static string equip_suit_active_desc;
        public static string equip_suit_active_desc2;
        public static string equip_suit_effect_level_des;
        public static string equip_suit_effect_active;


        /// <summary>
        /// The exchange_ fields are assigned and read on their own; nothing here links them to the
        /// barter field declared later.
        /// </summary>
        public static string exchange_not_enough_level;
        public static string exchange_select_equip;
        public static string exchange_str;

        //铸造系统
        public static string cast_task_already_finish;
        /// <summary>
        /// cast_select_equip and cast_select_btn_str are separate strings, and callers must handle
        /// each being null before assignment.
        /// </summary>
        public static string cast_select_equip;
        public static string cast_select_btn_str;

        //编队界面
        public static string lineup_btn_label_change;
        /// <summary>
        /// lineup_btn_label_change and lineup_btn_label_add are two independent labels that can be
        /// replaced separately at run time.
        /// </summary>
        public static string lineup_btn_label_add;

        /// <summary>
        /// The lineup_ fields from here down are independent statics. The prefix groups them only
        /// by name.
        /// </summary>
        public static string lineup_lock_text;
        public static string lineup_hero_level_text;
        public static string lineup_equip_level_open_limit_text;
        public static string lineup_pos_level_open_limit_text;

        public static string lineup_hero_not_select;

        public static string lineup_suit_effect_tip;

        /// <summary>
        /// lineup_hero_select and lineup_equip_select below are separate fields, as are their _down
        /// counterparts.
        /// </summary>
        public static string lineup_change_equip_hero_name;
        public static string lineup_hero_down;
        public static string lineup_hero_select;
        public static string lineup_skill_unopen;
        public static string lineup_assist_buy;
        public static string lineup_equip_down;
        public static string lineup_equip_select;

        /// <summary>
        /// The _02 suffixed fields are separate from their unsuffixed partners, and either may be
        /// assigned without the other.
        /// </summary>
        public static string lineup_equip_fate_active;
        public static string lineup_equip_fate_active_02;
        public static string lineup_equip_fate_recommand;
        public static string lineup_equip_fate_recommand_02;

        /// <summary>
        /// lineup_change_title, lineup_change_hero and lineup_change_equip are independent and can
        /// hold unrelated values.
        /// </summary>
        public static string lineup_change_title;
        public static string lineup_change_hero;
        public static string lineup_change_equip;
        public static string lineup_change_hero_confirm;
        public static string lineup_contain_assist_;
        public static string lineup_change_combat_desc;

        /// <summary>
        /// lineup_change_no_equip_desc and lineup_change_unsolid_equip_desc are distinct fields,
        /// each null until set.
        /// </summary>
        public static string lineup_change_no_equip_desc;

        public static string lineup_change_unsolid_equip_desc;

        /// <summary>
        /// lineup_hero_on is separate from hero_on_lineup, declared much later; the two names
        /// differ only in word order.
        /// </summary>
        public static string lineup_hero_on;
        public static string quick_chanllenge_title;
        //技能学习界面

        public static string lineup_skill_learn_learn;
        public static string lineup_skill_learn_close;
        /// <summary>
        /// lineup_skill_learn_type and lineup_skill_prop_type are two unrelated arrays in storage.
        /// Pairing them by index is left to callers, who must check both lengths.
        /// </summary>
        public static string[] lineup_skill_learn_type;

        /// <summary>
        /// Any caller indexing this array must first check for null. The class assigns it nothing.
        /// </summary>
        public static string[] lineup_skill_prop_type;

        //缺少晶石提示信息
        public static string lineup_skill_enough_prop;

        //生存系统
        public static string survival_skill_on;

        /// <summary>
        /// lineUp_skill_learn_click mixes upper case into the prefix. Callers must use this exact
        /// casing, since lineup_skill_learn_click would be a different, undeclared identifier.
        /// </summary>
        public static string lineUp_skill_learn_click;
        //通用的
        public static string no_string;
        /// <summary>
        /// no_string, yes_string and forget_string are three separate fields; nothing here
        /// guarantees all three are set together.
        /// </summary>
        public static string yes_string;
        public static string forget_string;
        public static string out_now;
        public static string prologue;
        public static string chapter_number;
        public static string fight_number;

        /// <summary>
        /// explore_consume_type and explore_map_type are separate arrays of any length. Code
        /// indexing one with a value from the other must check bounds itself.
        /// </summary>
        public static string[] explore_consume_type;
        /// <summary>
        /// chinese_number and chinese_days, declared later, are independent arrays. Replacing one
        /// reference does not touch the other.
        /// </summary>
        public static string[] chinese_number;
        public static string chapter_award_title;
        public static string chapter_star_start;
        public static string chapter_total_star_num;
        public static string chapter_reward_fragment_equip;
        public static string chapter_reward_fragment_soul;
        public static string chapter_normal_type;
        public static string chapter_hard_type;
        /// <summary>
        /// Like every array here, explore_map_type may be reassigned wholesale, and readers see the
        /// new array on their next access.
        /// </summary>
        public static string[] explore_map_type;

        //组队相关
        public static string team_player_cnt;

        /// <summary>
        /// Team fields are declared one per line with blank lines between. They are plain static
        /// strings like the rest.
        /// </summary>
        public static string team_name;

        public static string team_offline_invite;

        /// <summary>
        /// team_four_user_link and team_four_user_nolink are separate fields. A caller choosing
        /// between them decides which to read.
        /// </summary>
        public static string team_four_user_link;
        public static string team_four_user_nolink;
        public static string team_realtime_invite_url;

        /// <summary>
        /// team_no_password and team_password_title are independent and null until assigned.
        /// </summary>
        public static string team_no_password;

        public static string team_password_title;

        public static string team_empty_name;

        public static string team_name_too_long;

        public static string world_chat_title;

        public static string team_chat_title;

        /// <summary>
        /// Names ending in an underscore, such as team_creat_ and team_find_, are complete
        /// identifiers; the underscore carries no meaning in code.
        /// </summary>
        public static string team_creat_;

        public static string team_find_;

        public static string team_leave_desc;

        public static string team_matching_member;

        public static string team_matching_success;

        public static string team_matching_quit_tips;

        public static string team_quit_notice;

        /// <summary>
        /// The _btn_name01 and _btn_name02 pairs are separate fields, and each may be reassigned
        /// independently.
        /// </summary>
        public static string team_matching_btn_name01;

        public static string team_matching_btn_name02;

        public static string team_creat_btn_name01;

        public static string team_creat_btn_name02;

        public static string team_matching_invite;

        public static string team_quit_tips_in_team;

        /// <summary>
        /// team_counting and team_counting_automatic share no storage.
        /// </summary>
        public static string team_counting;

        public static string team_counting_automatic;
        public static string team_notice_creat;
        public static string team_notice_detail;

        public static string team_quit_leave_notice;
        public static string team_match_success_notice;
        public static string team_focus_current_team_notice;

        public static string team_4_notice;

        /// <summary>
        /// team_on_matching and team_matching_member are unrelated fields despite the shared words.
        /// </summary>
        public static string team_on_matching;
        public static string team_cannot_mini_close;

        /// <summary>
        /// plus_exchange_times is a standalone string, assigned separately from the exchange_ group
        /// above.
        /// </summary>
        public static string plus_exchange_times;
        //声望相关
        public static string[] prestige_level;

        /// <summary>
        /// prestige_level, prestige_force and prestige_force_level are three arrays with no
        /// enforced length relation. With lengths 5, 3 and 4, index 4 exists only in the first.
        /// </summary>
        public static string[] prestige_force;
        public static string prestige_exchange_fresh;
        public static string prestige_exchange_time_out;
        public static string prestige_lack;
        public static string prestige_overflow;
        public static string prestige_force_full;

        /// <summary>
        /// A single field, null before assignment.
        /// </summary>
        public static string prestige_world_limit;

        //竞技场属性相关
        public static string prestige_rank_desc;
        /// <summary>
        /// prestige_rank_attr and prestige_rank_attr_all are distinct; setting the first leaves the
        /// second unchanged.
        /// </summary>
        public static string prestige_rank_attr;
        public static string prestige_rank_attr_all;
        public static string prestige_rank_add_count;

        /// <summary>
        /// prestige_upgrade_rank_all and prestige_upgrade_rank differ only in the suffix and are
        /// stored separately.
        /// </summary>
        public static string prestige_upgrade_rank_all;
        public static string prestige_upgrade_rank;
        public static string prestige_upgrade_value;

        ////声望击杀相关
        public static string prestige_force_title;
        /// <summary>
        /// prestige_force_need_num is a plain string, separate from the prestige_force_level array
        /// below.
        /// </summary>
        public static string prestige_force_need_num;

        /// <summary>
        /// Indexing this array requires an assignment first, like every other array field.
        /// </summary>
        public static string[] prestige_force_level;

        public static string pretige_new_add_preview;

        /// <summary>
        /// The colosseum_gate_ fields are six independent strings, and any may be replaced without
        /// affecting the rest.
        /// </summary>
        public static string colosseum_gate_open_count;
        public static string colosseum_gate_close_count;
        public static string colosseum_gate_close;
        public static string colosseum_gate_open_level;
        public static string colosseum_gate_open_vip;
        public static string colosseum_gate_open_map;

        //深渊
        public static string[] gate_phrase_color;
        /// <summary>
        /// pit_stage_name_ ends in an underscore and is a different field from pit_default_name and
        /// pit_mode_name further down.
        /// </summary>
        public static string[] pit_stage_name_;
        /// <summary>
        /// pit_stage_num1 and pit_stage_num are two separate fields, and the trailing 1 is part of
        /// the name.
        /// </summary>
        public static string pit_stage_num1;
        public static string pit_stage_num;
        public static string stage_refresh_reset_time;
        public static string boss_finish_time;

        /// <summary>
        /// pit_item_left_times and arean_level_can_buy are unrelated single strings.
        /// </summary>
        public static string pit_item_left_times;
        public static string arean_level_can_buy;


        /// <summary>
        /// caches is declared with the same type and default as the other arrays: null until
        /// assigned.
        /// </summary>
        public static string[] caches;

        #region 聊天

        /// <summary>
        /// private_chat_head, system_chat_text and union_chat_text are independent arrays; the
        /// region markers around them do not change access or initialisation.
        /// </summary>
        public static string[] private_chat_head;
        public static string[] system_chat_text;
        public static string[] union_chat_text;

        /// <summary>
        /// private_player, other_private_chat and the rest are separate fields, so a caller must
        /// null-check each it uses.
        /// </summary>
        public static string private_player;
        public static string other_add_friend;

        public static string other_private_chat;
        public static string other_send_mail;

        public static string other_guild_invite;
        public static string team_add_friend;
        public static string team_add_friend_apply;
        public static string friend_no_online;

        /// <summary>
        /// The five relative-time fields are separate strings. Choosing among them from an elapsed
        /// time is left to callers.
        /// </summary>
        public static string just_now;
        public static string just_minute_later;
        public static string some_day_later;
        public static string one_day_later;
        public static string hours_later;

        #endregion
        /// <summary>
        /// Fields after a region ends are declared the same way as those inside one; #region
        /// affects only editor folding.
        /// </summary>
        public static string chief_change_confirm;
        public static string not_in_guild;
        public static string already_in_guild;
        /// <summary>
        /// guild_log is an array field. Code reading guild_log[i] must ensure it has been assigned
        /// and that i is below its Length.
        /// </summary>
        public static string[] guild_log;

        /// <summary>
        /// The guild_ fields are independent statics with a shared prefix.
        /// </summary>
        public static string my_guild_str;
        public static string create_guild_str;
        public static string guild_member_promote;
        public static string guild_member_dismiss;
        public static string guild_level_tips_full;
        public static string guild_level_tips_level;
        public static string guild_name_cannot_empty;
        public static string guild_store_fresh_cost;
        public static string guild_store_level_lack;
        //公会创建最低要求
        public static string guild_create_not_enough_level;

        /// <summary>
        /// guild_join_limit_level and guild_join_forbid are separate. Assigning one says nothing
        /// about the other.
        /// </summary>
        public static string guild_join_limit_level;
        public static string guild_join_forbid;

        public static string guild_cannot_get_reward;

        public static string guild_hero_button_tips;

        /// <summary>
        /// The two per_week fields are distinct strings and may hold unrelated values.
        /// </summary>
        public static string guild_flourish_contribute_per_week;

        public static string guild_activity_join_times_per_week;

        public static string guild_bulletin_str;

        /// <summary>
        /// guild_supply_consume_str, supply_str and guild_supply_enough are three separate fields.
        /// </summary>
        public static string guild_level_desc;
        public static string guild_supply_consume_str;
        public static string supply_str;
        public static string guild_supply_enough;

        public static string guild_message_fress_time;

        /// <summary>
        /// month_date_str stands alone; lineup_hero_open_level_desc next to it is unrelated to
        /// lineup_ fields earlier except by prefix.
        /// </summary>
        public static string month_date_str;
        public static string lineup_hero_open_level_desc;

        public static string guild_stage_not_open;
        /// <summary>
        /// CD_GUILD_01 and DC_GUILD_01 further down differ in the order of two letters and are
        /// separate fields.
        /// </summary>
        public static string CD_GUILD_01;

        /// <summary>
        /// s_HeroEquipBtnName and s_StageChanllengeBtnName are independent strings.
        /// </summary>
        public static string s_HeroEquipBtnName;
        public static string s_StageChanllengeBtnName;

        public static string s_HeroTalentLevelUpAnimationTips;

        public static string barter;

        /// <summary>
        /// vip_privilege, vip_dailya_award and vip_daily_award_already_get are separate. The
        /// spelling of each name must be matched exactly by callers.
        /// </summary>
        public static string vip_privilege;
        public static string vip_dailya_award;
        public static string vip_daily_award_already_get;
        public static string vip_level_can_buy_something;
        public static string vip_buy_yet;

        //高级副本相关

        public static string mixing_info_multiple;
        /// <summary>
        /// first_finish_time, my_first_finish_time and fastest_finish_time are three independent
        /// fields, each null until set.
        /// </summary>
        public static string first_finish_time;
        public static string my_first_finish_time;
        public static string fastest_finish_time;
        public static string none_yet;

        /// <summary>
        /// challenge_consume_not_enough and stage_cost_time have no connection in code.
        /// </summary>
        public static string challenge_consume_not_enough;
        public static string stage_cost_time;
        public static string stage_time_overflow;
        public static string stage_beat_player_rate;

        /// <summary>
        /// stage_award_source is an array, while the stage_ fields next to it are single strings.
        /// Only this one supports indexing.
        /// </summary>
        public static string[] stage_award_source;
        /// <summary>
        /// The stage_infinate_ fields are seven separate strings, and each must be assigned for
        /// readers to get a non-null value.
        /// </summary>
        public static string stage_neede_star_num;
        public static string stage_infinate_score;
        public static string stage_infinate_rank;
        public static string stage_infinate_turn;
        public static string stage_infinate_best_score;
        public static string stage_infinate_best_batch;
        public static string stage_infinate_current_score;
        public static string stage_infinate_current_batch;


        /// <summary>
        /// guild_mission_take_part_num and guild_mission_award_rate are distinct fields.
        /// </summary>
        public static string guild_mission_take_part_num;

        public static string guild_mission_award_rate;

        //解魂共通
        public static string send_too_much_hero;
        /// <summary>
        /// send_too_much_hero and send_too_few_hero are independent strings that can be reassigned
        /// separately.
        /// </summary>
        public static string send_too_few_hero;
        public static string hero_selected_count;
        public static string success_rate_string;
        public static string left_time_battle;
        public static string melt_success_rate_string;

        //奇遇
        public static string left_time_hour_min;
        /// <summary>
        /// left_time_hour_min, trigger_time_hour_min and time_hour_min are three fields with no
        /// shared storage.
        /// </summary>
        public static string trigger_time_hour_min;
        public static string time_hour_min;

        /// <summary>
        /// event_not_start and event_not_trigger are separate and each defaults to null.
        /// </summary>
        public static string event_not_start;
        public static string event_not_trigger;

        //战斗力
        public static string combat_power;

        //军团奇遇任务
        public static string guild_mistery_mission;
        /// <summary>
        /// guild_mission_start_time and guild_mission_level_award are independent of the
        /// guild_mission_ fields declared earlier.
        /// </summary>
        public static string guild_mission_start_time;
        public static string guild_mission_level_award;
        public static string require_combat_power;

        //属性专精
        public static string element_;
        /// <summary>
        /// element_type_string is an array, while element_ and element_fresh_time are single
        /// strings, so only the array can be indexed.
        /// </summary>
        public static string[] element_type_string;
        public static string element_fresh_time;

        /// <summary>
        /// no_limit_to_quality and no_limit_to_element are two separate fields.
        /// </summary>
        public static string no_limit_to_quality;
        public static string no_limit_to_element;
        #region melt///
        //解魂
        public static string melt_success;
        /// <summary>
        /// melt_success and melt_fail are independent; a caller choosing between them reads one or
        /// the other.
        /// </summary>
        public static string melt_fail;
        public static string melt_to_limit;
        public static string cost_diamond_fresh_element;
        public static string melt_requir_level;
        public static string melt_num_not_enough;
        /// <summary>
        /// melt_select_tab is an array field with no set length. Indexing it before assignment
        /// throws NullReferenceException.
        /// </summary>
        public static string[] melt_select_tab;
        #endregion
        //附灵
        #region attach///
        public static string attach_quality_limit;
        /// <summary>
        /// The attach_ fields in this region are separate strings, and any of them may be replaced
        /// at run time.
        /// </summary>
        public static string attach_same_id_count;
        public static string attach_select_equip;
        public static string attach_skill_active;
        public static string attach_no_limit;
        public static string attach_acitve_occupation;
        public static string attach_confirm_des;
        public static string attach_random_des;
        /// <summary>
        /// attach_rank and attach_rank_des are two arrays with no enforced matching length. A
        /// shared index must be checked against both.
        /// </summary>
        public static string[] attach_rank;

        /// <summary>
        /// If attach_rank_des is shorter than attach_rank, reading the description at the last rank
        /// index throws IndexOutOfRangeException.
        /// </summary>
        public static string[] attach_rank_des;
        public static string attach_effect_des;

        public static string attach_none;

        #endregion

        /// <summary>
        /// lack_gold and lack_material are separate fields, both null until assigned.
        /// </summary>
        public static string lack_gold;
        public static string lack_material;

        /// <summary>
        /// somebody_name stands on its own.
        /// </summary>
        public static string somebody_name;

        #region rank///
        //排行榜
        public static string ranklist_my_content;
        #endregion

        /// <summary>
        /// close_count_down_str is a single string, unrelated to the rank region just closed.
        /// </summary>
        public static string close_count_down_str;

        public static string skill_need_level;

        public static string today_finish_task_num;

        /// <summary>
        /// skill_open_desc00 to skill_open_desc05 are six fields. Code choosing by a number from 0
        /// to 5 needs a switch or its own lookup, since they cannot be indexed.
        /// </summary>
        public static string skill_open_desc00;

        public static string skill_level;

        /// <summary>
        /// skill_level sits between skill_open_desc00 and skill_open_desc01 but is unrelated to
        /// them.
        /// </summary>
        public static string skill_open_desc01;
        public static string skill_open_desc02;

        public static string skill_open_desc03;
        public static string skill_open_desc04;

        public static string skill_open_desc05;
        /// <summary>
        /// skill_open_hezhan_unactive and skill_open_hezhan_active are two independent strings.
        /// </summary>
        public static string skill_open_hezhan_unactive;
        public static string skill_open_hezhan_active;
        #region red///
        //送红包
        public static string red_give_friend_num;
        /// <summary>
        /// The red_ fields in this region are seven separate strings.
        /// </summary>
        public static string red_give_association_num;
        public static string red_get_num;
        public static string red_need_level;
        public static string red_so_much;
        public static string red_not_now;
        public static string red_already_get;
        #endregion

        #region mail///
        /// <summary>
        /// A second mail region appears further down with other mail_ fields. The regions do not
        /// merge or rename anything.
        /// </summary>
        public static string mail_min;
        public static string mail_max;
        public static string mail_write_tips;
        public static string mail_out;
        public static string mail_select_friend;
        public static string mail_no_friend;
        public static string mail_delete_no_friend;
        public static string mail_not_mails;
        #endregion

        /// <summary>
        /// icon and icon_name, declared later, are separate arrays that are each null until
        /// assigned.
        /// </summary>
        public static string[] icon;
        public static string sweep_item_count;
        public static string sweep_free_time_des;
        public static string sweep_free_time;
        public static string sweep_times;
        public static string sweep_not_enough_star;
        /// <summary>
        /// stage_not_open, map_not_open, not_open and function_not_open are four distinct fields.
        /// </summary>
        public static string stage_not_open;
        public static string map_not_open;
        public static string not_open;

        /// <summary>
        /// DC_EXPLORE_NOT_EXIST is a normal mutable static despite its all-capitals name; it is not
        /// a constant.
        /// </summary>
        public static string DC_EXPLORE_NOT_EXIST;

        /// <summary>
        /// The four recommend_fight_value arrays are independent. Nothing here keeps the value and
        /// color arrays the same length, so code pairing index i across them must check both.
        /// </summary>
        public static string[] recommend_fight_value;
        public static string[] recommend_fight_value_color;
        /// <summary>
        /// The _2 arrays do not inherit from their unsuffixed partners, so each must be assigned on
        /// its own.
        /// </summary>
        public static string[] recommend_fight_value_2;
        public static string[] recommend_fight_value_color_2;

        /// <summary>
        /// recommend_combat_power and my_combat_power are single strings separate from the arrays
        /// above.
        /// </summary>
        public static string recommend_combat_power;
        public static string my_combat_power;
        #region check///
        //签到
        public static string daily_check_title;
        /// <summary>
        /// The check_ fields are independent, and region markers around them have no runtime
        /// effect.
        /// </summary>
        public static string check_count_per_month;
        public static string royal_check_can_get;
        public static string check_award_tips;
        public static string check_vip_double;
        #endregion
        #region 更新字符串///
        //更新字符串集合
        public static string login_failed;
        /// <summary>
        /// login_failed and login_success are separate fields that can each be replaced at run
        /// time.
        /// </summary>
        public static string login_success;
        public static string login_failed_onlogin_none;
        public static string reconnect_return_login;
        public static string reconnect_retry;
        public static string reconnect_battle;
        public static string reconnect_giveup;
        public static string reconnect_no_net;
        public static string reconnect_replace;
        public static string reconnect_sdk_init_failed;
        public static string reconnect_sdk_login_failed_01;

        /// <summary>
        /// http_reconnect_retry is distinct from reconnect_retry above; both must be assigned for
        /// both to be non-null.
        /// </summary>
        public static string http_reconnect_retry;
        #endregion
        #region login///
        //登录界面
        public static string login_default_list;
        /// <summary>
        /// login_default_list, login_list_info and login_zone_name are independent strings.
        /// </summary>
        public static string login_list_info;
        public static string login_zone_name;
        //userlogin 错误处理
        public static string login_passward_error_01;
        /// <summary>
        /// The numbered login_passward_error and login_account_error fields are separate slots.
        /// There are four of the first and five of the second.
        /// </summary>
        public static string login_passward_error_02;
        public static string login_passward_error_03;
        public static string login_passward_error_04;
        public static string login_account_error_01;
        public static string login_account_error_02;
        public static string login_account_error_03;
        public static string login_account_error_04;
        public static string login_account_error_05;

        /// <summary>
        /// login_bind_success, login_register_success and login_register_error are unrelated in
        /// storage.
        /// </summary>
        public static string login_bind_success;
        public static string login_register_success;
        public static string login_register_error;
        public static string login_unbind;
        public static string login_account_label01;
        public static string login_account_label02;

        /// <summary>
        /// login_save_photo_success and register_save_photo, declared later, are different fields.
        /// </summary>
        public static string login_save_photo_success;
        public static string login_save_photo_fail;
        #endregion
        #region select_role///
        /// <summary>
        /// select_role_input_name and select_input_name_least differ in prefix and are independent.
        /// </summary>
        public static string select_role_input_name;
        public static string select_input_name_least;
        public static string select_character_unopen;
        #endregion
        /// <summary>
        /// get_reward is an array; get_award, further down, is a single string and a different
        /// field.
        /// </summary>
        public static string[] get_reward;
        #region mail///
        /// <summary>
        /// The mail_ fields here are separate from those in the earlier mail region.
        /// </summary>
        public static string mail_num;
        public static string mail_select_num;
        public static string mail_unread_tips;
        public static string mail_unget_reward;
        public static string mail_delete_tips;
        #endregion

        //竞技场上限购买
        public static string bay_cost_str;
        /// <summary>
        /// The bay_ fields are independent strings, each null until assigned.
        /// </summary>
        public static string bay_assist_challenging;
        public static string bay_invite_des;
        public static string bay_invite_time;

        public static string bay_assist_finished;

        public static string bay_dispear_time;
        public static string bay_invite_str;

        public static string bay_finish;

        /// <summary>
        /// abandon_fight_str, abandon_infinite_str, abandon_str and guide_abandon_str are four
        /// separate fields.
        /// </summary>
        public static string abandon_fight_str;
        public static string abandon_infinite_str;


        /// <summary>
        /// abandon_str and guide_abandon_str share no storage.
        /// </summary>
        public static string abandon_str;
        public static string guide_abandon_str;
        public static string goblin_merchant_time_late;
        public static string goblin_merchat_next_time_refresh;


        /// <summary>
        /// soul_out is separate from soul_out_success and the soul_out_all_ fields declared later.
        /// </summary>
        public static string soul_out;

        #region const///

        /// <summary>
        /// hero_skill_levelup_success and hero_skill_levelup_success_ differ only by a trailing
        /// underscore and are two separate fields.
        /// </summary>
        public static string hero_skill_levelup_success;
        public static string hero_skill_levelup_success_;

        //游戏通用更新文本提示说明
        public static string if_update_res_not_wifi;
        /// <summary>
        /// The if_update_ fields are fifteen independent strings. A caller reading several must
        /// handle each being null.
        /// </summary>
        public static string if_update_res_force;
        public static string if_update_res;
        public static string if_update_res_no_wifi;
        public static string if_update_package;
        public static string if_update_package_current;
        public static string if_update_res_md5;
        public static string if_update_res_size;
        public static string if_update_no_network;
        public static string if_update_no_memory;
        public static string if_update_error_other;
        public static string if_update_res_lock;
        public static string if_update_high_res;
        public static string if_ignore_res;
        public static string if_ignore_extract;

        /// <summary>
        /// if_download_apk_ fields are separate from the if_update_ ones above.
        /// </summary>
        public static string if_download_apk_current;
        public static string if_download_apk_error_other;
        public static string if_download_apk_ok;

        /// <summary>
        /// load_error_if_update_res is distinct from if_update_res.
        /// </summary>
        public static string load_error_no_network;
        public static string load_error_no_memory;
        public static string load_error_if_update_res;
        #endregion

        /// <summary>
        /// 断线重连
        /// </summary>
        public static string offline_reconnect_title;


        /// <summary>
        /// 英雄界面战力展示推送
        /// </summary>
        public static string hero_compat_power;
        /// <summary>
        /// hero_on_lineup, hero_spectrum_title and hero_spectrum_preview are independent fields.
        /// </summary>
        public static string hero_on_lineup;
        public static string hero_spectrum_title;
        public static string hero_spectrum_preview;
        public static string equipment_spectrum_title;
        public static string equipment_preview;

        //快速购买界面的文字
        public static string D_QUICK_BUY_VALUE_DIAMOND;
        /// <summary>
        /// The D_QUICK_BUY_VALUE_ and D_SYSTEM_BUY_ fields are ordinary writable statics; their
        /// capital letters do not make them constants.
        /// </summary>
        public static string D_QUICK_BUY_VALUE_GOLD;
        public static string D_QUICK_BUY_VALUE_ENERGY;
        public static string D_SYSTEM_BUY_GOLD;
        public static string D_SYSTEM_BUY_DIAMOND;
        public static string D_SYSTEM_BUY_DIAMOND_GO;

        /// <summary>
        /// These fields keep their trailing comments. Like all others they default to null.
        /// </summary>
        public static string soul_out_success;  //成功分魂
        public static string soul_essence;  //精粹
        public static string honor_tips;  //荣耀损耗
        public static string dream_tips;   //梦境损耗

        /// <summary>
        /// call_free_time_1, call_free_time_2 and call_free_3 are three fields with differing name
        /// patterns, and each must be referenced exactly as spelled.
        /// </summary>
        public static string call_free_time_1;
        public static string call_free_time_2;
        public static string call_free_3;
        public static string call_equip_buy_times;
        public static string call_equip_tips;
        public static string call_soul_enough;
        public static string call_need_prop;
        
        /// <summary>
        /// story_me_flag stands alone.
        /// </summary>
        public static string story_me_flag;

        /// <summary>
        /// split_format_string is a plain string field. Any splitting or formatting based on it
        /// happens in code that reads it.
        /// </summary>
        public static string split_format_string;

        /// <summary>
        /// friend_delect_no_friend_select and skill_skilled_add are unrelated fields declared
        /// together.
        /// </summary>
        public static string friend_delect_no_friend_select;
        public static string skill_skilled_add;
        /// <summary>
        /// 战力
        /// </summary>
        public static string compbat_power;

        #region newadd///
        /// <summary>
        /// call_tips is an array field, null until assigned, inside a region that only affects
        /// editor folding.
        /// </summary>
        public static string[] call_tips;
        #endregion

        /// <summary>
        /// 邮件删除成功
        /// </summary>
        public static string mail_delete_success_tips;


        /// <summary>
        /// single_activity_title and team_activity_title are separate; the
        /// single_activity_team_string array earlier is a third, unrelated field.
        /// </summary>
        public static string single_activity_title;

        public static string team_activity_title;

        /// 战斗评价
        public static string fright_award_has_num;
        public static string fright_award_star_num;

        /// 组队竞技场战斗评价
        public static string D_TopCompaire01;
        /// <summary>
        /// D_TopCompaire01 to 03 are three separate fields rather than an indexed set.
        /// </summary>
        public static string D_TopCompaire02;
        public static string D_TopCompaire03;

        /// <summary>
        /// D_TreasureBoxOpened is independent of the fields around it.
        /// </summary>
        public static string D_TreasureBoxOpened;

        /// 成就模块：
        public static string achievement_module_get_count;
        /// <summary>
        /// achievement_module_get_count and achievement_module_name_add are distinct strings.
        /// </summary>
        public static string achievement_module_name_add;

        /// 等级提升
        public static string user_upgrade_level;//铜雀台等级提示

        /// 聊天字符
        public static string chat_max_text_num;
        /// <summary>
        /// chat_types is an array; chat_max_text_num beside it is a single string.
        /// </summary>
        public static string[] chat_types;

        /// 商店
        public static string store_item_buy_times_str;
        /// <summary>
        /// vip_cur_times_str and vip_cur_times_str_barrel are separate fields with a shared stem.
        /// </summary>
        public static string vip_lvl_max;
        public static string vip_cur_times_str;
        public static string vip_cur_times_str_barrel;
        public static string vip_next_refresh_btn_str;
        //证团更换猎魂
        public static string cope_soul_times_full;
        /// <summary>
        /// The cope_soul_ fields are three independent strings.
        /// </summary>
        public static string cope_soul_into_hero;
        public static string cope_soul_success;

        //竞技场
        public static string arena_lineup_not_enough;
        /// <summary>
        /// arena_lineup_not_enough and arena_not_on_ranking_list share only a prefix.
        /// </summary>
        public static string arena_not_on_ranking_list;

        public static string rank_guild_not_on;

        public static string rank_my_desc;

        public static string rank_preview_award_desc01;
        public static string rank_preview_award_desc02;

        public static string rank_my_desc_guild;

        /// <summary>
        /// arena_rank_now and arena_history_rank_ are separate; the trailing underscore is part of
        /// the second name.
        /// </summary>
        public static string arena_rank_now;
        public static string arena_history_rank_;
        public static string arena_rank_num_desc;
        public static string arena_refresh_challenge_list;
        public static string arena_store_fresh_not_enough_money;

        /// <summary>
        /// arena_vip_challenge_cost is a single field, null until assigned.
        /// </summary>
        public static string arena_vip_challenge_cost;

        public static string arena_cannot_receive_new_rank;
        public static string arena_advanture_level;
        public static string arena_total_power;

        /// 军团大厅
        public static string achievement_worship_already;
        /// <summary>
        /// The hero_forget_ fields are eleven separate strings, and each may be replaced
        /// independently.
        /// </summary>
        public static string hero_forget_can_level;
        public static string hero_forget_return_exp;
        public static string hero_forget_return_soul;
        public static string hero_forget_return_talent;
        public static string hero_forget_return_soul_money;
        public static string hero_forget_return_gold;
        public static string hero_forget_return_exp_tips;
        public static string hero_forget_return_soul_tips;
        public static string hero_forget_return_talent_tips;
        public static string hero_forget_return_talent_gold_tips;
        public static string hero_forget_return_skill_tips;

        /// 推送
        public static string push_local_energy_recover_title;
        /// <summary>
        /// push_local_energy_recover_content is separate from its _title partner. Both must be
        /// assigned to be non-null.
        /// </summary>
        public static string push_local_energy_recover_content;

        /// <summary>
        /// The push_local_htky_ pair follows the same pattern as the energy pair, with independent
        /// storage.
        /// </summary>
        public static string push_local_htky_title;
        public static string push_local_htky_content;

        /// 好友
        public static string friend_black_is_friend_tips;//加入黑名单时，此玩家已是好友或申请
        public static string friend_black_in_list;//你已将该玩家截入黑名单

        /// 运镖
        public static string transport_good_name;
        /// <summary>
        /// The transport_ fields are independent strings. Reassigning one never updates another.
        /// </summary>
        public static string transport_carry_time;
        public static string transport_carry_times_count;
        public static string transport_start_time;
        public static string transport_player_ship_name;
        public static string transport_ship_hero;
        public static string transport_ship_add_hp;
        public static string transport_rob_times_count;
        public static string transport_poplist_init;
        public static string transport_finish; 

        /// <summary>
        /// transport_ship_state and transport_ship_name are two arrays with no enforced length
        /// match. A shared index must stay below both lengths.
        /// </summary>
        public static string[] transport_ship_state;
        public static string[] transport_ship_name;

        /// <summary>
        /// The transport_log_rob_ fields are four separate strings.
        /// </summary>
        public static string transport_log_rob_win;
        public static string transport_log_rob_lose_money;
        public static string transport_log_rob_lose_much;
        public static string transport_log_rob_items;

        /// <summary>
        /// transport_not_enough_hero and transport_cannot_choose_second_ship are unrelated fields.
        /// </summary>
        public static string transport_not_enough_hero;
        public static string transport_cannot_choose_second_ship;

        /// <summary>
        /// transport_vip_level and transport_hero are distinct from the transport_ship_ fields
        /// above.
        /// </summary>
        public static string transport_vip_level;
        public static string transport_hero;
        public static string transport_change_good_top;
        public static string transport_change_good_level_up;
        public static string transport_str_rob;

        /// <summary>
        /// quality_color_ and quality_string are different arrays. Changing one array reference
        /// leaves the other untouched.
        /// </summary>
        public static string[] quality_color_;
        public static string[] transport_carry_good_names;

        /// <summary>
        /// achevement_jjc_rank is a standalone field.
        /// </summary>
        public static string achevement_jjc_rank;

        /// 编队界面元素技能
        public static string line_up_skill_element_tips;
        /// <summary>
        /// line_up_skill_element_types is an array separate from element_type_string and
        /// element_property_name.
        /// </summary>
        public static string[] line_up_skill_element_types;

        /// 战力  
        public static string line_up_all_power;
        /// <summary>
        /// DC_GUILD_01 and DC_GUILD_02 are mutable statics despite their capitalised names.
        /// </summary>
        public static string DC_GUILD_01;
        public static string DC_GUILD_02;

        /// <summary>
        /// line_up_element_open and line_up_element_open_2 are two separate fields.
        /// </summary>
        public static string line_up_element_open;
        public static string line_up_element_open_2;
        public static string talent_element_open;
        public static string hero_element_user;
        public static string hero_element_no_hero_add;

        /// 召唤界面
        public static string soul_copy;

        ///注册界面
        public static string have_blank;
        /// <summary>
        /// register_save_photo, register_account and register_password are independent strings.
        /// </summary>
        public static string register_save_photo;
        public static string register_account;
        public static string register_password;

        /// <summary>
        /// pay_success and pay_fail are separate from recharge_success_tips and recharge_fail_tips
        /// below.
        /// </summary>
        public static string pay_success;
        public static string pay_fail;
        public static string refresh_receipt;
        public static string pay_order_fail;
        public static string D_CHARGE_NOT_OPEN;
        public static string D_CHARGE_INVALID;
        public static string D_PIT_STORE_REFRESH_NOT_OPEN;
        public static string DC_HERO_SOUL_SUMMON_00;
        /// <summary>
        /// resource_loading and s_LoadingResource are different fields.
        /// </summary>
        public static string resource_loading;
        public static string vip_full;
        public static string package_activity_empty;
        public static string recharge_success_tips;
        public static string recharge_fail_tips;
        public static string recharge_double_recharge;
        public static string royal_check_pay;
        public static string hardware_not_supported;
        public static string resource_extract_error;
        public static string resource_extract_no_memery;
        public static string loading_scene_error;
        public static string background_download_manager_error;
        public static string resource_extract_failed;
        public static string quit_game_content;
        public static string revert_login_content;
        public static string survive_line_up_no_hero_tips;
        public static string survive_line_up_has_hero_tips;
        public static string vip_chest_tips;
        /// <summary>
        /// energy_max_num_tips and energy_call_back_tips are independent strings.
        /// </summary>
        public static string energy_max_num_tips;
        public static string energy_call_back_tips;
        public static string occupation_description;
        /// <summary>
        /// buy, sale_out and free_give are short single-word fields, plain static strings like the
        /// rest.
        /// </summary>
        public static string buy;
        public static string sale_out;
        public static string free_give;
        public static string every_free_give;
        public static string month_card_last_time;
        public static string month_card_can_uses_days;
        public static string money;
        /// <summary>
        /// delegateStr is an ordinary string field; the name does not make it a delegate type.
        /// </summary>
        public static string delegateStr;
        public static string hero_equip_add;
        public static string guild_award_name;
        public static string guild_far_open_tips;
        public static string times_is_run_out;
        public static string open_level;
        public static string hero_func_open_level;

        /// 关卡
        public static string D_STAGE_LIMIT_STAR; 
        /// <summary>
        /// buy_limit_ ends with an underscore that is part of its identifier.
        /// </summary>
        public static string buy_limit_;
        public static string D_PITGATE_PREV_UNOPEN;

        /// 装备界面
        public static string equip_detail_refine_element_add;
        /// <summary>
        /// The equip_detail_ fields are six independent strings.
        /// </summary>
        public static string equip_detail_refine_add;
        public static string Holy_detail_solid_add;
        public static string equip_detail_element_add;
        public static string equip_detail_fate_add_value;
        public static string equip_detail_fate_add_skill;

        /// <summary>
        /// The DC_CHALLENGE_ fields are writable statics, null until assigned.
        /// </summary>
        public static string DC_CHALLENGE_CHECK_HERO;
        public static string DC_CHALLENGE_CHECK01;
        public static string DC_CHALLENGE_CHECK02;
        public static string equip_refine_material_num;

        /// <summary>
        /// rename_limit and function_open_level are unrelated single fields.
        /// </summary>
        public static string rename_limit;
        public static string function_open_level;
        public static string skill_advance_level_up_tips;
        public static string vip_mall_can_buy_times;
        public static string vip_daily_award_get_level;
        public static string vip_daily_award_get_tomorrow;
        public static string get_award;
        /// <summary>
        /// level, skill_need_hero_level and goods_can_buy are separate from the similarly named
        /// fields elsewhere.
        /// </summary>
        public static string level;
        public static string talent_level_up;
        public static string skill_need_hero_level;
        public static string goods_can_buy;
        /// <summary>
        /// The equip_refine_return_ fields are six separate strings. A caller listing returns must
        /// read each by name.
        /// </summary>
        public static string equip_refine_return_material;
        public static string equip_refine_return_gold;
        public static string equip_refine_return_refine_material_pct;
        public static string equip_refine_return_melt_material_pct;
        public static string equip_refine_return_enchant_material_pct;
        public static string equip_refine_return_gold_pct;

        /// 国王勋令
        public static string king_order_help_time;
        /// <summary>
        /// The king_order_ fields and hero_order are independent; each needs its own assignment.
        /// </summary>
        public static string king_order_need_success_times;
        public static string king_order_success_times;
        public static string king_order_explore_limit;
        public static string hero_order;
        public static string king_order_item_own;

        /// 活动充值返利
        public static string activity_charge_return_desc01;
        /// <summary>
        /// activity_charge_return_desc01 to 04 are four separate fields, not an array.
        /// </summary>
        public static string activity_charge_return_desc02;
        public static string activity_charge_return_desc03;
        public static string activity_charge_return_desc04;

        /// 黄金大富翁
        public static string activity_gold_main_need_vip_level;
        /// <summary>
        /// gold_main_level_not_enough_tips and gold_main_vip_level_not_enough_tips share no
        /// storage.
        /// </summary>
        public static string gold_main_level_not_enough_tips;
        public static string gold_main_vip_level_not_enough_tips;

        /// <summary>
        /// melt_success_rate_to_one_hundred is distinct from melt_success_rate_string.
        /// </summary>
        public static string melt_success_rate_to_one_hundred;

        /// <summary>
        /// equip_solid_not_have_prop_detail and equip_solid_have_prop_detail are separate. A caller
        /// choosing between them reads one.
        /// </summary>
        public static string equip_solid_not_have_prop_detail;
        public static string equip_solid_have_prop_detail;
        public static string need_not_enough_fast_buy;
        public static string quick_buy_max_times_tips;
        public static string call_hero_diamond_name;
        public static string call_hero_prop_name;
        /// <summary>
        /// soul_out_can_not_extract_tips is an array field, so indexing it requires a prior
        /// assignment and an index below its Length.
        /// </summary>
        public static string[] soul_out_can_not_extract_tips;

        /// <summary>
        /// The three worship and praise fields are independent strings.
        /// </summary>
        public static string no_friend_news_to_praise;
        public static string worship_times_is_max;
        public static string no_player_to_worship;

        /// <summary>
        /// activity_hero_occupation_desc and activity_hero_combat_desc are separate.
        /// </summary>
        public static string activity_hero_occupation_desc;
        public static string activity_hero_combat_desc;

        /// <summary>
        /// activty_combat_power_need_ and activity_rank_desc_ end in underscores that are part of
        /// their names, and the first keeps its spelling exactly.
        /// </summary>
        public static string activty_combat_power_need_;
        public static string activity_rank_desc_;
        public static string activity_rank_time_desc;

        public static string activity_finish_time;

        /// <summary>
        /// activity_simple_desc_01 and _02 are two independent fields.
        /// </summary>
        public static string activity_simple_desc_01;
        public static string activity_simple_desc_02;

        public static string activity_royal_store_close_time;

        /// <summary>
        /// equip_quality_level and prop_quality are unrelated single fields.
        /// </summary>
        public static string equip_quality_level;
        public static string prop_quality;

        public static string has_none_to_get;

        /// <summary>
        /// chinese_days is an array; like chinese_number, it is null until assigned.
        /// </summary>
        public static string[] chinese_days;

        /// <summary>
        /// rank_award_only and rank_award_many are separate, and a caller picking one must read it
        /// by name.
        /// </summary>
        public static string rank_award_only;
        public static string rank_award_many;
        public static string rank_of_mine;
        /// <summary>
        /// The barrel_ fields are five independent strings, separate from s_BarrelChoose near the
        /// top.
        /// </summary>
        public static string barrel_get_hero_soul;
        public static string barrel_round_num;
        public static string barrel_choose_consume;
        public static string barrel_consume_diamond;
        public static string barrel_consume_gold;
        public static string not_has_holy_tips;
        public static string one_key_select;
        /// <summary>
        /// one_key_select_types is an array, while one_key_select is a single string; they share no
        /// storage.
        /// </summary>
        public static string[] one_key_select_types;
        public static string call_weapon_give_prop;

        /// <summary>
        /// The flash_sale_ fields and flash_scale_day_can_buy differ in spelling, and each must be
        /// referenced as declared.
        /// </summary>
        public static string flash_sale_diacount;
        public static string flash_sale_tips;
        public static string flash_sale_next_refresh_24;
        public static string flash_scale_day_can_buy;
        public static string call_weapon_open_x;
        public static string call_weapon_box_in_bag;
        public static string call_weapon_open_box_tips;
        /// <summary>
        /// diamond is a separate field from s_Diamond.
        /// </summary>
        public static string diamond;

        /// <summary>
        /// month_card_icons is an array, null until assigned; day beside it is a single string.
        /// </summary>
        public static string[] month_card_icons;
        /// <summary>
        /// day is a single string; chinese_days is an unrelated array.
        /// </summary>
        public static string day;
        public static string buy_month_card_vip_limit;
        public static string equip_refine_will_out_limit;
        public static string soul_out_all_hero;
        public static string soul_out_all_soul;
        public static string soul_out_all_hero_soul;

        public static string vip_upgrade_tips;

        /// <summary>
        /// bay_tips and bay_bag_has_not_prop are independent of the bay_ fields earlier.
        /// </summary>
        public static string bay_tips;
        public static string bay_bag_has_not_prop;
        public static string active_attach;

        /// <summary>
        /// get_worship_award_num and user_const_detail are unrelated fields.
        /// </summary>
        public static string get_worship_award_num;
        public static string user_const_detail;

        /// <summary>
        /// activity_cost_tips is an array field, null until assigned.
        /// </summary>
        public static string[] activity_cost_tips;

        public static string desert_island_mysterious;
        public static string desert_island_inner;
        /// <summary>
        /// desert_island_buiding_names is the only array in the desert_island_ group; the others
        /// are single strings.
        /// </summary>
        public static string[] desert_island_buiding_names;
        public static string desert_island_treature;
        public static string desert_island_dead_hero;
        public static string desert_island_have_got_award;
        public static string desert_island_btn_name;

        //深渊
        public static string pit_default_name;
        /// <summary>
        /// pit_mode_name is an array, distinct from pit_default_name and pit_stage_name_.
        /// </summary>
        public static string[] pit_mode_name;
        public static string pit_gate_open_prev_limit;

        /// <summary>
        /// icon_name and icon are two different arrays, and replacing one leaves the other as it
        /// was.
        /// </summary>
        public static string[] icon_name;
        public static string function_not_open;
        public static string can_not_buy_tips;
        public static string team_invite_in_battle_tips;
        public static string mail_return;
        public static string out_line_time;
        public static string out_off;
        /// <summary>
        /// return_bag is an array field. Reading return_bag[i] requires it to be assigned first.
        /// </summary>
        public static string[] return_bag;

        /// <summary>
        /// point, get_point_num and get_point_num_02 are three separate strings.
        /// </summary>
        public static string point;
        public static string get_point_num;
        public static string get_point_num_02;

        /// <summary>
        /// task_open_level and task_not_open are independent.
        /// </summary>
        public static string task_open_level;
        public static string hero_talent_upgrade_level_tips;
        public static string task_not_open;
        /// <summary>
        /// minutes_2 is a different field from minutes near the top.
        /// </summary>
        public static string minutes_2;
        public static string hero_online;
        public static string get_soul;
        public static string has_soul_num;

        /// 圣物强化
        public static string holy_level;
        /// <summary>
        /// The holy_ and refine_ fields in this block are independent strings. holy_refine_level
        /// and holy_refine_level_ differ only by a trailing underscore.
        /// </summary>
        public static string add_holy_material;
        public static string holy_solid_need_level;
        public static string holy_solid_is_max_level;
        public static string holy_meterial_add_num_not_enough;
        public static string holy_meterial_is_s_level;
        public static string holy_meterial_has_refine_level;
        public static string holy_meterial_has_solid_level;
        public static string holy_meterial_level_upper;
        public static string holy_meterial_num_is_max;
        public static string holy_meterial_select_num;
        public static string holy_solid;
        /// <summary>
        /// solid_label and refine_label are separate from solid_level and refine_level just below.
        /// </summary>
        public static string solid_label;
        public static string holy_refine_level;
        public static string holy_refine;
        public static string refine_label;
        public static string solid_level;
        public static string refine_level;
        public static string holy_solid_level;
        public static string holy_refine_level_;
        public static string holy_refine_level_up;
        public static string holy_refine_need_level_up;
        public static string holy_add_meterial;
        /// <summary>
        /// holy is a single field; names sharing its prefix are unrelated to it in storage.
        /// </summary>
        public static string holy;
        public static string none_equip_refine_prop_tips;
        public static string none_holy_refine_prop_tips;
        public static string none_holy_refine_material_tips;
        /// <summary>
        /// refine_max_material stands alone.
        /// </summary>
        public static string refine_max_material;

        /// 红包
        public static string red_packet_look;
        /// <summary>
        /// red_packet_contend and red_packet_look are separate from the red_ fields in the earlier
        /// region.
        /// </summary>
        public static string red_packet_contend;

        /// <summary>
        /// solid_level_to is distinct from solid_level.
        /// </summary>
        public static string solid_level_to;

        /// <summary>
        /// survival_skill_levels is an array; survival_attribute_add beside it is a single string.
        /// </summary>
        public static string[] survival_skill_levels;
        public static string survival_attribute_add;

        public static string get_certificates;
        /// <summary>
        /// certificates is an array, separate from the get_certificates string above it.
        /// </summary>
        public static string[] certificates;

        /// <summary>
        /// The survival_ fields below are independent and each defaults to null.
        /// </summary>
        public static string survival_level_not_enough;
        public static string survival_skill_learn_finish;
        public static string survival_get_awards;
        public static string survival_skill_learn_limit;
        public static string survival_skill_learn;

        public static string survival_one_skill_attribute_add;
        /// <summary>
        /// goods_has_num is separate from goods_can_buy declared earlier.
        /// </summary>
        public static string goods_has_num;

        public static string skill_detail;

        public static string hero_aptitude_detail;

        /// <summary>
        /// vip_exp is a single field, null until assigned.
        /// </summary>
        public static string vip_exp;

        //service-init-game
        public static string init_game_status_error;
        /// <summary>
        /// The init_game_ fields are twenty independent strings. Each must be assigned before it is
        /// read, as with every field in the class.
        /// </summary>
        public static string init_game_status_base;
        public static string init_game_insufficient_mem;
        public static string init_game_adjust_res;
        public static string init_game_main;
        public static string init_game_extract_res;
        public static string init_game_extract_pak;
        public static string init_game_extract_failed;
        public static string init_game_update_res;
        public static string init_game_read_svr_info;
        public static string init_game_acquire_res;
        public static string init_game_acquire_ver;
        public static string init_game_acquire_list;
        public static string init_game_compare_files;
        public static string init_game_download_res;
        public static string init_game_finish_download;
        public static string init_game_update_failed;
        public static string init_game_slow_network;
        public static string init_game_select_svr;
        public static string init_game_managers;
        /// <summary>
        /// init_game_startscene is the last field; no member follows it, so the class ends without
        /// a constructor, method or initializer.
        /// </summary>
        public static string init_game_startscene;
    }
}
