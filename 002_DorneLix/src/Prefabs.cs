/*
 * Completes the partial Prefabs class. It adds top-level folder names, nested groups of string
 * paths for effects, system objects and widgets, and nested groups of integer ids for battle
 * visuals, sound effects, music and other sounds. Every field is const or public static, so
 * nothing needs creating and nothing depends on call order; callers can index the static arrays
 * and also modify them. BattleSfx.DemoBattle adds the only method, an iterator over its own
 * constants. A separate internal class, PrefabPaths, holds two-segment paths such as
 * btn_group/btn_holder1.
 */
using UnityEngine;
using System.Collections;

namespace DorneLix
{
    public sealed partial class Prefabs
    {
        /// <summary>
        /// Bare single-segment names. Joining one to a file name needs a / between them, as in
        /// Common/logo.
        /// </summary>
        public const string CommonPath = "Common";
        public const string IconPath = "Icon";
        public const string StoryPath = "Story";
        public const string Team = "Team";

        //////常用路径拼接参数

        //////系统及公用预制体，UI预制体路径

        public const string Common_MainMenu = "Prefabs_UI/Common/main_menu_panel";

        /// <summary>
        /// Integer ids grouped by use rather than by value. The numbers jump between 7, 17 to 23,
        /// 58 to 76, 97 and 4100 to 4102, so a new entry cannot be assumed to follow the last one.
        /// Each const value is copied into every assembly that reads it at build time, so a changed
        /// number takes effect there only after a rebuild.
        /// </summary>
        public sealed class BattleVfx
        {
            public const int Hit = 17;
            public const int BonusHit = 18;
            public const int ResistHit = 19;
            public const int Kill = 20;
            public const int QTE = 21;
            public const int MonsterSpawn = 22;
            public const int MonsterDie = 23;

            public const int SwitchPlayer = 7;
            public const int SelectedRing = 61;
            public const int SwitchFx = 62;
            public const int HealthStar = 63;

            public const int TransportBegin = 64;
            public const int TransportEnd = 65;

            public const int SpawnCoin = 58;

            public const int ChangeAreaFadeOut = 66;
            public const int ChangeAreaFadeIn = 67;
            public const int MoveGuideArrow = 70;
            public const int ShowHeroPvp = 76;
            public const int CallAsstJumpIn = 72;
            public const int SelectedRing3v3 = 97;

            public const int G3GuideScore = 4100;
            public const int G3GuideBuff = 4101;
            public const int G3GuideResource = 4102;
        }

        /// <summary>
        /// FloatingText through FollowTimer take 0 to 3, and InteractUifx.InteractInfoBar takes 4,
        /// so the two classes share one contiguous range. battlePanelFx stands apart at 300.
        /// </summary>
        public sealed class BattleUifx
        {
            public const int FloatingText = 0;
            public const int StatusBar = 1;
            public const int BattleBubble = 2;
            public const int FollowTimer = 3;

            public const int battlePanelFx = 300;
        }


        
        public sealed class InteractUifx
        {
            public const int InteractInfoBar = 4;
        }
        
        /// <summary>
        /// Mostly bare effect names, with PrefixPath naming the folder without a trailing slash.
        /// PrestigeForceWar, GuideHeroChange and GuideSkillStantSkill already include
        /// Prefabs_Effect/, so adding the prefix again would give
        /// Prefabs_Effect/Prefabs_Effect/effect_UI@....
        /// </summary>
        public sealed class Effects
        {
            public const string PrefixPath = "Prefabs_Effect";
            public const string ColosseumGateListOpen = "effect_UI@doushouchang_list_ani";
            public const string ColosseumGateListClose = "effect_UI@doushouchang_list2_ani";
            public const string StageEffectContinue = "effect_UI@guanqiatubiaochixu";

            public const string BlackTransportCarry = "effect_UI@heitiekuaiyun_yunhuo";
            public const string BlackTransportRob = "effect_UI@heitiekuaiyun_dajie";

            public const string LineUpGoalAdd = "effect_UI@zhenrongmubiaojiacheng";

            public const string PrestigeForceWar = "Prefabs_Effect/effect_UI@shengwang_beijing_2";
            /// <summary>
            /// Five names whose trailing digits run 4, 2, 5, 1, 3. Index 0 is
            /// effect_UI@shengwang_huodedaoju4, so an index does not match the digit in the name.
            /// </summary>
            public static string[] PrestigeItemDrop =
            {
				"effect_UI@shengwang_huodedaoju4",
                "effect_UI@shengwang_huodedaoju2",
                "effect_UI@shengwang_huodedaoju5",
                "effect_UI@shengwang_huodedaoju1",
                "effect_UI@shengwang_huodedaoju3"
            };

