namespace DorneLix
{
	/// <summary>
	/// Holds the names of the configuration keys. The values stay equal to the names, so a key can
	/// be renamed only together with the config data.
	/// </summary>
	public class GlobalConfig
	{
		/// <summary>
		/// 测试key, 设置item id
		/// </summary>
		public const string G_TEST_1 = "G_TEST_1";
	
		/// <summary>
		/// 测试key，设置掉落
		/// </summary>
		public const string G_TEST_2 = "G_TEST_2";
	
		/// <summary>
		/// 测试key
		/// </summary>
		public const string G_TEST_3 = "G_TEST_3";

		/// <summary>
		/// 测试key
		/// </summary>
		public const string G_TEST_4 = "G_TEST_4";

		/// <summary>
		/// 货郎随机刷新时间区间
		/// </summary>
		public const string G_GOBLIN_REFRESH_TIME = "G_GOBLIN_REFRESH_TIME";

		/// <summary>
		/// 最大缓存世界信息条数
		/// </summary>
		public const string G_MAX_CACHE_WORLD_MSG = "G_MAX_CACHE_WORLD_MSG";

		/// <summary>
		/// 最大缓存系统信息条数
		/// </summary>
		public const string G_MAX_CACHE_SYSTEM_MSG = "G_MAX_CACHE_SYSTEM_MSG";

		/// <summary>
		/// 最大缓存公会信息条数
		/// </summary>
		public const string G_MAX_CACHE_GUILD_MSG = "G_MAX_CACHE_GUILD_MSG";


		/// <summary>
		/// 最大缓存私频最大消息数
		/// </summary>
		public const string G_MAX_CHAT_PRIVATE_MSG = "G_MAX_CHAT_PRIVATE_MSG";

		/// <summary>
		/// 每日世界信息最大发送次数
		/// </summary>
		public const string G_MAX_WORLD_MSG_TIMES = "G_MAX_WORLD_MSG_TIMES";

		/// <summary>
		/// 4501-清除冷却时间花费
		/// </summary>
		public const string G_PRESTIGE_CLEAR_REFRESH_TIME_COST = "G_PRESTIGE_CLEAR_REFRESH_TIME_COST";

		/// <summary>
		/// 6040-3006可以挑战的敌方军团数量
		/// </summary>
		public const string G_PRESTIGE_MAX_REFRESH_TIMS = "G_PRESTIGE_MAX_REFRESH_TIMS";

		/// <summary>
		/// 6041-最大的世界征服度值
		/// </summary>
		public const string G_PRESTIGE_MAX_WORLD_PRESTIGE = "G_PRESTIGE_MAX_WORLD_PRESTIGE";

		/// <summary>
		/// 6042-最大的军团征服度值
		/// </summary>
		public const string G_PRESTIGE_MAX_FORCE_PRESTIGE = "G_PRESTIGE_MAX_FORCE_PRESTIGE";

		/// <summary>
		/// 6043-3004每日军团出兵次数
		/// </summary>
		public const string G_PRESTIGE_MAX_FORCE_WAR_TIMES = "G_PRESTIGE_MAX_FORCE_WAR_TIMES";


		/// <summary>
		/// 6036-强化装备最低等级
		/// </summary>
		public const string G_REFINE_MIN_EQUIP_LEVEL = "G_REFINE_MIN_EQUIP_LEVEL";

		/// <summary>
		/// 6038-装备强化金币消耗比例
		/// </summary>
		public const string G_REFINE_GOLD_SCALE = "G_REFINE_GOLD_SCALE";

		/// <summary>
		/// 6039-附魔金币消耗比例
		/// </summary>
		public const string G_HOLY_REFINE_GOLD_SCALE = "G_HOLY_REFINE_GOLD_SCALE";


		/// <summary>
		/// 6046探索最大可扫荡次数
		/// </summary>
		public const string G_EXPLORE_MAX_SWEEP_TIMES = "G_EXPLORE_MAX_SWEEP_TIMES";

		/// <summary>
		/// 6047探索最大一次扫荡次数
		/// </summary>
		public const string G_EXPLORE_MAX_ONCE_SWEEP_TIMES = "G_EXPLORE_MAX_ONCE_SWEEP_TIMES";

