/*
 * Holds sprite-name strings as constants and static string arrays, all nested in Atlas.Sprite, so
 * callers name a sprite as Atlas.Sprite.field or pick one by indexing an array. The class has no
 * methods, so an array entry's meaning comes only from its position: reordering or inserting
 * entries shifts every later index. Several arrays repeat entries or mirror one another, so
 * neighbouring indices or parallel tables can resolve to the same sprite. The arrays are static
 * but not readonly, so any code can replace an array reference or overwrite its elements at
 * runtime.
 */
using System;

namespace DorneLix
{
	public sealed class Atlas
	{
		public sealed class Sprite
		{
			/// <summary>
			/// Const strings are copied into every assembly compiled against them, so changing one
			/// needs those callers rebuilt; the static fields further down are read at runtime
			/// instead.
			/// </summary>
			public const string acceptable_mission= "renwu01";
			public const string running_mission = "renwu02";
			public const string completed_mission = "renwu03";
			/// <summary>
			/// Holds the same value as the static icon_bg_no further down; one is a compile-time
			/// constant and the other a runtime field.
			/// </summary>
			public const string hero_icon_no = "iconbg_no";
			public const string rank_upper_3_bg="zhanlituijian_04";
			public const string rank_below_bg="main003_up";
			/// <summary>
			/// For n from 0 to 9, vip_level_prefix + n equals user_vip_level[n], e.g. "vip" + 3
			/// gives "vip3". An index of 10 would throw IndexOutOfRangeException on the array,
			/// while concatenation still builds a name.
			/// </summary>
			public const string vip_level_prefix = "vip";

			/// <summary>
			/// Sixteen entries, indices 0 to 15. Indices 7 and 8, 9 and 10, 12 and 13, and 14 and
			/// 15 each share a sprite, and the five base colours sit at indices 0, 1, 3, 6 and 11.
			/// </summary>
			public static String[] hero_icon_ring = { 
				 "iconbg_white" ,
				"iconbg_green" , 
				"iconbg_green02" , 
				"iconbg_blue" , 
				"iconbg_blue02" , 
				"iconbg_blue03" , 
				"iconbg_purple" , 
				"iconbg_purple02" ,
				"iconbg_purple02" , 
				"iconbg_purple03" , 
				"iconbg_purple03" , 
				"iconbg_orange" , 
				"iconbg_orange02" , 
				"iconbg_orange02" ,
				"iconbg_orange03" , 
				"iconbg_orange03"
			} ;

			public static String[] home_building_tips = {
				"jiayuan_bangzhu" ,
				"jiayuan_mucai" , 
				"jiayuan_shitou" ,
				"icon_lueduo" ,
				"jiayuan_jinbi" ,
				"icon_fuyan" ,
				"jiayuan_tanxianziyuan" ,
				"jiayuan_fazhentubiao"
			};

			/// <summary>
			/// Four entries, so valid indices are 0 to 3.
			/// </summary>
			public static String[] rarity_spritename = {
				"dengji_n",
				"dengji_r",
				"dengji_sr",
				"dengji_ssr"
			};

			public static String[] home_popularity_state = {
				"jiayuan_dianzan",
				"jiayuan_dianzan2" ,
				"jiayuan_dianzan3" 
			};

			public static String[] equip_type = {
				"zhuangbei_wuqi" ,
				"zhuangbei_yaodai" , 
				"zhuangbei_shipin" ,
				"zhuangbei_xianglian" , 
				"zhuangbei_jiezhi"
			};

			/// <summary>
			/// Same five values as equip_quality_to_color_string and skill_icon_ring, but each is
			/// its own array, so editing one leaves the others unchanged.
			/// </summary>
			public static String[] quality_to_color_string = {
				"iconbg_white",
				"iconbg_green",
				"iconbg_blue",
				"iconbg_purple",
				"iconbg_orange"
			};

			public static String[] equip_quality_to_color_string = {
				"iconbg_white",
				"iconbg_green",
				"iconbg_blue",
				"iconbg_purple",
				"iconbg_orange"
			};

			/// <summary>
			/// Index 0 holds an empty string, so the named sprites sit at indices 1 to 4.
			/// </summary>
			public static String[] attach_type = {
				"",
				"fumo_01",
				"fumo_02" , 
				"fumo_03" , 
				"fumo_04"
			};

