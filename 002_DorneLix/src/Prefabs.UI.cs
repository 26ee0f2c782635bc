/*
 * Holds string constants for the UI half of the partial Prefabs class, grouped into nested sealed
 * classes by screen or feature. Each value is either a slash-separated path such as
 * Prefabs_UI/Main/team_item or a bare name such as loading_bg_game. Nothing here loads or checks
 * anything: callers read a constant like Prefabs.Common.GridItem and pass the text on. The groups
 * share no state and need no call order; the exception is a few public static arrays whose
 * elements callers read by index. Prefabs.cs adds more nested groups and top-level constants to
 * the same class.
 */
using DorneLix;
using UnityEngine;

namespace DorneLix
{
    public sealed partial class Prefabs
    {
        /// <summary>
        /// Paths under Prefabs_UI/Main. The Slot prefix on some constants is not mirrored in the
        /// file names; for example, SlotTeamSelectItem points at team_copy_item.
        /// </summary>
        public sealed class Main
        {
            public const string ExtractSoulEssenceHeroItem = "Prefabs_UI/Main/extract_soul_essence_hero_item";

            /// <summary>
            /// The literal continues on the next line. Its value ends in soul_item, which separates
            /// it from ExtractSoulEssenceHeroItem above, whose value ends in hero_item.
            /// </summary>
            public const string ExtractSoulEssencedSoulItem =
                "Prefabs_UI/Main/extract_soul_essence_soul_item";

            public const string FriendBlackListItem = "Prefabs_UI/Main/friend_black_list_item";
            public const string FriendItemList = "Prefabs_UI/Main/friend_item_list";
            public const string FriendRequestItem = "Prefabs_UI/Main/friend_request_item";
            public const string FriendDynamicItem = "Prefabs_UI/Main/friend_dynamic_item";
            public const string FriendAddItem = "Prefabs_UI/Main/friend_add_item";
            public const string MixingIntoItem = "Prefabs_UI/Main/mixing_into_item";
            public const string SelectHeroSoulCopyItem = "Prefabs_UI/Main/select_hero_soul_copy_item";

            public const string VipPrivilegeItem = "Prefabs_UI/Main/vip_privilege_item";
            public const string GoblinMerchantItemRoot = "Prefabs_UI/Main/goblin_merchant_item_root";

            public const string SlotLineUpSelect = "Prefabs_UI/Main/slot_lineup_select";

            public const string SlotLineUpEquipItem = "Prefabs_UI/Main/lineup_equip_slot";
            /// <summary>
            /// FriendAddItem and SlotFriendAddItem differ only by the s in friend_add_item versus
            /// friends_add_item, so the two constants select different assets.
            /// </summary>
            public const string SlotFriendAddItem = "Prefabs_UI/Main/friends_add_item";
            public const string SlotSinglePveDetailItem = "Prefabs_UI/Main/single_pve_detail_item";
            public const string SlotTeamSelectItem = "Prefabs_UI/Main/team_copy_item";
            public const string SlotShopGroupItems = "Prefabs_UI/Main/slot_shop_root";
            public const string SlotShopItem = "Prefabs_UI/Main/slot_shop_goods_item";
            public const string SlotLineUpGoalBonusItem = "Prefabs_UI/Main/line_up_goal_bonus_item";
            public const string SlotRoyalSign = "Prefabs_UI/Main/check_royal_item";
            public const string TeamItem = "Prefabs_UI/Main/team_item";
            /// <summary>
            /// Has the same effect as the implicit parameterless constructor C# would provide.
            /// Every member is const, so an instance carries no state and callers use the type name
            /// instead.
            /// </summary>
            public Main()
            {

            }
        }

        /// <summary>
        /// Paths under Prefabs_UI/Login. Only GridZone's file name matches its constant; the other
        /// two point at login_select_area_* assets.
        /// </summary>
        public sealed class Login
        {
            public const string GridZone = "Prefabs_UI/Login/grid_zone";
            public const string GridZoneItem = "Prefabs_UI/Login/login_select_area_list_item";
            public const string GridZoneInList = "Prefabs_UI/Login/login_select_area_toggle";
            public Login()
            { }
        }

        public sealed class Achievement
        {
            public const string AchievementDetailItem = "Prefabs_UI/Achievement/achievement_detail_item";
            public const string AchievementItem = "Prefabs_UI/Achievement/achievement_item";
            public const string AchievementRewardItem = "Prefabs_UI/Achievement/achievement_reward_item";
            public const string AchievementWorshipItem = "Prefabs_UI/Achievement/achievement_worship_item";
            public Achievement() { }
        }

