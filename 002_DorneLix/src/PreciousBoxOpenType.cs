namespace DorneLix
{
    // 开启宝箱的时候，是否跳转到主界面
    public enum PreciousBoxOpenType
    {
        /// <summary>
        /// Values are implicit (0, 1, 2) in declaration order, so reordering changes them.
        /// </summary>
        Explore,    // 探索到的宝藏
        Pvp, // 没有跳转到主界面就是PVP所得的宝箱
        PreciousBoxRootPanel,  // 宝箱页
    }
}