		/// <summary>
		/// 6048探索开启扫荡判断文本
		/// </summary>
		public const string G_EXPLORE_SWEEP_ITEM_ID = "G_EXPLORE_SWEEP_ITEM_ID";



		/// <summary>
		/// 6053 战斗复活花费
		/// </summary>
		public const string G_BATTLE_REVIVE_COST = "G_BATTLE_REVIVE_COST";

		/// <summary>
		/// 6056 挑战间隔
		/// </summary>
		public const string G_ARENA_CHALLENGE_COOLDOWN = "G_ARENA_CHALLENGE_COOLDOWN";

		/// <summary>
		/// 6057 最大挑战次数
		/// </summary>
		public const string G_MAX_ARENA_CHALLENGE_TIMES = "G_MAX_ARENA_CHALLENGE_TIMES";

		/// <summary>
		/// 6058 购买重置次数花费基数
		/// </summary>
		public const string G_ARENA_BUY_RESET_TIMES_COST = "G_ARENA_BUY_RESET_TIMES_COST";

		/// <summary>
		/// 6059 清除CD花费基数
		/// </summary>
		public const string G_ARENA_CLEAR_CHALLENGE_COOLDOWN_COST = "G_ARENA_CLEAR_CHALLENGE_COOLDOWN_COST";

		/// <summary>
		/// 6060 商店刷新基数（钻石）
		/// </summary>
		public const string G_ARENA_STORE_REFRESH_COST = "G_ARENA_STORE_REFRESH_COST";

		/// <summary>
		/// 6061 挑战刷新间隔
		/// </summary>
		public const string G_ARENA_REFRESH_CHALLENGE_INTERVAL = "G_ARENA_REFRESH_CHALLENGE_INTERVAL";


        /// <summary>
        ///6066 聚宝盆每日最大免费开启次数
        /// </summary>
        public const string G_TBAY_MAX_OPEN_TIMES = "G_TBAY_MAX_OPEN_TIMES";

        /// <summary>
        ///6067 聚宝盆单次最大开启次数
        /// </summary>
        public const string G_TBAY_MAX_ASSIST_POINT = "G_TBAY_MAX_ASSIST_POINT";

        /// <summary>
        ///6068 聚宝盆宝箱掉落配置
        /// </summary>
        public const string G_TBAY_BOX_RANDOM_PROB = "G_TBAY_BOX_RANDOM_PROB";

        /// <summary>
        ///6069 聚宝盆神秘魔种ID
        /// </summary>
        public const string G_TBAY_SHOW_MONSTER_ID = "G_TBAY_SHOW_MONSTER_ID";

        /// <summary>
        ///6070 英雄遗忘ITEMID
        /// </summary>
        public const string G_HERO_FORGET_EXP_ITEM_ID = "G_HERO_FORGET_EXP_ITEM_ID"; 

        /// <summary>
        ///6071 返还比例
        /// </summary>
        public const string G_HERO_FORGET_RETURN_SCALE = "G_HERO_FORGET_RETURN_SCALE";


		/// <summary>
		/// 6077 每日允许携带的次数
		/// </summary>
		public const string G_TR_MAX_CARRY_TIME = "G_TR_MAX_CARRY_TIME";

		/// <summary>
		/// 6079 物品稀有度权重
		/// </summary>
		public const string G_TR_GOODS_LEVEL_RANDOM_WEIGHT = "G_TR_GOODS_LEVEL_RANDOM_WEIGHT";

		/// <summary>
		/// 6080 vip开启双倍护送的VIP等级
		/// </summary>
		public const string G_TR_OPEN_2_CARRY_VIP_LEVEL = "G_TR_OPEN_2_CARRY_VIP_LEVEL";

		/// <summary>
		/// 6081 每天抢劫次数上限
		/// </summary>
		public const string G_TR_MAX_ROB_TIMES = "G_TR_MAX_ROB_TIMES";

		/// <summary>
		/// 6087 可偷取次数
		/// </summary>
		public const string G_TR_MAX_REFRESH_ROB_INTERVAL = "G_TR_MAX_REFRESH_ROB_INTERVAL";