            /// <summary>
            /// Six entries at indices 0 to 5. As with every static array in this class, an index
            /// outside the range throws IndexOutOfRangeException.
            /// </summary>
            public static string[] hero_occupation_icon =
            {
                "effect_UI@zhiyetubiao_cike",
                "effect_UI@zhiyetubiao_jianshi",
                "effect_UI@zhiyetubiao_shengqishi",
                "effect_UI@zhiyetubiao_fashi",
                "effect_UI@zhiyetubiao_mushi",
                "effect_UI@zhiyetubiao_lieren"
            };

            /// <summary>
            /// Four entries; the comma after the last one is allowed in C# and adds no element.
            /// </summary>
            public static string[] item_element_icon =
            {
                "effect_UI@yuansu_shui",
                "effect_UI@yuansu_huo",
                "effect_UI@yuansu_feng",
                "effect_UI@yuansu_tu",
            };

            public const string GuideHeroChange = "Prefabs_Effect/effect_UI@huanrentishi_vfx";

            //新手引导
            public const string GuideArena = "animation_jingjichangzhiyin";

            /// <summary>
            /// GuideCharge01 to 03 and GuidePrestige01 to 02 are separate constants, not an array,
            /// so callers name each step explicitly.
            /// </summary>
            public const string GuideCharge01 = "animation_xinshouyindao_xulijineng_01";
            public const string GuideCharge02 = "animation_xinshouyindao_xulijineng_02";
            public const string GuideCharge03 = "animation_xinshouyindao_xulijineng_03";
            public const string GuidePrestige01 = "animation_xinshouyindao_limingyihui_01";
            public const string GuidePrestige02 = "animation_xinshouyindao_limingyihui_02";

            public const string GuideGetSkill = "animation_xinshouyindao_jinengjiesuo";
            public const string GuideSkillStantSkill = "Prefabs_Effect/effect_UI@zhudongjineng_vfx";
            public const string GuideGetSkillEffect = "animation_xinshouyindao_jinengjiesuo_particle";
            public const string GuideGetSkillEffect2 = "animation_xinshouyindao_jinengjiesuo_particle2";
            public const string GuideMap = "animation_xinshouyindao_xiaoditu";
            public const string Guide3v3Map = "animation_xinshouyindao_3v3_xiaoditu";
            public const string GuideSkillCast = "animation_xinshouyindao_jinengtishi";
            public const string GuideRedJoyStick = "red_joystick";

            /// <summary>
            /// GuidePath and GuideGroupName are single segments kept apart from the animation names
            /// below; nothing in this class joins them.
            /// </summary>
            public const string GuidePath = "Story";
            public const string GuideGroupName = "GroupGuideTouch";
            public const string GuideMoveOn = "animation_xinshouyindao_jixuqianjin";
            public const string GuideRoll = "animation_xinshouyindao_fangun";
            public const string GuideTwoFingerTip = "animation_xinshouyindao_shuangshoucaozuo_wenzi";
            public const string GuideWalk = "animation_xinshouyindao_yidongzhiyin_da";
            public const string GuideAttack = "animation_xinshouyindao_gongjizhiyin_da";
            public const string GuideHalfScreen = "animation_xinshouyindao_lvkuang";
            public const string GuideAttackTip = "animation_xinshouyindao_gongjizhiyin_wenzi";
            public const string GuideWalkTip = "animation_xinshouyindao_yidongzhiyin_wenzi";
            public const string GuideWrongOp = "animation_xinshouyindao_chaochufanweitishi";
            public const string GudieWalkOnPhone = "animation_xinshouyindao_yidong_on_phone";
            public const string GudieAttackOnPhone = "animation_xinshouyindao_gongji_on_phone";
            public const string GudieTipsOnPhone = "finger_tips_on_phone";

			/// <summary>
			/// GuideFinger, GuideDragging and GuideExplore embed the Story/ folder directly, while
			/// the Guide* names above have no folder.
			/// </summary>
			public const string GuideFinger = "Story/animation_story_common_dianjizhiyin";
			public const string GuideDragging = "Story/animation_guide_dragging";
            public const string GuideAttackEffect = "animation_xinshouyindao_gongjizhiyin_da_particle";
            public const string GuideAttackOnPhoneEffect = "animation_xinshouyindao_gongjizhiyin_particle";


