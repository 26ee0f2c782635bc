/*
 * Holds fixed lookup data for the DorneLix namespace: arrays of localized Text strings, string
 * keys and animation names, Unity Color values, six-character color strings and a few named
 * numbers. Every member is a public field and no class here has methods, so reading a value means
 * naming a field or indexing an array by position. Many color arrays share a five-slot order
 * labeled white, emerald, blue, purple and orange, so one index picks matching entries across
 * them. Array contents are built once during each class's static initialization, and any code can
 * reassign a field that is neither const nor readonly.
 */
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix
{
    /// <summary>
    /// Text arrays are filled from Text members when ConstString is first initialized.
    /// HeroBattleAttrNameArray has twenty slots: slots 0 to 5 hold the health, mana, attack,
    /// defence, critical and toughness texts, and every slot from 6 to 19 holds the same Sunder
    /// text. Its readonly only stops the field being reassigned; its elements can still be
    /// replaced.
    /// </summary>
    public sealed class ConstString
    {
        //Attr Name
        public static readonly string[] HeroBattleAttrNameArray = {
                            Text.s_HeroBattleAttrHealth,    Text.s_HeroBattleAttrMana,  Text.s_HeroBattleAttrAttack,    Text.s_HeroBattleAttrDefence,   Text.s_HeroBattleAttrCritical,  Text.s_HeroBattleAttrToughness,
                            Text.s_HeroBattleAttrSunder,    Text.s_HeroBattleAttrSunder,    Text.s_HeroBattleAttrSunder,    Text.s_HeroBattleAttrSunder,    Text.s_HeroBattleAttrSunder,    Text.s_HeroBattleAttrSunder,
                            Text.s_HeroBattleAttrSunder,    Text.s_HeroBattleAttrSunder,    Text.s_HeroBattleAttrSunder,    Text.s_HeroBattleAttrSunder,    Text.s_HeroBattleAttrSunder,    Text.s_HeroBattleAttrSunder,
                            Text.s_HeroBattleAttrSunder,    Text.s_HeroBattleAttrSunder
                            };

        #region hero fate desc
        /// <summary>
        /// Slot 0 is string.Empty so the numbered texts 1 to 4 sit at indices 1 to 4; index 0
        /// yields an empty string and any index of 5 or more throws IndexOutOfRangeException.
        /// </summary>
        public static string[] HeroFateDesc = new string[]{
                                                           string.Empty,
                                                           Text.s_HeroFateDesc1,
                                                           Text.s_HeroFateDesc2,
                                                           Text.s_HeroFateDesc3,
                                                           Text.s_HeroFateDesc4,
                                                  };

        /// <summary>
        /// Same layout as HeroFateDesc, holding the Active variants; all five fate arrays have the
        /// same length, so one index is valid in each.
        /// </summary>
        public static string[] HeroFateActiveDesc = new string[]{
                                                           string.Empty,
                                                           Text.s_HeroFateDescActive1,
                                                           Text.s_HeroFateDescActive2,
                                                           Text.s_HeroFateDescActive3,
                                                           Text.s_HeroFateDescActive4,
                                                  };

        /// <summary>
        /// Skill descriptions in the same five slots, empty at 0.
        /// </summary>
        public static string[] HeroFateSkillDesc = new string[]{
                                                           string.Empty,
                                                           Text.s_HeroFateSkillDesc1,
                                                           Text.s_HeroFateSkillDesc2,
                                                           Text.s_HeroFateSkillDesc3,
                                                           Text.s_HeroFateSkillDesc4,
                                                  };

        /// <summary>
        /// Active skill descriptions, again with the empty placeholder at index 0 and texts at 1 to
        /// 4.
        /// </summary>
        public static string[] HeroFateSkillActiveDesc = new string[]{
                                                           string.Empty,
                                                           Text.s_HeroFateSkillActiveDesc1,
                                                           Text.s_HeroFateSkillActiveDesc2,
                                                           Text.s_HeroFateSkillActiveDesc3,
                                                           Text.s_HeroFateSkillActiveDesc4,
                                                  };
        /// <summary>
        /// Tips follow the same pattern. None of the fate arrays is readonly, so any code can swap
        /// a whole array, not just its entries.
        /// </summary>
        public static string[] HeroFateTips = new string[]{
                                                           string.Empty,
                                                           Text.s_HeroFateTips1,
                                                           Text.s_HeroFateTips2,
                                                           Text.s_HeroFateTips3,
                                                           Text.s_HeroFateTips4,
                                                  };
        #endregion

        /// <summary>
        /// Three entries with no empty placeholder, so the first sale type text is at index 0 and
        /// valid indices are 0 to 2. The award key array that follows holds five keys whose
        /// suffixes run 002 to 006, so index i carries suffix i + 2.
        /// </summary>
        public static string[] BagSaleType = { Text.s_BagSaleType1, Text.s_BagSaleType2, Text.s_BagSaleType3 };

        //声望 声望封号动画 名字
        public static readonly string[] PrestigePrestigeAwardName = new string[]
        {
            "D_PRESTIGE_002",
            "D_PRESTIGE_003",
            "D_PRESTIGE_004",
            "D_PRESTIGE_005",
            "D_PRESTIGE_006"
        };

        /// <summary>
        /// Valid indices are 0 to 3 only; index 4 or higher throws IndexOutOfRangeException rather
        /// than falling back to a default label.
        /// </summary>
        public static string[] ratitys = new string[] { "N", "R", "SR", "SSR" };

        /// <summary>
        /// Three keys at indices 0 to 2, matching the three-entry rechargeFlag color arrays at the
        /// end of ColorConst, so one index in that range is valid for all four arrays.
        /// </summary>
        public static string[] rechargeFlagDes = new string[] { "D_UI_RECHARGE_PANEL_10", "D_UI_RECHARGE_PANEL_11", "D_UI_RECHARGE_PANEL_12" };
    }

    /// <summary>
    /// Channel values are written as 0-255 numbers divided by 255 to reach Unity's 0-1 range, for
    /// example 128.0f / 255 ≈ 0.502. Each division has at least one float operand, which keeps it
    /// in floating point; 128 / 255 with two integers would give 0.
    /// </summary>
    public sealed class ColorConst
    {
        /// <summary>
        /// const strings are substituted wherever they are used and cannot change at run time,
        /// unlike the static string and array fields later in this class.
        /// </summary>
        public const string common_color = "803615";
        public const string demand_lack = "d50c0c";    //不满足条件时UI显示颜色
        public const string black = "421805";
        public const string white = "ffffff";
        public const string yellow = "eeeb5f";

        //武将魂
        public static Color[] hero_soul_name_color = new Color[]{
              new Color(247.0f / 255, 219.0f / 255, 158.0f / 255, 1.0f),   //emerald(336)
              new Color(91.0f / 255, 52.0f / 255, 24.0f / 255, 1.0f),       //white(338)
        };

        //过场特殊描边颜色值----【6，7副本】
        public static string[] font_outline_color_code = new string[]{
              "e2e2e2",    //white
              "07771d",    //emerald
              "076aa8",    //Blue
              "ce009e",    //Purple
              "cf5300",    //Orange
        };

        /// <summary>
        /// The four-argument constructor takes alpha from its last expression; the three-argument
        /// form used in later arrays sets alpha to 1.
        /// </summary>
        public static Color green_color = new Color(44.0f / 255, 128.0f / 255, 44.0f / 255, 255.0f / 225);
        /// <summary>
        /// 254 / 255.0f ≈ 0.996 and 49.0f / 255.0f ≈ 0.192; alpha is a literal 1.
        /// </summary>
        public static Color yellow_color = new Color(254 / 255.0f, 249 / 255.0f, 49.0f / 255.0f, 1);

        public static Color label_red = new Color(254.0f / 255, 96.0f / 255, 0.0f, 255.0f / 225);

        //品阶铺铺颜色
        public static Color[] pit_gate_color = new Color[]{
                                                 Color.white,
                                                 new Color(222.0f / 255, 246.0f / 255, 0.0f, 1.0f),
                                                 new Color(0.0f, 1.0f, 255.0f / 255, 1.0f),
                                                 new Color(255.0f / 255, 111.0f / 255, 215.0f / 255, 1.0f),
                                                 new Color(255.0f / 255, 111.0f / 255, 0.0f, 1.0f),
                                             };

        /// <summary>
        /// Same five-slot length as pit_gate_color, with Color.white at index 0 in both, so one
        /// index selects a matching pair; indices 1 to 4 hold the tinted entries.
        /// </summary>
        public static Color[] pit_gate_name_color = new Color[]{
                                                 Color.white,
                                                 new Color(60.0f / 255, 212.0f / 255, 43.0f / 255, 255.0f / 225),
                                                 new Color(19.0f / 255, 157.0f / 255, 218.0f / 255, 255.0f / 225),
                                                 new Color(179.0f / 255, 44.0f / 255, 127.0f / 255, 255.0f / 225),
                                                 new Color(214.0f / 255, 96.0f / 255, 14.0f / 255, 255.0f / 225),
                                             };

        /// <summary>
        /// Only four entries, indices 0 to 3; the first two use the three-argument constructor and
        /// so have alpha 1, and the last two are Unity's built-in Color.red and Color.green.
        /// </summary>
        public static Color[] status_bar_color = new Color[]{
                                                     new Color(0.0f, 202.0f / 255, 255.0f / 255),    //buff
                                                     new Color(255.0f / 255, 239.0f / 255, 19.0f / 255),   //debuff
                                                     Color.red,
                                                     Color.green,
                                       };

        /// <summary>
        /// 新字体描边显示（需要文字在启动配置表中配置）
        /// </summary>
        //保有描边显示颜色查询表---启动加载负载
        public static Color[] font_outline_color = new Color[]{
              new Color(125.0f / 255, 57.0f / 255, 17.0f / 255, 1.0f),    //white
              new Color(0.0f, 104.0f / 255, 17.0f / 255, 1.0f),           //emerald
              new Color(0.0f, 86.0f / 255, 151.0f / 255, 1.0f),           //Blue
              new Color(117.0f / 255, 0.0f, 150.0f / 255, 1.0f),          //Purple
              new Color(181.0f / 255, 72.0f / 255, 0.0f, 1.0f)            //Orange
        };

        //保有黑边颜色查询表
        public static Color[] font_fumo_color = new Color[]{
              new Color(255.0f / 255, 255.0f / 255, 255.0f / 255, 1.0f),    //white
              new Color(2.0f / 255, 129.0f / 255, 16.0f / 255, 1.0f),       //emerald
              new Color(2.0f / 255, 116.0f / 255, 198.0f / 255, 1.0f),      //Blue
              new Color(122.0f / 255, 3.0f / 255, 172.0f / 255, 1.0f),      //Purple
              new Color(215.0f / 255, 81.0f / 255, 20.0f / 255, 1.0f)      //Orange
        };

        /// <summary>
        /// The outline, fumo and font-color arrays around this one all have five entries in the
        /// same labeled order, so a single index from 0 to 4 is valid across them.
        /// </summary>
        public static string[] new_font_color = new string[]{
                                                     "ffffff",    //white
                                                     "00e68d",    //emerald
                                                     "68a4ff",    //Blue(新颜色)
                                                     "ff73f3",    //Purple(过渡颜色)
                                                     "ffb400",    //Orange(新颜色)
                                                   };
        /// <summary>
        /// Pairs with new_font_color slot for slot; a shared index stays in range only while both
        /// arrays keep the same length.
        /// </summary>
        public static string[] new_font_outine_color = new string[]{
                                                         "0d1d2e",    //white
                                                         "093b2f",    //emerald
                                                         "15203e",    //Blue(新颜色)
                                                         "35043b",    //Purple(过渡颜色)
                                                         "511700",    //Orange(新颜色)
                                                       };


        /// <summary>
        /// Three-argument constructors, so every entry is opaque; the channels here stay low, for
        /// example 10.0f / 255 ≈ 0.039.
        /// </summary>
        public static Color[] new_bg_color = new Color[]{
                new Color(10.0f / 255, 17.0f / 255, 29.0f / 255),    //white
                new Color(15.0f / 255, 30.0f / 255, 30.0f / 255),    //emerald
                new Color(3/255.0f, 17.0f / 255, 39.0f / 255),       //Bule
                new Color(27.0f / 255, 12.0f / 255, 36.0f / 255),    //Purple
                new Color(39.0f / 255, 17.0f / 255, 3.0f / 255),     //Orange
        };

        public static Color[] new_light_color = new Color[]{
                new Color(56.0f / 255, 54.0f / 255, 103.0f / 255),   //white
                new Color(42.0f / 255, 73.0f / 255, 76.0f / 255),    //emerald
                new Color(58.0f / 255, 74.0f / 255, 103.0f / 255),   //Bule
                new Color(71.0f / 255, 52.0f / 255, 90.0f / 255),    //Purple
                new Color(90.0f / 255, 57.0f / 255, 21.0f / 255),     //Orange
        };

        /// <summary>
        /// Entries mix 1.0f with fractions; 1.0f equals 255 / 255, so the blue slot's third channel
        /// and the orange slot's first are at full strength.
        /// </summary>
        public static Color[] new_kuang_color = new Color[]{
                new Color(206.0f / 255, 203.0f / 255, 203.0f / 255),   //white
                new Color(98.0f / 255, 251.0f / 255, 204.0f / 255),    //emerald
                new Color(91.0f / 255, 217.0f / 255, 1.0f),   //Bule
                new Color(204.0f / 255, 137.0f / 255, 248.0f / 255),    //Purple
                new Color(1.0f, 227.0f / 255, 129.0f / 255),     //Orange
        };

        //底板切换：功能引导
        public static string grey_color = "9a9a9a";

        /// <summary>
        /// MC全新替换字体颜色
        /// </summary>
        public static Color[] font_color = new Color[]{
                            new Color(255.0f / 255, 255.0f / 255, 255.0f / 255, 1.0f),       //white
                            new Color(26.0f / 255, 255.0f / 255, 58.0f / 255, 1.0f),         //emerald
                            new Color(26.0f / 255, 231.0f / 255, 255.0f / 255, 1.0f),        //Blue
                            new Color(227.0f / 255, 114.0f / 255, 255.0f / 255, 1.0f),       //Purple
                            new Color(255.0f / 255, 233.0f / 255, 44.0f / 255, 1.0f)         //Orange
        };

        //声望亲密白色过渡
        public static Color[] prestige_force_ontline_color = new Color[]{
                            new Color(41.0f / 255, 41.0f / 255, 41.0f / 255, 1.0f),        //white
                            new Color(30.0f / 255, 16.0f / 255, 65.0f / 255, 1.0f),        //emerald
                            new Color(52.0f / 255, 55.0f / 255, 11.0f / 255, 1.0f),         //Blue
                            new Color(68.0f / 255, 30.0f / 255, 0.0f, 1.0f),         //Purple
                            new Color(142.0f / 255, 40.0f / 255, 0.0f, 1.0f)        //Orange
        };

        /// <summary>
        /// Pairs with prestige_force_ontline_color above; both have five entries. The grey_color
        /// string and the font_color array earlier are plain static fields, not const, so they can
        /// be changed at run time.
        /// </summary>
        public static Color[] prestige_force_level_color = new Color[]{
                            new Color(248.0f / 255, 250.0f / 255, 241.0f / 255, 1.0f),        //white
                            new Color(13.0f / 255, 218.0f / 255, 1.0f, 1.0f),        //emerald
                            new Color(141.0f / 255, 244.0f / 255, 41.0f / 255, 1.0f),         //Blue
                            new Color(242.0f / 255, 238.0f / 255, 15.0f / 255, 1.0f),         //Purple
                            new Color(1.0f, 245.0f / 255, 0.0f, 1.0f)        //Orange
        };

        /// <summary>
        /// Single colors built with three arguments, so each has alpha 1; 127.0f / 255 ≈ 0.498.
        /// </summary>
        public static Color brown_default_color = new Color(127.0f / 255, 54.0f / 255, 21.0f / 255);
        public static Color train_red_color = new Color(212.0f / 255, 21.0f / 255, 18.0f / 255);
        public static Color blue = new Color(0.0f, 132.0f / 255, 180.0f / 255);
        public static Color gray_color = new Color(129.0f / 255, 129.0f / 255, 129.0f / 255);

        public static Color[] month_card_type_color = new Color[] {
            new Color(95.0f / 255.0f, 37.0f / 255.0f, 143.0f / 255.0f),
            new Color(28.0f / 255.0f, 95.0f / 255.0f, 127.0f / 255.0f),
            new Color(6.0f / 255.0f, 77.0f / 255.0f, 20.0f / 255.0f),
        };
        
        //活动消耗
        public static Color[] activity_cost_time_color = new Color[] {
            new Color(120.0f / 255.0f, 4.0f / 255.0f, 168.0f / 255.0f),
            new Color(120.0f / 255.0f, 4.0f / 255.0f, 168.0f / 255.0f),
            new Color(113 / 255.0f, 128.0f / 255.0f, 18.0f / 255.0f),
            new Color(212.0f / 255.0f, 119.0f / 255.0f, 3.0f / 255.0f),
        };
        //活动消耗
        public static Color[] activity_cost_detail_color = new Color[] {
            new Color(1f, 1f, 1f),
            new Color(1f, 1f, 1f),
            new Color(61.0f / 255.0f, 74.0f / 255.0f, 2.0f / 255.0f),
            new Color(105.0f / 255.0f, 44.0f / 255.0f, 16.0f / 255.0f),
        };
        /// <summary>
        /// The three activity cost arrays each have four entries. In the time and effect arrays
        /// slots 0 and 1 hold the same color, and in the detail array slots 0 and 1 are both white,
        /// so indices 0 and 1 give identical results.
        /// </summary>
        public static Color[] activity_cost_detail_effect_color = new Color[] {
            new Color(120.0f / 255.0f, 4.0f / 255.0f, 168.0f / 255.0f),
            new Color(120.0f / 255.0f, 4.0f / 255.0f, 168.0f / 255.0f),
            new Color(1f, 1f, 1f),
            new Color(254.0f / 255.0f, 209.0f / 255.0f, 35.0f / 255.0f),
        };

        // chat title color
        public static Color[] chat_type_title_effect_colors = new Color[]{
            new Color(94.0f / 255f, 77.0f / 255f, 60.0f / 255f, 1f),
            new Color(135.0f / 255f, 87.0f / 255f, 151.0f / 255f, 1f),
            new Color(200.0f / 255f, 116.0f / 255f, 31.0f / 255f, 1f),
            new Color(52.0f / 255f, 153.0f / 255f, 136.0f / 255f, 1f),
            new Color(94.0f / 255f, 77.0f / 255f, 60.0f / 255f, 1f),
        };
        // chat message color
        public static string[] chat_type_default_colors = new string[]{
            "ffffff",
            "ef81fc",
            "ffaa3b",
            "3eeee6",
            "ffffff",
        };

        // explore section detail name effect color
        public static string[] exploreSectionDetailNameEffectColor = new string[]{
            "411061",
            "8d371b",
            "106645",
            "834f06",
            "454889",
        };
        /// <summary>
        /// The chat title and message arrays above both have five entries with slots 0 and 4 equal.
        /// The three explore arrays have five each, and the name-effect and effect arrays share the
        /// same strings at slots 2 and 4.
        /// </summary>
        public static string[] exploreSectionDetailColor = new string[]{
            "b9f3ff",
            "fffeac",
            "d3feff",
            "fff1d5",
            "d6e1ff",
        };
        /// <summary>
        /// Five codes indexed 0 to 4; an out-of-range index throws rather than falling back to any
        /// entry.
        /// </summary>
        public static string[] exploreSectionDetailEffectColor = new string[]{
            "4f2a7b",
            "9b513a",
            "106645",
            "906413",
            "454889",
        };

        /// <summary>
        /// pveBgColor and pveBgLightColor each have five entries, so one index is valid for both.
        /// </summary>
        public static string[] pveBgColor = new string[]{
            "1f0d4c",
            "90222a",
            "034a41",
            "8b4e00",
            "46098a",
        };

        /// <summary>
        /// The guild wars array that follows has six entries with string.Empty at index 4, so its
        /// valid indices are 0 to 5. The loading, recharge and player background arrays hold two or
        /// three codes each.
        /// </summary>
        public static string[] pveBgLightColor = new string[]{
            "d460f6",
            "eda948",
            "099597",
            "deb203",
            "4960b3",
        };

        //工会战 进度条颜色----绿 黄 紫 橙 青 金
        public static string[] guildWarsBgColor = new string[]{
            "636282",
            "109189",
            "535aba",
            "8f2aae",
            string.Empty,     //预留蓝色索引（分段式进度条特殊处理）
            "fba200",
        };

        //登陆颜色
        public static string[] loadingOutlineColor = new string[] { "4e50ff", "e31e7a" };

        //充值标识底色
        public static string[] rechargeFlagBgColor = { "ff00c6" , "02f0ff" , "ff1350" };

        //充值标识描述颜色
        public static string[] rechargeFlagDesColor = { "feff97" , "ffffff" , "ffecfd" };

        //充值标识描述描边颜色
        public static string[] rechargeFlagDesOutlineColor = { "b41045" , "006a89" , "b41045" };

        //loading界面玩家名称背景
        public static string[] loadingPlayerBg = { "5686e7", "e20040"};

    }

    //大厅模型动画类名
    public sealed class AvatarAnimation
    {
        /// <summary>
        /// These names are static but neither const nor readonly, so any code can reassign them and
        /// later readers see the new value.
        /// </summary>
        public static string switchIn = "change_01";
        public static string switchOut = "change_02";
        public static string stanby = "standby";
    }
    //队伍匹配气泡名称
    public sealed class TeamPop
    {
        /// <summary>
        /// Plain static strings like the avatar names above; reassigning one changes it for every
        /// later reader.
        /// </summary>
        public static string Popup = "animation_zudui_qipao_01";
        public static string Move = "animation_zudui_qipao_02";
    }
    //队伍匹配PVP战力
    public sealed class TeamPvplevel
    {
        public static string pvpLevel = "pvp_level_icon";
    }
    //系数
    public sealed class Coefficient
    {
        public const uint BONUS_EXP_PARAM = 1;
    }
    /// <summary>
    /// Integer constants; const values are fixed at compile time and copied into each place they
    /// are read.
    /// </summary>
    public sealed class MiscConst
    {
        public const int horn = 4411020;
        public const int MAX_HERO_LEVEL_MULTI = 1;
    }

    
   

}