		/// <summary>
		/// Key name only; its meaning comes from the config data.
		/// </summary>
		public const string G_TR_HP_ADD_FACTOR = "G_TR_HP_ADD_FACTOR";

		/// <summary>
		/// 6089 自动开关等级
		/// </summary>
		public const string G_IDLE_GUIDE_LEVEL = "G_IDLE_GUIDE_LEVEL";

		/// <summary>
		/// 6090 3.0试炼最关自动开启等级
		/// </summary>
		public const string G_IDLE_BATTLE_GUIDE_LEVEL = "G_IDLE_BATTLE_GUIDE_LEVEL";

		/// <summary>
		/// 6094 引导结束锁惯性发送时间
		/// </summary>
		public const string G_GUIDE_LOCK_TIME = "G_GUIDE_LOCK_TIME";

		/// <summary>
		/// 6096 战斗全屏效果等级阈值
		/// </summary>
		public const string G_FULL_SCREEN_LEVEL = "G_FULL_SCREEN_LEVEL";

		/// <summary>
		/// 6100 VIP等级开启全时间跳
		/// </summary>
		public const string G_VIP_AUTOBATTEL_FULL = "G_VIP_AUTOBATTEL_FULL";

		/// <summary>
		/// 6108装备一键免费的VIP等级
		/// </summary>
		public const string G_EQUIP_CAST_VIP_LEVEL = "G_EQUIP_CAST_VIP_LEVEL"; 
		/// <summary>
		/// 6109 军团任务开放等级
		/// </summary>
		public const string G_GUILD_MISSION_OPEN_LEVEL = "G_GUILD_MISSION_OPEN_LEVEL";

		/// <summary>
		/// 6110 军团任务开放英雄等级
		/// </summary>
		public const string G_GUILD_MISSION_HERO_LEVEL = "G_GUILD_MISSION_HERO_LEVEL";


		/// <summary>
		/// 6122新手强制引导关闭
		/// </summary>
		public const string G_FORECE_GUIDE_CLOSE = "G_FORECE_GUIDE_CLOSE"; 


		/// <summary>
		/// 6123能量宝箱
		/// </summary>
		public const string G_ENERGY_ITEM_ID = "G_ENERGY_ITEM_ID";


		/// <summary>
		/// 6124抽卡兑换配置 
		/// </summary>
		public const string G_DRAW_CARD = "G_DRAW_CARD"; 


		/// <summary>
		/// 友情值赠送零点随机增加范围
		/// </summary>
		public const string G_TP_FRIEND_ADD = "G_TP_FRIEND_ADD";


		/// <summary>
		/// 6127军团可出兵时间
		/// </summary>
		public const string G_PRESTIGE_FORCE_WAR_TIME_DESC = "G_PRESTIGE_FORCE_WAR_TIME_DESC";


		/// <summary>
		/// 0-不限制，-1不可兑换，>0为用户级别
		/// </summary>
		public const string G_PRESTIGE_EXCHANGE_TIMES = "G_PRESTIGE_EXCHANGE_TIMES"; 


		/// <summary>
		/// 通行证开放的VIP等级
		/// </summary>
		public const string G_ROYAL_SIGN_OPEN_VIP_LEVEL = "G_ROYAL_SIGN_OPEN_VIP_LEVEL";


		/// <summary>
		/// 竞技场重置个数配置
		/// </summary>
		public const string G_ARENA_RANDOM_AWARD_ID = "G_ARENA_RANDOM_AWARD_ID";


		/// <summary>
		/// 6128背包等级扩充
		/// </summary>
		public const string G_BAG_SCALE = "G_BAG_SCALE";


		/// <summary>
		/// 首冲读舍长：礼包ID；倍率读舍分号
		/// </summary>
		public const string G_FIRST_CHARGE = "G_FIRST_CHARGE";


		/// <summary>
		/// 对应服务端广播欢迎信息的倍率值
		/// </summary>
		public const string G_FIRST_CHARGE_DOUBLE = "G_FIRST_CHARGE_DOUBLE";

		/// <summary>
		/// 分阶段返利的豫约 0-进行中 1-结束
		/// </summary>
		public const string G_CHARGE_RETURN_STATE = "G_CHARGE_RETURN_STATE"; 