            public const string GuideExplore = "Story/animation_xinguanqiazhiyin";

            public const string BarrelOpen = "animation_haoyunjiutong_dakai";

            public static string[] ColosseumSwardEffect =
            {
                "effect_UI@doushouchang_jian_particle_bai",
                "effect_UI@doushouchang_jian_particle_lu",
                "effect_UI@doushouchang_jian_particle_lan",
                "effect_UI@doushouchang_jian_particle_zi",
                "effect_UI@doushouchang_jian_particle_cheng",
            };

            /// <summary>
            /// Two entries: index 0 is the _2 variant and index 1 is the unsuffixed name.
            /// </summary>
            public static string[] TransportCarryShipType =
            {
                "animation_heitiekuaiyun_kaishi_2",
                "animation_heitiekuaiyun_kaishi"
            };

			public static string[] open_service_tab = {
				"effect_UI@kaifu_waikuang_01",
				"effect_UI@kaifu_waikuang_02",
				"effect_UI@kaifu_waikuang_03" };

			/// <summary>
			/// Three names ending in _3, _6 and _9, at indices 0, 1 and 2; the trailing underscore
			/// is part of the field name.
			/// </summary>
			public static string[] barrel_reshuffle_ = {"animation_haoyunjiutong_3", "animation_haoyunjiutong_6", "animation_haoyunjiutong_9"};

			/// <summary>
			/// Nine entries at indices 0 to 8. Index 3 holds the same text as fate_active_play_[0].
			/// </summary>
			public static string[] home_building_ = { 
				"effect_UI@jiayuan_zhengzaijianzao_yan",
				"effect_UI@jiayuan_chaichu",
				"effect_UI@jiayuan_jianzaowancheng",
				"effect_UI@jiayuan_zhengzaijianzao",
				"effect_UI@jiayuan_cangkushitou",
				"effect_UI@jiayuan_cangkumutou",
				"effect_UI@jiayuan_jiuguan_putong" ,
				"effect_UI@jiayuan_jiuguan_haohua",
				"effect_UI@jiayuan_tutengjianzhu"
			};

			public static string[] fate_active_play_ = {"effect_UI@jiayuan_zhengzaijianzao", "effect_UI@linghunlianjiejihuo_chuxian"};
			public const string yellow_title_effect = "";
        }

        /// <summary>
        /// Paths mostly under Prefabs_System. Because this nested class is named System, the name
        /// System inside Prefabs resolves to it rather than to the System namespace. That is why
        /// DemoBattle.Each spells out global::System.Collections.Generic.
        /// </summary>
        public sealed class System
        {
            public const string MainRoot = "Prefabs_System/MainRoot";
            public const string MiniMap = "Prefabs_System/minimap";
            public const string FOW_System = "Prefabs_System/fog_of_war";
            public const string UIRoot = "Prefabs_System/UIRoot";

            ///////初始化加载Panel
            public const string InitGamePanel = "Prefabs_System/init_game_panel";

            ///////登陆
            public const string LoadLoginBg = "Prefabs_System/login_bg";

            public const string WatchDog = "Prefabs_System/watch_dog";

            public const string FakeShadow = "Prefabs_System/fakeshadow";

            ///Managers
            public const string CameraManager = "Prefabs_System/Managers/camera_manager";
            public const string SpawnPoolManager = "Prefabs_System/Managers/spawn_pool_manager";
            public const string preLoginMainBackGround = "Prefabs_System/effect_denglubeijing_main";
			public const string secondLogoBackGround = "Prefabs_System/logo_bg";
            public const string BattlefieldManager = "Prefabs_System/Managers/battlefield_manager";
            public const string AvatarRendererManager = "Prefabs_System/Managers/avatar_renderer_manager";
            public const string InputSystem = "Prefabs_System/Managers/input_system";
            public const string XuanRenJieMian = "Prefabs_System/Scenes_Xuanrenjiemian";
            public const string LineUpJieMian = "Prefabs_System/battle_zhenrong_01";


            public const string HeroCommonAnimations = "Prefabs_Player/player_common_animation";
            /// <summary>
            /// Holds a {0} format item, so it is a format string rather than a path.
            /// string.Format(ClassCommonAnimation, "abc") gives
            /// Prefabs_Player/abc_common_animation; used unformatted, the braces stay in the text.
            /// </summary>
            public const string ClassCommonAnimation = "Prefabs_Player/{0}_common_animation";
            public const string SfxManager = "Prefabs_System/Managers/sfx_manager";
            public const string WebviewManager = "Prefabs_System/Managers/webview_manager";
            public const string AdjustManager = "Prefabs_System/Managers/adjust_manager";
            public const string InterActSceneManager = "Prefabs_System/Managers/interact_scene_manager";
            
