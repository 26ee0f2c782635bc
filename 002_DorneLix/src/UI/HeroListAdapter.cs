namespace DorneLix.UI
{
    /// <summary>
    /// Row data of the line-up hero list: the hero, whether it is placed in the team being
    /// edited, and that team's adjuster.
    /// </summary>
    public class HeroListAdapter
    {
        public UserHero userHero = null;
        public bool isOnLine = false;
        public LineUpAdjust lineup_adjust_ = null;
    }
}