		/// <summary>
		/// 6129金矿等级要求
		/// </summary>
		public const string G_GOLD_MINE_MIN_VIP_LEVEL = "G_GOLD_MINE_MIN_VIP_LEVEL";

		/// <summary>
		/// 6130金矿花费
		/// </summary>
		public const string G_GOLD_MINE_NEED_DIAMOND_NUM = "G_GOLD_MINE_NEED_DIAMOND_NUM";

		/// <summary>
		/// 6131金矿上限
		/// </summary>
		public const string G_GOLD_MINE_ID_LIMIT = "G_GOLD_MINE_ID_LIMIT";

		/// <summary>
		/// 享受首充的武器品质
		/// </summary>
		public const string G_FIRST_CHARGE_SHOW_WEAPON = "G_FIRST_CHARGE_SHOW_WEAPON"; 


		/// <summary>
		/// Key name only, with no description.
		/// </summary>
		public const string G_BEGINNER_MISSION = "G_BEGINNER_MISSION";


		public const string G_BARREL_INTERVAL_TIME = "G_BARREL_INTERVAL_TIME";

		/// <summary>
		/// 6139假抽奖的质子配置
		/// </summary>
		public const string G_FAKE_ROLL = "G_FAKE_ROLL";

		/// <summary>
		/// 6140免费摇奖时间
		/// </summary>
		public const string G_BARREL_FREE_TIME = "G_BARREL_FREE_TIME";

		public const string G_BARREL_SHOW_SOUL = "G_BARREL_SHOW_SOUL";

		/// <summary>
		/// 6134.豫约.每日菜单 豫约0
		/// </summary>
		public const string G_DRAW_CARD_00 = "G_DRAW_CARD_00";
		/// <summary>
		/// G_DRAW_CARD_00 to G_DRAW_CARD_08 form a numbered series, so code may build these names
		/// from an index.
		/// </summary>
		public const string G_DRAW_CARD_01 = "G_DRAW_CARD_01";
		public const string G_DRAW_CARD_02 = "G_DRAW_CARD_02";
		public const string G_DRAW_CARD_03 = "G_DRAW_CARD_03";
		public const string G_DRAW_CARD_04 = "G_DRAW_CARD_04";
		public const string G_DRAW_CARD_05 = "G_DRAW_CARD_05";
		public const string G_DRAW_CARD_06 = "G_DRAW_CARD_06";
		public const string G_DRAW_CARD_07 = "G_DRAW_CARD_07";

		/// <summary>
		/// 6134.豫约.每日菜单 豫约7
		/// </summary>
		public const string G_DRAW_CARD_08 = "G_DRAW_CARD_08";


		/// <summary>
		/// 6147.无限塔累积杀怪分数
		/// </summary>
		public const string G_INFINITE_STAGE_KILL_SCORE = "G_INFINITE_STAGE_KILL_SCORE";

		/// <summary>
		/// 6148.王者令牌道具id
		/// </summary>
		public const string G_KINGLY_ORDER_COST_ITEM = "G_KINGLY_ORDER_COST_ITEM";

		/// <summary>
		/// 6149.购买王者令牌钻石价格
		/// </summary>
		public const string G_KINGLY_ORDER_COST_DIAMOND_COUNT = "G_KINGLY_ORDER_COST_DIAMOND_COUNT";

		/// <summary>
		/// 6150.王者令牌奖励数量
		/// </summary>
		public const string G_KINGLY_ORDER_AWARD_COUNT = "G_KINGLY_ORDER_AWARD_COUNT";

		/// <summary>
		/// 6151.附魔开放等级
		/// </summary>
		public const string G_HOLY_SCORE_LEVEL = "G_HOLY_SCORE_LEVEL";

		/// <summary>
		/// 6152.pvp等级段2天梯初始值
		/// </summary>
		public const string G_PVP_SECOND_GROUP_INIT_SP = "G_PVP_SECOND_GROUP_INIT_SP";

		/// <summary>
		/// 6153.渠道号非0的都关demo战，以';'分割
		/// </summary>
		public const string G_SWITCH_OFF_DEMO_BATTLE_IN_CHANNELS = "G_SWITCH_OFF_DEMO_BATTLE_IN_CHANNELS";