            public const string DrawCallScene = "Prefabs_System/chouka_scene";
        }

        /// <summary>
        /// Paths under Prefabs_UI/Widgets. These are different assets from Common.BtnSlotBlue and
        /// Common.BtnSlotYellow, whose paths sit under Prefabs_UI/Common.
        /// </summary>
        public sealed class UIWidget
        {
            public const string back_btn = "Prefabs_UI/Widgets/btn_back";
            public const string slot_btn_blue = "Prefabs_UI/Widgets/btn_slot_blue";
            public const string slot_btn_yellow = "Prefabs_UI/Widgets/btn_slot_yellow";
            public const string slot_tab_filter = "Prefabs_UI/Widgets/tab_filter";
        }


        /// <summary>
        /// Integer ids as consts, plus a two-dimensional array, a one-dimensional array and two
        /// nested groups of related ids.
        /// </summary>
        public sealed class BattleSfx
        {
            public const int OnDotHit = 5005;
            public const int MonsterDie = 5016;
            public const int MonsterSpawn = 5017;

            public const int SwitchHero = 5015;
            public const int Healing = 5040;
            public const int CallAsstCommence = 5025;
            public const int RollGuide = 10033;
            public const int AttackGuide = 10034;
            public const int MoveGuide = 10035;
            public const int UnlockSkill = 10037;

            public const int CollectStar = 5041;
            public const int CountingDown = 5042;

            public const int ChuanSongMen = 10025;

            /// <summary>
            /// A 2-by-3 rectangular array: GetLength(0) is 2 and GetLength(1) is 3. Row 0 holds
            /// 5020, 5021, 5019 and row 1 holds -1, -1, 5018. So droppedCoins[1, 2] is 5018, while
            /// droppedCoins[1, 0] is -1.
            /// </summary>
            public static int[,] droppedCoins = new int[,]
			{
				{5020, 5021, 5019},
				{-1, -1, 5018},
			};

            /// <summary>
            /// Three ids in ascending order at indices 0 to 2.
            /// </summary>
            public static int[] callAsst =  
			{
				5022,
				5023,
				5024
			};

            public sealed class DemoBattle
            {
                public const int Running = 5000;
                public const int Landing = 10027;
                public const int SkeletonSwing = 10028;
                public const int VolcanoErupt = 10029;
                public const int DragonAppear = 10030;
                public const int UnleashHero = 10031;
                public const int DragonDying = 10032;
                public const int DragonStunning = 10036;

                /// <summary>
                /// An iterator: nothing runs until the result is enumerated, and each foreach
                /// starts again from Running. It yields the eight constants above in declaration
                /// order.
                /// </summary>
                public static global::System.Collections.Generic.IEnumerable<int> Each()
                {
                    yield return Running;
                    yield return Landing;
                    yield return SkeletonSwing;
                    yield return VolcanoErupt;
                    yield return DragonAppear;
                    yield return UnleashHero;
                    yield return DragonDying;
                    yield return DragonStunning;
                }
            }
            public sealed class ComboKill3v3
            {
                public const int FirstBlood = 5029;
                public const int DoubleKill = 5028;
                public const int TrippleKill = 5036;
                public const int UltraKill = 5037;
                public const int Rampage = 5035;


                /// <summary>
                /// Index 0 is -1, and indices 1 to 4 hold DoubleKill, TrippleKill, UltraKill and
                /// Rampage, so ComboKill[2] is 5036. FirstBlood is not in the array. The array
                /// stores copies of the int values, so writing to an element leaves the constants
                /// unchanged.
                /// </summary>
                public static int[] ComboKill = { -1, DoubleKill, TrippleKill, UltraKill, Rampage };
                /// <summary>
                /// Ten entries, with -1 at indices 0 and 1. Index 2 is 5032 and index 9 is 5031,
                /// and none of these values equals a named constant above.
                /// </summary>
                public static int[] TotalComboKill = {
                                                         -1, -1,
                                                         5032,
                                                         5027,
                                                         5033,
                                                         5038,
                                                         5039,
                                                         5034,
                                                         5030,
                                                         5031
                                                     };
            }
        }