        public sealed class Announcement
        {
            public const string AnnouncementItem = "Prefabs_UI/Announcement/announcement_item";
            public Announcement() { }
        }

        public sealed class HeroEquipSpectrum
        {
            public const string EquipmentsSpectrumItem = "Prefabs_UI/HeroEquipSpectrum/equipments_spectrum_item";
            public const string EquipmentsSpectrumItemCell = "Prefabs_UI/HeroEquipSpectrum/equipments_spectrum_item_cell";
            public const string HeroesSpectrumItem = "Prefabs_UI/HeroEquipSpectrum/heroes_spectrum_item";
            public const string HeroesSpectrumItemCell = "Prefabs_UI/HeroEquipSpectrum/heros_spectrum_item_cell";
            public HeroEquipSpectrum() { }
        }

        public sealed class Recharge
        {
            public const string RechargeItem = "Prefabs_UI/Recharge/recharge_item";
            public Recharge() { }
        }

        public sealed class Mail
        {
            public const string MailInboxItem = "Prefabs_UI/Mail/mail_inbox_item";
            public Mail() { }
        }

        public sealed class Bag
        {
            public const string HolyCompoundSuccess = "Prefabs_UI/Bag/holy_compound_success";
            public Bag() { }
        }

        /// <summary>
        /// Paths mostly under Prefabs_UI/Common. They are mixed with bare loading-screen names and
        /// with entries whose paths point into Prefabs_UI/Tweens, Prefabs_UI/Team and
        /// Prefabs_UI/PreciousBox even though they sit in this group.
        /// </summary>
        public sealed class Common
        {
            public const string GridItemEquip = "Prefabs_UI/Common/grid_item_equip";
            public const string GridItemProp = "Prefabs_UI/Common/grid_item_prop";
            public const string GridItem = "Prefabs_UI/Common/grid_item";
            public const string GridItemMaterial = "Prefabs_UI/Common/grid_item_material";
            public const string GridHero = "Prefabs_UI/Common/grid_hero";
            public const string GridHeroLineUp = "Prefabs_UI/Common/grid_hero_lineup";
            public const string GridMainHero = "Prefabs_UI/Common/grid_main_hero";
            public const string GridAward = "Prefabs_UI/Common/grid_award";
            /// <summary>
            /// The new_grid_* entries from here to GridInteractHero are separate assets from the
            /// grid_* entries above; for example, GridHero and GridHeroSquare resolve to different
            /// files.
            /// </summary>
            public const string GridHeroRectangle = "Prefabs_UI/Common/new_grid_hero_Rectangle";
            public const string GridHeroSquare = "Prefabs_UI/Common/new_grid_hero_square";
            public const string GridMainHeroSquare = "Prefabs_UI/Common/new_grid_main_hero_square";
            public const string GridEquipSquare = "Prefabs_UI/Common/new_grid_equip_square";
            public const string GridPropSquare = "Prefabs_UI/Common/new_grid_prop_square";
            public const string GridAwardSquare = "Prefabs_UI/Common/new_grid_award_square";
            public const string GridBattleHero = "Prefabs_UI/Common/new_grid_battle_hero";
            public const string GridInteractHero = "Prefabs_UI/Common/new_grid_interact_hero";
            public const string SlotItem = "Prefabs_UI/Common/slot_item";
            public const string SlotItemSelect = "Prefabs_UI/Common/slot_item_select";
            public const string SlotUser = "Prefabs_UI/Common/slot_user";
            public const string SlotSoulOutput = "Prefabs_UI/Common/slot_soul_output";
            public const string BtnYellow = "Prefabs_UI/Common/btn_yellow";
            public const string BtnCheckBox = "Prefabs_UI/Common/btn_check_box";
            public const string BtnSlotYellow = "Prefabs_UI/Common/btn_slot_yellow";
            public const string BtnSlotBlue = "Prefabs_UI/Common/btn_slot_blue";
            public const string NumberSelector = "Prefabs_UI/Common/number_selector";
            public const string MsgDescStar = "Prefabs_UI/Common/msg_desc_star";
            public const string MiscQualityValues = "Prefabs_UI/Common/quality_values";