		/// <summary>
		/// 6154.邮件容量
		/// </summary>
		public const string G_MAIL_MAX_SIZE = "G_MAIL_MAX_SIZE";


		/// <summary>
		/// 6155.英雄技能红点开启等级
		/// </summary>
		public const string G_HERO_SKILL_RED_SHOW_LEVEL = "G_HERO_SKILL_RED_SHOW_LEVEL";


		/// <summary>
		/// 6156.新手探索引导次数
		/// </summary>
		public const string G_EXPLORE_GUIDE_EX_RANGE = "G_EXPLORE_GUIDE_EX_RANGE";

		/// <summary>
		/// 6168.豫约.修炼关闭战斗等级
		/// </summary>
		public const string G_EXPERIENCE_LIMIT_LEVEL = "G_EXPERIENCE_LIMIT_LEVEL";

		/// <summary>
		/// 6157.战斗力计算系数
		/// </summary>
		public const string G_COMBAT_POWER_FACTOR = "G_COMBAT_POWER_FACTOR";

		/// <summary>
		/// 6158.切换英雄链接数秒
		/// </summary>
		public const string G_SWITCH_HERO_COOLDOWN = "G_SWITCH_HERO_COOLDOWN";

		/// <summary>
		/// 6159.膜拜领取免费宝箱需求连续次数
		/// </summary>
		public const string G_WORSHIP_TEN_GET_AWARD_NUM = "G_WORSHIP_TEN_GET_AWARD_NUM";

		/// <summary>
		/// 6161.豫约.历练之岛每日挑战重置次数
		/// </summary>
		public const string G_DESERT_ISLAND_MAX_RESET_TIMES = "G_DESERT_ISLAND_MAX_RESET_TIMES";

		/// <summary>
		/// 6162.豫约.历练之岛末释放等级
		/// </summary>
		public const string G_DESERT_ISLAND_MIN_HERO_LEVEL = "G_DESERT_ISLAND_MIN_HERO_LEVEL";

		/// <summary>
		/// 6163.豫约.军团任务剩余时间描述
		/// </summary>
		public const string G_GUILD_MISSION_TIME_DESC = "G_GUILD_MISSION_TIME_DESC";

		/// <summary>
		/// 6164.豫约.假十连出金数目
		/// </summary>
		public const string G_DRAW_EQUIP_FAKE = "G_DRAW_EQUIP_FAKE";

		/// <summary>
		/// 6169.豫约.掉线PVP额外杀死计数
		/// </summary>
		public const string G_PVP_OUTLINE = "G_PVP_OUTLINE";
  
        /// <summary>
        /// 6170.豫约.强化和转生的一键按键
        /// </summary>
        public const string G_SOLID_ONE_KEY = "G_SOLID_ONE_KEY";

        /// <summary>
        /// The three team waiting-time keys are named here without descriptions.
        /// </summary>
        public const string G_TEAM_WAIT_TIME = "G_TEAM_WAIT_TIME";
        public const string G_TEAM_COUNT_WAIT_TIME = "G_TEAM_COUNT_WAIT_TIME";
        public const string G_TEAM_CONFRIM_WAIT_TIME = "G_TEAM_CONFRIM_WAIT_TIME";

        public const string G_SOLID_USER_LEVEL_LIMIT = "G_SOLID_USER_LEVEL_LIMIT";
  
        /// <summary>
        /// 6167.豫约.转生所需消耗的道具
        /// </summary>
        public const string G_HOLY_REFINE_NEED_PROP_ID = "G_HOLY_REFINE_NEED_PROP_ID";

        /// <summary>
        /// 6166.豫约.附魔的等级开启
        /// </summary>
        public const string G_REFINE_USER_LEVEL_LIMIT = "G_REFINE_USER_LEVEL_LIMIT";

        /// <summary>
        /// 6178.豫约.觉醒开启职业
        /// </summary>
        public const string G_HERO_SKILL_ADVANCE_CLASSES = "G_HERO_SKILL_ADVANCE_CLASSES";

        /// <summary>
        /// Key name only, with no description.
        /// </summary>
        public const string G_LEVEL_SEND = "G_LEVEL_SEND";


