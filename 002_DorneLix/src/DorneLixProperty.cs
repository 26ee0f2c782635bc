namespace DorneLix
{
    // 被服务器转换为客户端的道具类型展示列表
    public enum PropItemType
    {
        MATERIAL = 0,        //材料
        FUCTION = 1,         //功能
        CONSUME = 2,         //消耗品
        TREASUREBOX = 3,     //宝箱物品
        FRAGMENT = 4,        //碎片
        EXCHANGE = 5,        //交易
        MISSION = 6,         //任务
        SPECIAL = 7,         //特殊
        ACTIVITY = 8,        //活动
        PECULIAR = 9,        //特有
        HOME = 10,           //庄园
        /// <summary>
        /// MAX is one past HOME; new types go before it and MAX increases.
        /// </summary>
        MAX = 11,            //最大
        ADD_HERO = FRAGMENT, // a prop that gives a hero: a hero fragment
    }

    // 卡牌装备碎片的稀有度
    public enum eRatity
    {
        /// <summary>
        /// Implicit values: N is 0, R 1, SR 2, SSR 3.
        /// </summary>
        N,
        R,
        SR,
        SSR,
    }
}
