namespace DorneLix.UI
{
    /// <summary>
    /// Implicit values start at Arena 0; append new shops to keep existing numbers.
    /// </summary>
    public enum ShopType
    {
        Arena,
        Pit,
        Guild,//工会商人
        Island,//岛屿商人
        Activity3v3,//3v3活动商店
        Home,//家园小屋商店
        Discount,//折扣限时商店
    }
}