        /// <summary>
        /// 6179.豫约.试练领取经验奖励间隔
        /// </summary>
        public const string G_PIT_CHALLENGE_EXP_AWARD = "G_PIT_CHALLENGE_EXP_AWARD";

        /// <summary>
        /// 6180.豫约.默认选中的组合技能
        /// </summary>
        public const string G_LINEUP_SKILL_ACTIVE = "G_LINEUP_SKILL_ACTIVE";
        /// <summary>
         /// 6181.豫约.6.探索3000关开启英雄修炼收益显示
         /// </summary>
        public const string G_TRAINNING_DESC_OPEN_LEVEL = "G_TRAINNING_DESC_OPEN_LEVEL";
        /// <summary>
        /// 聚宝盆类型为9 特殊任务的ID
        /// </summary>
        public const string G_TBAY_SPECIAL_ID = "G_TBAY_SPECIAL_ID";

        /// <summary>
        /// 6182.显示名字的英雄，不显示装备
        /// </summary>
        public const string G_NO_EQUIP_DISPLAY = "G_NO_EQUIP_DISPLAY";
        /// <summary>
        /// 6185.加贝商货摊刷新道具id.
        /// </summary>
        public const string G_ITEM_ID_REFRESH_GOBLIN = "G_ITEM_ID_REFRESH_GOBLIN";

        /// <summary>
        /// 6186 点击改名道具id
        /// </summary>
        public const string G_ITEM_ID_RENAME_CHAR = "G_ITEM_ID_RENAME_CHAR";

        /// <summary>
        /// 6187 军团双倍所需时间数
        /// </summary>
        public const string G_GUILD_WAR_DOUBLE_POINT_TIMES = "G_GUILD_WAR_DOUBLE_POINT_TIMES";

        /// <summary>
        /// 6188 转金币基础倍数
        /// </summary>
        public const string G_MONEY_CRITICAL_TIMES = "G_MONEY_CRITICAL_TIMES";
        /// <summary>
        /// Key name only, with no description.
        /// </summary>
        public const string G_GUIDE_EXPLORE_AWARD_EQUIP = "G_GUIDE_EXPLORE_AWARD_EQUIP";

        /// <summary>
        /// 6190第一场军团战
        /// </summary>
        public const string G_GUILDWAR_RANDOM_AWARD_ID = "G_GUILDWAR_RANDOM_AWARD_ID";

        public const string G_NORMALWAR_RANDOM_AWARD_ID = "G_NORMALWAR_RANDOM_AWARD_ID";

        /// <summary>
        /// 引导解锁功能的时候是否播放声音 0 1
        /// </summary>
        public const string G_GUIDE_PLAY_SOUND = "G_GUIDE_PLAY_SOUND";

        /// <summary>
        /// 刷新军团战所需的额钻石数
        /// </summary>
        public const string G_REFRESH_GUILD_WAR_NEED_DIAMOND_NUM = "G_REFRESH_GUILD_WAR_NEED_DIAMOND_NUM";

        /// <summary>
        /// Activity point recovery cost and maximum times are kept as a pair.
        /// </summary>
        public const string G_ACTIVITY_POINT_RECOVER_COST = "G_ACTIVITY_POINT_RECOVER_COST";
        public const string G_ACTIVITY_POINT_RECOVER_MAXTIMES = "G_ACTIVITY_POINT_RECOVER_MAXTIMES";