            /// <summary>
            /// A public static array, not a const, so any caller can replace an element or the
            /// whole array and every later reader sees the change. It has four entries, so valid
            /// indices are 0 to 3, and any other index throws IndexOutOfRangeException.
            /// </summary>
            public static string[] logo_names = {
			        "Prefabs_UI/Common/logo", 
					"Prefabs_UI/Common/logo02",
					"Prefabs_UI/Common/logo03",
					"Prefabs_UI/Common/logo04",
			                                           };

            /// <summary>
            /// Carries no folder prefix, unlike most values in this group.
            /// </summary>
            public const string LoadingBGGame = "loading_bg_game";

            public const string PopupListPanelObj = "Prefabs_UI/Common/popup_list_panel";

			/// <summary>
			/// Four names at indices 0 to 3. The numeric suffix does not track the index: index 1
			/// yields loading_dynamic_picture_02 and index 3 yields loading_dynamic_picture_04.
			/// </summary>
			public static string[] LoadingDynamicPictureArray = {"loading_dynamic_picture_00", "loading_dynamic_picture_02", "loading_dynamic_picture_03", "loading_dynamic_picture_04"};

			public const string star_control = "Prefabs_UI/Tweens/star_control";

            public const string ConsumableItem = "Prefabs_UI/Common/new_consumable_item";

			public const string CreatePopupListDown = "Prefabs_UI/Common/create_popup_list_down";
			public const string CreatePopupListUp = "Prefabs_UI/Common/create_popup_list_up";

			public const string PvpLevelIcon = "Prefabs_UI/Team/pvp_level_icon";
			public const string PvpLevelIconBig = "Prefabs_UI/Team/pvp_level_icon_big";

			public const string PreciousBoxFuture = "Prefabs_UI/PreciousBox/future_box";
        }

        public sealed class Buy
        {
            public const string SlotDiamondRecharge = "Prefabs_UI/Buy/slot_diamond_recharge";
            public Buy() { }
        }

        public sealed class PreciousBox
        {
            /// <summary>
            /// Names the Prefabs_UI/PreciousBox folder itself with no trailing slash, while
            /// get_box_animation is a bare name. Joining them needs a separator, as in
            /// Prefabs_UI/PreciousBox/get_box_animation, which has the same shape as
            /// Common.PreciousBoxFuture.
            /// </summary>
            public const string preciousBox = "Prefabs_UI/PreciousBox";
            public const string get_box_animation = "get_box_animation";
            public PreciousBox() { }
        }

        public sealed class Activity
        {
            /// <summary>
            /// Ends with a slash so the constants below can append a file name directly.
            /// Concatenating const strings yields a constant, so slot_activity_normal_tab is
            /// exactly Prefabs_UI/Activity/slot_activity_normal_tab. Without the slash it would
            /// become Prefabs_UI/Activityslot_activity_normal_tab.
            /// </summary>
            public const string PagePrefabPath = "Prefabs_UI/Activity/";
            public const string slot_activity_normal_tab = PagePrefabPath + "slot_activity_normal_tab";
            public const string PackageActivityItem = PagePrefabPath + "package_activity_item";
            public const string PackageActivityRewardGetItem = PagePrefabPath + "package_activity_reward_get_item";
        }

        public sealed class Explore
        {
            /// <summary>
            /// MapPath has no trailing slash, and StageGroupPath and StageGroupName are single
            /// segments. Nothing in this class joins them.
            /// </summary>
            public const string MapPath = "Prefabs_UI/Explore";
            public const string StageGroupPath = "Stage";
            public const string StageGroupName = "GroupStagePoint";
        }

        public sealed class Story
        {
            /// <summary>
            /// StageStoryPath holds the same text, Story, as Prefabs.StoryPath and
            /// Effects.GuidePath. The three are independent constants, so changing one leaves the
            /// others unchanged.
            /// </summary>
            public const string StageStoryPath = "Story";
            public const string StageStoryName = "GroupStoryPoint";

            public const string wudachui_join_in = "story_wudachui_join_in_panel";
        }

        public sealed class Hero
        {
            public const string ExpHeroSlot = "Prefabs_UI/Hero/use_expecrience_prop_item";
            public const string SlotHero = "Prefabs_UI/Hero/hero_list_item";
            public const string SlotSoul = "Prefabs_UI/Hero/soul_list_item";
            public const string HeroForgetDetailItem = "Prefabs_UI/Hero/hero_forget_detail_item";
            public Hero()
            { }
        }