			/// <summary>
			/// Six entries, indices 0 to 5, the same length as basic_prop_icons.
			/// </summary>
			public static String[] basic_prop_up_level = {
				"shuxingUP_icon01" , 
				"shuxingUP_icon02" , 
				"shuxingUP_icon03" , 
				"shuxingUP_icon04" , 
				"shuxingUP_icon05" , 
				"shuxingUP_icon06"
			};

			public static String[] basic_prop_icons = {
				"shuxing_icon10" ,
				"shuxing_icon07" , 
				"shuxing_icon02" , 
				"shuxing_icon08" , 
				"shuxing_icon03" , 
				"shuxing_icon09"
			};

			/// <summary>
			/// magic_mark holds these same four names shifted up by one index.
			/// </summary>
			public static String[] basic_suit_bg = {
				"fushi_green02" , 
				"fushi_blue02" , 
				"fushi_purple02" ,
				"fushi_yellow02"
			};

			public static String[] select_zone_status = {
				"zhuangtai_changtong" , 
				"zhuangtai_fanmang" , 
				"zhuangtai_huobao" ,
				"zhuangtai_weihu"
			};

			/// <summary>
			/// Two-entry state pairs: index 0 or 1 picks the sprite.
			/// </summary>
			public static String[] login_input_state = {
				"new_btn02" ,
				"new_btn04"
			};
		
			public static String[] new_login_input_state = {
				"xiaoguanbi",
				"gouxuan"
			};

			/// <summary>
			/// These single names are static fields rather than const, so they are read at runtime.
			/// </summary>
			public static String stroy_finish_title = "title014";
			public static String battle_victory_title = "title013";
			
			public static String hero_small_star = "star04";
			
			public static String hero_small_star_bg = "star04_bg";
			
			public static String hero_big_star = "star01";
			
			public static String hero_big_star_bg = "star02";

			public static string icon_bg_no = "iconbg_no";


			public static string self = "bust_me";


			/// <summary>
			/// In both button pairs, index 1 is the "_no" variant.
			/// </summary>
			public static string[] blue_btn_no = { "c_btn_001", "c_btn_002_no" };

			public static string[] yellow_btn_no={"c_btn_004" , "c_btn_004_no"};

			public static String[] rank_first_three = {
				"paihan_01" ,
				"paihan_02" ,
				"paihan_03"
			};
			
			public static String[] rank_first_three_02 = {
				"king001" , 
				"king002" , 
				"king003"
			};

			public static String[] rank_label_bg = {
				"kingtiao01" , 
				"kingtiao02" , 
				"kingtiao03" , 
				"kingtiao04"
			};
			
			public static string hero_occupation_icon_arrow = "icon_jiantou02";
			
			public static string hero_occupation_icon_arrow_invalid ="icon_jiantou03";
			
			/// <summary>
			/// From index 5 onward, every entry is the same sprite, so any index past 4 up to the
			/// end of the array shows the same icon.
			/// </summary>
			public static String[] hero_talent_icon_batte_attr = {// 属性天赋
                   "tianfuA_05" , 
                   "tianfuA_04" , 
                   "tianfuA_01" ,
                   "tianfuA_03" , 
                   "tianfuA_06" , 
				 "tianfuA_02" , "tianfuA_02" , "tianfuA_02" , "tianfuA_02" , "tianfuA_02" , "tianfuA_02" , "tianfuA_02" , "tianfuA_02" , "tianfuA_02" , "tianfuA_02" , "tianfuA_02" , "tianfuA_02" , "tianfuA_02" , "tianfuA_02" , "tianfuA_02" ,
			};

			/// <summary>
			/// These two names also fill indices 1 and 2 of the combo, charge, mana and
			/// passive-skill arrays below.
			/// </summary>
			public static String[] hero_talent_icon_battle_attr_inactive = { 
				"tianfu_no" , 
				"tianfu_choose"
			};

			/// <summary>
			/// Only index 0 differs among the combo, charge, mana and passive-skill arrays; indices
			/// 1 and 2 are shared.
			/// </summary>
			public static String[] hero_talent_icon_combo = { 
				"tianfuB_01" ,  
				"tianfu_no" , 
				"tianfu_choose"
			};

			public static String[] hero_talent_icon_charge = { 
				"tianfuB_02" , 
				"tianfu_no" , 
				"tianfu_choose"
			};

			public static String[] hero_talent_icon_mana = { 
				"tianfuB_03" , 
				"tianfu_no" , 
				"tianfu_choose"
			};