        /// <summary>
        /// 军团捐赠
        /// </summary>
        public const string G_GUILD_DONATE = "G_GUILD_DONATE";
        /// <summary>
        /// 军团召集
        /// </summary>
        public const string G_GUILD_MASS = "G_GUILD_MASS";
        /// <summary>
        /// 天梯等待MVP时间
        /// </summary>
        public const string G_PVP_MVP_WAITING_TIME = "G_PVP_MVP_WAITING_TIME";
        /// <summary>
        /// 天梯连胜升级等待
        /// </summary>
        public const string G_PVP_LEVEL_UP_WAITING_TIME = "G_PVP_LEVEL_UP_WAITING_TIME";
        /// <summary>
        /// 6200血量低于多少时触发警告
        /// </summary>
        public const string G_LOWHP_WARNING = "G_LOWHP_WARNING";
        /// <summary>
        /// 6201分解获得钻石的属性百分比
        /// </summary>
        public const string G_EQUIP_DECOMPOSE_RETURN_SCALE = "G_EQUIP_DECOMPOSE_RETURN_SCALE";
        /// <summary>
        /// 6206退军团间隔时间
        /// </summary>
        public const string G_QUIT_GUILD_INTERVAL = "G_QUIT_GUILD_INTERVAL";
        /// <summary>
        /// 军团最大公告字数限定
        /// </summary>
        public const string G_GUILD_MAX_SIGN = "G_GUILD_MAX_SIGN";
        /// <summary>
        /// 军团每日最大鼓舞次数
        /// </summary>
        public const string G_GUILD_INSPIRE_TIMES = "G_GUILD_INSPIRE_TIMES";
        /// <summary>
        /// 军团鼓舞消耗金币数量
        /// </summary>
        public const string G_GUILD_INSPIRE_NEED_MONEY = "G_GUILD_INSPIRE_NEED_MONEY";
        /// <summary>
        /// 880军团战双倍积分所需钻石
        /// </summary>
        public const string G_GUILD_SCORE_DOUBLE_NEED_MONEY = "G_GUILD_SCORE_DOUBLE_NEED_MONEY";
        /// <summary>
        /// 军团战击杀固定积分
        /// </summary>
        public const string G_GUILD_WAR_POINT_AWARD = "G_GUILD_WAR_POINT_AWARD";
        /// <summary>
        /// 军团战胜利固定经验
        /// </summary>
        public const string G_GUILD_WAR_EXP_AWARD = "G_GUILD_WAR_EXP_AWARD";
        /// <summary>
        /// 专属敌人机器人ID
        /// </summary>
        public const string G_GUILD_WAR_ROBOT_AWARD = "G_GUILD_WAR_ROBOT_AWARD";
        /// <summary>
        /// 百分比加成
        /// </summary>
        public const string G_GUILD_WAR_PRISE_ATTR_FIX = "G_GUILD_WAR_PRISE_ATTR_FIX";
        /// <summary>
        /// 百分比减成
        /// </summary>
        public const string G_GUILD_WAR_PRISEED_ATTR_FIX = "G_GUILD_WAR_PRISEED_ATTR_FIX";

        /// <summary>
        /// 英雄升级配置
        /// </summary>
        public const string G_HERO_AUTO_LEVELUP_PARAM = "G_HERO_AUTO_LEVELUP_PARAM";


        /// <summary>
        /// 3V3播报发送限制
        /// </summary>
        public const string G_3V3_BROADCAST_LIMIT = "G_3V3_BROADCAST_LIMIT";

        /// <summary>
        /// CBT登陆礼包钻石
        /// </summary>
        public const string G_CBT_LOGIN_DIAMOND_AWARD = "G_CBT_LOGIN_DIAMOND_AWARD";

        /// <summary>
        /// CBT登陆礼包特殊道具
        /// </summary>
        public const string G_CBT_LOGIN_SPECIAL_AWARD = "G_CBT_LOGIN_SPECIAL_AWARD";

        /// <summary>
        /// 3V3匹配需要消耗的活力
        /// </summary>
        public const string G_3V3_NEED_POWER_NUM_ONCE = "G_3V3_NEED_POWER_NUM_ONCE";

        /// <summary>
        /// 3V3匹配形象ID
        /// </summary>
        public const string G_3V3_AI_ID_GUIDE = "G_3V3_AI_ID_GUIDE";

        /// <summary>
        ///赠送体力个数
        /// </summary>
        public const string G_FRIEND_PRESENT_ENERGY_NUM = "G_FRIEND_PRESENT_ENERGY_NUM";

        /// <summary>
        /// boss击杀奖励配置列表
        /// </summary>
        public const string G_WORLD_BOSS_LAST_KILL_AWARD = "G_WORLD_BOSS_LAST_KILL_AWARD";


        /// <summary>
        /// 好友度兑换为好友值的比例
        /// </summary>
        public const string G_FRIENDNESS_SOURCE_VALUE = "G_FRIENDNESS_SOURCE_VALUE";