        /// <summary>
        /// Every path in this group sits under Prefabs_UI/BlackIronCar, a folder name that differs
        /// from the class name Transport.
        /// </summary>
        public sealed class Transport
        {
            public const string SelectHero = "Prefabs_UI/BlackIronCar/black_iron_car_select_hero_item";
            public const string SelectEquip = "Prefabs_UI/BlackIronCar/black_iron_car_select_hero_equip_item";
            public const string PlayerShip = "Prefabs_UI/BlackIronCar/black_iron_car_player_item";
            public const string SelectFriend = "Prefabs_UI/BlackIronCar/black_iron_car_select_out_hero_item";
            public const string ShowLog = "Prefabs_UI/BlackIronCar/transport_combat_log_item";
            public Transport()
            { }
        }

        public sealed class Skill
        {
            public const string SlotSkillAdvance = "Prefabs_UI/SkillAdvance/slot_skill_advance";
        }


        public sealed class Tweens
        {
            /// <summary>
            /// Only RewardCell carries a folder; the other eight values are bare names.
            /// </summary>
            public const string RewardCell = "Prefabs_UI/Tweens/reward_cell";
            public const string SoulRetrievalSuccess = "soul_retrieval_success";
            public const string RefiningSuccess = "refining_success";
            public const string HolyRefineSuccess = "holy_refining_success";
            public const string StrengthenTheSuccess = "strengthen_the_success";
            public const string EquipmentUpgrades = "equipment_upgrades";
            public const string AdvancedTalents = "advanced_talents";
            public const string HeroesAwakening = "heroes_awakening";
            public const string SkillsUpgrading = "skills_upgrading";
        }

		/// <summary>
		/// Names of the form reward_icon_ followed by four digits: two public static arrays, then
		/// one const per award kind.
		/// </summary>
		public sealed class RewardIconType
		{
			/// <summary>
			/// Five entries in non-sequential order. Index 1 is reward_icon_0014 and index 3 is
			/// reward_icon_0013, the same text as AWARD_TYPE_3V3_COIN and
			/// AWARD_TYPE_DESERTLINES_COIN below. Like every static array here, its elements can be
			/// reassigned at run time.
			/// </summary>
			public static string[] AWARD_TYPE_FORCE_PRESTIGE = {"reward_icon_0015", "reward_icon_0014", "reward_icon_0017", "reward_icon_0013", "reward_icon_0016"};
			/// <summary>
			/// Six consecutive names, 0025 through 0030, at indices 0 to 5.
			/// </summary>
			public static string[] AWARD_TYPE_HOME = {"reward_icon_0025", "reward_icon_0026", "reward_icon_0027", "reward_icon_0028", "reward_icon_0029", "reward_icon_0030"};

			public const string AWARD_TYPE_GOLD = "reward_icon_0001";
			public const string AWARD_TYPE_DIAMOND = "reward_icon_0002";
			public const string AWARD_TYPE_GUILD_COIN = "reward_icon_0003";
			public const string AWARD_TYPE_PVE_COIN = "reward_icon_0004";
			public const string AWARD_TYPE_WORLD_PRESTIGE = "reward_icon_0005";
			/// <summary>
			/// The mixed-case AwARD_TypE_* names are identifiers distinct from the AWARD_TYPE_*
			/// spelling. C# identifiers are case-sensitive, so references must use this exact
			/// casing.
			/// </summary>
			public const string AwARD_TypE_MUNITION = "reward_icon_0006";
			public const string AWARD_TYPE_ENERGY = "reward_icon_0007";
			public const string AwARD_TypE_EXPERIENCE = "reward_icon_0008";
			public const string AwARD_TypE_PRAISE = "reward_icon_0009";
			public const string AWARD_TYPE_EXP = "reward_icon_0010";
			public const string AWARD_TYPE_SOUL_MONEY = "reward_icon_0011";
			public const string AWARD_TYPE_PVP_COIN = "reward_icon_0012";
			public const string AWARD_TYPE_DESERTLINES_COIN = "reward_icon_0013";
			public const string AWARD_TYPE_3V3_COIN = "reward_icon_0014";
			/// <summary>
			/// Jumps from 0014 to 0024. Values 0015 to 0017 and 0025 to 0030 appear only inside the
			/// arrays above.
			/// </summary>
			public const string AWARD_TYPE_FRIENDLY_COIN = "reward_icon_0024";
		}

    }
}