			public static String[] hero_talent_icon_passive_skill = { 
				"tianfuC_01" , 
				"tianfu_no" , 
				"tianfu_choose"
			};

			/// <summary>
			/// Unlike its siblings, this array also differs at index 1; only index 2 is shared.
			/// </summary>
			public static String[] hero_talent_icon_levelup = { 
				"tianfu_special" , 
				"tianfu_special_no" , 
				"tianfu_choose"
			};

			public static String[] hero_talent_bg = {
				"tianfu_green" , 
				"tianfu_blue" , 
				"tianfu_purple" ,  
				"tianfu_orange"
			};
			
			public static String[] skill_icon_ring ={
				"iconbg_white" ,
				"iconbg_green" , 
				"iconbg_blue" , 
				"iconbg_purple" , 
				"iconbg_orange"
			};
			
			public static String[] goblin_icon_money = {
				"jinbi" , 
				"zuanshi" ,
				"spshuijing"
			};

			public static String[] map_difficult = {
				"icon_easy02",
				"icon_hard02"
			};

			public static String [] hero_occupation_icon ={
				"chike" ,
				"jianshi" , 
				"shengqishi" , 
				"fashi" , 
				"mushi" , 
				"lieren"
			};

			/// <summary>
			/// Runs in reverse: index 0 gives icon_level05 and index 4 gives icon_level01.
			/// </summary>
			public static String [] prestige_force_level_icon ={
				"icon_level05"  ,
				"icon_level04" ,
				"icon_level03" ,
				"icon_level02" ,
				"icon_level01"
			};

			public static String [] colosseum_color_box = { 
				"baoxiang_gray" , 
				"baoxiang_green" , 
				"baoxiang_blue" ,
				"baoxiang_purple" , 
				"baoxiang_rad"
			};

			public static String[] equip_types = { 
				"zr_icon_wuqi" , 
				"zr_icon_xianglian" , 
				"zr_icon_jiezhi" , 
				"zr_icon_shiping" , 
				"zr_icon_pifeng" , 
				"zr_icon_yaodai"
			};

			public static String[] sex = { 
				"boy" ,
				"girl"
			};

			public static String[] guild_title = { 
				"" ,
				"icon_huizhang" ,
				"icon_junshi"
			};

			/// <summary>
			/// art_number[d] is "listNum_" followed by d for each digit 0 to 9, e.g. index 7 gives
			/// listNum_7.
			/// </summary>
			public static string[] art_number = {
				"listNum_0",
				"listNum_1",
				"listNum_2",
				"listNum_3",
				"listNum_4",
				"listNum_5",
				"listNum_6",
				"listNum_7",
				"listNum_8",
				"listNum_9"
			};

			public static string[] achieve_award ={
				"icon_jiangli04",
				"icon_hongbao02",
				"icon_right"
			};

			/// <summary>
			/// Same four names, in the same order, as attribute_sprite and bar_element_icons;
			/// elemet_type_word and element_icons follow the same index order.
			/// </summary>
			public static string[] elemet_type_icon = { 
				"t_shuxing_icon02" , 
				"t_shuxing_icon01" , 
				"t_shuxing_icon03" , 
				"t_shuxing_icon04"
			};

			public static string[] elemet_type_word = { 
				"shui",
				"huo",
				"feng",
				"tu"
			};

			/// <summary>
			/// Indices 4, 5 and 6 all give the same sprite.
			/// </summary>
			public static string[] red_package_award = { 
				"exp", 
				"icon_jingbi" ,
				"icon_gem02" , 
				"icon_junxu" , 
				"icon_gem01" , 
				"icon_gem01" , 
				"icon_gem01"
			};

			public static string[] mail_packages ={
				"maill_new" , 
				"maill_no"
			};


			public static String occupation_bg_01 ="zhiye_bg01";
			
			public static String[] award_source = { 
				"",
				"first_clearance",
				"first_star",
			};

			/// <summary>
			/// Ten entries, so an index above 9 throws IndexOutOfRangeException.
			/// </summary>
			public static String[]              user_vip_level ={
				"vip0" , 
				"vip1" ,
				"vip2" , 
				"vip3" , 
				"vip4" , 
				"vip5" , 
				"vip6" ,
				"vip7" , 
				"vip8" , 
				"vip9"
			};
			
			public static String[] transport_ship_color = { 
				"feichuan02",
				"feichuan01",
			};