        /// <summary>
        /// Music ids. battleCommon holds 20000 and 20001 at indices 0 and 1. Inside BGM, the name
        /// System resolves to the nested BGM.System, whose login is a string path rather than an
        /// int.
        /// </summary>
        public sealed class BGM
        {
            public const int battleBegin = 20009;      

            public const int battleWin = 20003;
            public const int battleFail = 20002;
            public const int boss_01 = 20004;

            public const int main_01 = 20005;
            public const int pve = 20006;

            public const int arenaStart = 20008;

            public static int[] battleCommon = {20000, 20001};
            public sealed class System
            {
                public const string login = "Prefabs_System/main_01";
            }
        }

        /// <summary>
        /// Plain sound ids that are not unique. HeroTalentPointActive, HeroSkillUpGold and
        /// EquipRefineSuccess are all 10008, and HeroTalentLevelActive, HeroSkillUpChallange and
        /// EquipRefineLevelUp are all 10007, so an id cannot be mapped back to one name.
        /// CallWeaponBox, 10025, also equals BattleSfx.ChuanSongMen.
        /// </summary>
        public sealed class Sound
        {
            //Common
            public const int ButtonSound = 10001;

            /// <summary>
            /// Three ids each at indices 0 to 2: the male ids run 10012 to 10014 and the female ids
            /// 10009 to 10011.
            /// </summary>
            public static int[] SelectHeroMale = { 10012, 10013, 10014 };
			public static int[] SelectHeroFeMale = { 10009, 10010, 10011 };
			public const int HeroTalentPointActive = 10008;

            public const int HeroTalentLevelActive = 10007;

            public const int HeroWakeSuccess = 10055;

            public const int HeroTalentLevelUp = 10056;
            public const int UseHoreExpPotion = 10053;
            public const int HeroSkillUpGold = 10008;
            public const int HeroSkillUpChallange = 10007;

            public const int EquipRefineLevelUp = 10007;
            public const int EquipRefineSuccess = 10008;
            public const int EquipWakeUp = 10050;
            public const int EquipWakeUpDisplay = 10051;
            public const int EquipDecomposeSuccess = 10049;

            public const int LevelUp = 10003;

            public const int SwrodCollsion = 10000;
            public const int StarEngraved = 10006;
            public const int ArenaRankRise = 10005;

            // King Order
            public const int KingOrderSuccess = 10015;
            public const int KingOrderFail = 10016;

            //ship
            public const int TransportShipBegin = 10022;

            //lucky barrel
            public const int LuckyBarrelReffell = 10024;

            // Hero
            public const int EquipSouldSuccess = 10019;
            public const int DrawCallItem = 10020;
            public const int SoulCopy = 10023;
            //callWeaponBox
            public const int CallWeaponBox = 10025;
            public const int SendGuildHero = 10038;
            public const int FateActive = 10040;
            public const int SoulWake = 10041;
            public const int MaltSuccess = 10042;
			public const int HolySolidSuccess = 10043;
			public const int HolyCompoundSmall = 10044;
			public const int HolyCompoundBig = 10045;
			public const int MagicSuccess = 10046;
			public const int MagicSuccessMore = 10047;

            public const int CVSloganZhuJue = 30552;
            public const int CallSuccess = 10048;
            public const int UserExpUp = 10052;
            public const int DrawCallOpenBook = 10057;
            public const int DrawCallFlip = 10058;
            public const int DrawCallPay = 10059;
            public const int DrawCallExplode = 10060;
            public const int DrawCallSuccess = 10061;
            public const int DrawCallNRCardClick = 10062;
            public const int DrawCallSRCardClick = 10063;
            public const int DrawCallSSRCardClick = 10064;

				//home
			public const int HomeBuildRemove = 10065;
			public const int HomeBudiling = 10066;
			public const int HomeEnterWarehouse = 10067;
			public const int HomeEnterTOTEM = 10068;
			public const int HomeEnterPOP = 10069;
			public const int HomeEnterExpenition = 10070;
			public const int HomeStartExpention = 10071;
			public const int HomeGetCoin = 10072;
			public const int HomeGetWood = 10073;
			public const int HomeGetStone = 10074;
				
        }
    }

    /// <summary>
    /// Declared outside Prefabs and internal, so only code in the same assembly can reach it. Its
    /// values are two-segment paths with no asset folder.
    /// </summary>
    internal sealed class PrefabPaths
    {
        public sealed class slot_item_display
        {
            public const string btn_holder1 = "btn_group/btn_holder1";
            public const string btn_holder2 = "btn_group/btn_holder2";
        }
    }



}