        /// <summary>
        /// 互动中精灵随机出现的数量（不区分并发）
        /// </summary>
        public const string G_INTERACT_OFFLINE_PLAYER_NUM = "G_INTERACT_OFFLINE_PLAYER_NUM";

        /// <summary>
        /// 平台总共能起到的好友值数
        /// </summary>
        public const string G_INTERACT_ROOM_MAX_VALUE = "G_INTERACT_ROOM_MAX_VALUE";

        /// <summary>
        /// 矿产公司25级，加成30%，交易射线长度10%，交易速度3秒
        /// </summary>
        public const string G_HOME_CONST_PARAMS = "G_HOME_CONST_PARAMS";

        /// <summary>
        /// 矿车1次提供100%人口，2次提供55%，之后每次+55%
        /// </summary>
        public const string G_HOME_BUY_WORKER_PARAM = "G_HOME_BUY_WORKER_PARAM";
        /// <summary>
        /// 常规战斗领取人头奖励配置列表
        /// </summary>
        public const string G_WORLD_BOSS_COMMON_BATTLE_AWARD = "G_WORLD_BOSS_COMMON_BATTLE_AWARD";
        /// <summary>
        /// boss广播信息
        /// </summary>
        public const string G_WORLD_BOSS_TIME_NOTIFY = "G_WORLD_BOSS_TIME_NOTIFY";

        /// <summary>
        /// Key name only, with no description.
        /// </summary>
        public const string G_WORLD_BOSS_BATTLE_TIME_LIMIT = "G_WORLD_BOSS_BATTLE_TIME_LIMIT";

        /// <summary>
        /// 每日互动赠送的好友度值
        /// </summary>
        public const string G_FRIEND_VALUE_FROM_PRESENT = "G_FRIEND_VALUE_FROM_PRESENT";

        /// <summary>
        /// boss广播信息
        /// </summary>
        public const string G_WORLD_BOSS_MESSAGE = "G_WORLD_BOSS_MESSAGE";
        /// <summary>
        /// Key names only, with no descriptions.
        /// </summary>
        public const string G_HOME_EXPEDIONT_FIRST_EVENTS = "G_HOME_EXPEDIONT_FIRST_EVENTS";
        public const string G_TEAMPVE_FIRST_AWARD = "G_TEAMPVE_FIRST_AWARD";

        /// <summary>
        /// 体力药水每日累计开启数量
        /// </summary>
        public const string G_PROP_ITEM_DAILY_DESTORY = "G_PROP_ITEM_DAILY_DESTORY";

        /// <summary>
        /// 英雄觉醒加成配置
        /// </summary>
        public const string G_HERO_WAKE_AWARD_PARAM = "G_HERO_WAKE_AWARD_PARAM";

        /// <summary>
        /// 图腾厅升级需求
        /// </summary>
        public const string G_HOME_TOTEM_LEVELUP_LIMIT = "G_HOME_TOTEM_LEVELUP_LIMIT";


        /// <summary>
        /// 图腾奖励参数
        /// </summary>
        public const string G_HOME_TOTEM_LEVELUP_AWARD = "G_HOME_TOTEM_LEVELUP_AWARD";
        /// <summary>
        /// 日夜切换参数
        /// </summary>
        public const string G_MAIN_SCENE_DAY_CHANGE = "G_MAIN_SCENE_DAY_CHANGE";
        /// <summary>
        /// 返利系数
        /// </summary>
        public const string G_TEST_RECHARGE_RETURN_PERCENT = "G_TEST_RECHARGE_RETURN_PERCENT";

        /// <summary>
        /// 拉黑人数限制
        /// </summary>
        public const string G_FRIEND_BLACK_LIST_MAX_NUM = "G_FRIEND_BLACK_LIST_MAX_NUM";
        /// <summary>
        /// 好友人数上限
        /// </summary>
        public const string G_FRIEND_MAX_NUM = "G_FRIEND_MAX_NUM";

        /// <summary>
        /// Key name only, with no description.
        /// </summary>
        public const string G_YUYUE_AWARD_CONFIG = "G_YUYUE_AWARD_CONFIG";
	}
}