			/// <summary>
			/// Holds six-hex-digit strings rather than sprite names, five entries like
			/// quality_to_color_string; quality_color_light_bg has the same length.
			/// </summary>
			public static String[] quality_color_black_bg = { 
				"e2e2e2" , 
				"0bc031" , 
				"1092e4" , 
				"ed23ff" , 
				"ffba00"
			};

			public static String[] quality_color_light_bg = { 
				"ffffff" , 
				"07771d" , 
				"076aa8" ,
				"ce009e" , 
				"cf5300"
			};

			public static String[] section_bg = { 
				"main020", 
				"main021",
				"main019"
			};
			

			
			public static String [] equip_type_icon ={
				"wuqi" ,
				"xiangliang" , 
				"jiezhi" , 
				"shiping" , 
				"pifeng" , 
				"yaodai"
			};

			public static String [] race_icon ={
				"icon_gronund04",
				"icon_gronund07",
				"icon_gronund05",
				"icon_gronund01",
				"icon_gronund03"
			};

			
		
			public static String[] stars = {
				"star01",
				"star02"
			};

			public static String[] attribute_sprite = { 
				"t_shuxing_icon02" , 
				"t_shuxing_icon01" , 
				"t_shuxing_icon03" , 
				"t_shuxing_icon04"
			};

			/// <summary>
			/// The indentation drops here, but these fields are still members of Sprite, whose
			/// closing brace comes just before Atlas's at the end.
			/// </summary>
			public static String[] stage_point_equip_tips_icon = { 
			"chanchu_wuqi" , 
			"chanchu_xianglian" , 
			"chanchu_jiezhi" , 
			"chanchu_xianglian" , 
			"chanchu_pifeng" , 
			"chanchu_yaodai"
		};
                
		public static String[] stage_point_bg = {
			"chanchu_white",
			"chanchu_green", 
			"chanchu_blue",
			"chanchu_violet" , 
			"chanchu_orange"
		};

		public static String[] desert_island_bg = { 
			"duobao_05" , 
			"duobao_06"
		};

		/// <summary>
		/// magic_mark[i + 1] equals basic_suit_bg[i], e.g. magic_mark[2] and basic_suit_bg[1] are
		/// both "fushi_blue02"; index 0 is an empty string.
		/// </summary>
		public static String[] magic_mark = { 
			"" ,
			"fushi_green02" , 
			"fushi_blue02" , 
			"fushi_purple02" ,
			"fushi_yellow02"
		};

		public static String[] function_bg_name = { 
			"main036" ,
			"main003_up"
		};

		/// <summary>
		/// Indices 5 and 6 share a name that is also goblin_icon_money[1] and need_sprite[2].
		/// </summary>
		public static String[] exchang_gold_name = { 
			"icon_jingjibi" , 
			"icon_doushoubi" ,
			"icon_gonghuibi" , 
			"icon_duobaobi" , 
			"icon_3v3bi" , 
			"zuanshi" , 
			"zuanshi"
		};

		public static String[] barrel_sp_name = { 
			"haoyunjiutong_tong" , 
			"haoyunjiutong_wugaizi"
		};

		/// <summary>
		/// Five entries, indices 0 to 4.
		/// </summary>
		public static String[] holy_name = { 
			"shengwu_s" , 
			"shengwu_a" , 
			"shengwu_b" , 
			"shengwu_c" , 
			"shengwu_d"
		};

		public static String[] first_charge_change = { 
			"shouchong" , 
			"chongzhi"
		};

		public static String[] recharge_flag = { 
			"biaoqian_shuangbei" , 
			"biaoqian_remai" , 
			"biaoqian_caozhi"
		};

		public static String[] choula_tips = { 
			"tt_rongyuzhaohuan" , 
			"tt_rongyuzhaohuan03"
		};
        
		public static String[] team_sprite_state = { 
			"baisepipei" , 
			"lvsezudui"
		};
		
		public static String[] line_up_list_slot_bg = { 
			"main036" , 
			"main036_yellow"
		};

		public static String[] team_choose_hero_slot_bg = { 
			"main003_up" , 
			"kuang_new01"
		};

		/// <summary>
		/// element_icons[i] is "yuanshu_" followed by elemet_type_word[i], e.g. index 1 gives
		/// "yuanshu_huo".
		/// </summary>
		public static String[] element_icons = { 
			"yuanshu_shui",
			"yuanshu_huo" , 
			"yuanshu_feng" , 
			"yuanshu_tu"
		};

