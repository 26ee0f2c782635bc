/*
 * UI module identifiers with implicit values counted from Achievement at 0.
 */
namespace DorneLix.UI
{
    public enum Module
    {
        Achievement,
        Activity,
        Login,
        Common,
        Main,
        Bag,
        Battle,
        Hero,
        Explore,
        Stage,
        Prestige,
        Widgets,
        Colosseum,
        Tweens,
        Guild,
        Mail,
        Ranking,
        RedPackage,
        /// <summary>
        /// The trailing numbers record implicit positions, so inserting any member above here
        /// shifts every such value and stales these comments.
        /// </summary>
        Announcement, // 18
        Bay, // 19
        SystemSettings,
        HeroEquipSpectrum,//21
        SkillAdvance,//22
        Arena,//23
        Share,//24
        Buy,
        Call,
        BlackIronCar,
        Guide,
        Recharge,
        DesertIsland,
        Team,
        PreciousBox,
        SocialContact,
        Interact,
        Home,
        WorldBoss,
    }
}