		public static String[] bar_element_icons = { 
			"t_shuxing_icon02" , 
			"t_shuxing_icon01" , 
			"t_shuxing_icon03" , 
			"t_shuxing_icon04"
		};

		public static String[] red_packages_state = { 
			"icon_hongbao" , 
			"icon_hongbao02" , 
			"icon_hongbao03"
		};
		
		/// <summary>
		/// Indices 0 and 4 give the same sprite.
		/// </summary>
		public static String[] chat_title_bgs = { 
			"liaotian_pindao04" , 
			"liaotian_pindao02" , 
			"liaotian_pindao03" , 
			"liaotian_pindao01" , 
			"liaotian_pindao04"
		};

		/// <summary>
		/// books_open[i] is books_close[i] followed by "_open", e.g. index 2 pairs book03 with
		/// book03_open.
		/// </summary>
		public static String[] books_close = { 
			"book01" , 
			"book02" , 
			"book03" , 
			"book04" ,
			"book05"
		};

		public static String[] books_open  = { 
			"book01_open" , 
			"book02_open" , 
			"book03_open" , 
			"book04_open" ,
			"book05_open"
		};

		public static String[] fate_bg = { 
			"lansedi" , 
			"lansedi02"
		};

		public static String[] order_star = { 
			"iconjieshu_white" , 
			"iconjieshu_green" , 
			"iconjieshu_blue" , 
			"iconjieshu_purple" , 
			"iconjieshu_orange"
		};

		public static String[] stage_stars = { 
			"daxingxing" , 
			"daxingxing02"
		};

		public static String[] desc_baoshi = { 
			"baoshi_liang" , 
			"baoshi_yin"
		};

		public static String[] need_sprite = { 
			"tili" , 
			"jinbi" , 
			"zuanshi"
		};

		/// <summary>
		/// Like the other const names, this one is compiled into calling assemblies.
		/// </summary>
		public const String chouka = "chouka_bg01";
		
		/// <summary>
		/// Ten entries, indices 0 to 9, with two-digit suffixes 01 to 10.
		/// </summary>
		public static String[] guild_signs = { 
			"huibiao_01" , 
			"huibiao_02" , 
			"huibiao_03" , 
			"huibiao_04" , 
			"huibiao_05" , 
			"huibiao_06" , 
			"huibiao_07" , 
			"huibiao_08" , 
			"huibiao_09" , 
			"huibiao_10"
		};

		public static String[] mvp_string = { 
			"pvp_mvp" , 
			"pvp_mfp"
		};

		public static String[] win_lose_string = {
			"pvp_v02" , 
			"pvp_d02"
		};

		/// <summary>
		/// Parallel to pvp_level_big_icons by index 0 to 4; each name here has an extra "s" before
		/// "dan".
		/// </summary>
		public static String[] pvp_level_icons = { 
			"pvp_sdan01" , 
			"pvp_sdan02" , 
			"pvp_sdan03" , 
			"pvp_sdan04" , 
			"pvp_sdan05"
		};

		public static String[] pvp_level_big_icons = {
			"pvp_dan01" , 
			"pvp_dan02" , 
			"pvp_dan03" , 
			"pvp_dan04" , 
			"pvp_dan05"
		};

		public static String[] exp_point_icon = { 
			"box_yingxiongicon" , 
			"box_yingxiongicon2"
		};

		public static String[] pvp_point_icon = { 
			"box_zhuangbeiicon" , 
			"box_zhuangbeiicon2"
		};

		public static String[] exp_map_icons = { 
			"box_zhangjie1" , 
			"box_zhangjie2" , 
			"box_zhangjie3"
		};

		/// <summary>
		/// These three names are const, unlike the static arrays around them.
		/// </summary>
		public const String stage_point_soul_tips_icon = "chanchu_hun";
		
		public const String stage_point_diamond_tips_icon = "chanchu_zhuanshi";
         
		public const String lineup_hero_bg ="zr_icon__yingxion";
		/// <summary>
		/// Three entries, indices 0 to 2.
		/// </summary>
		public static String[] interact_room_state={
			"icon_lv",
			"icon_huang",
			"icon_fanmang"
		};

		/// <summary>
		/// Two-entry pair: index 0 or 1 picks the sprite.
		/// </summary>
		public static String[] expedition_boxs={
			"jiayuan_tanxianbaoxiangguan",
			"jiayuan_tanxianbaoxiangkai"
		};
		}
	}
}
