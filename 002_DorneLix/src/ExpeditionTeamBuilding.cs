/*
 * A home building that holds the expedition proxy while it is active and opens the expedition team
 * panel when its function is used. Init picks up HomeManager's current proxy after the base setup,
 * and CleanUp drops it, so homeExpeditionProxy is set only between the two.
 */
using DorneLix.UI;

namespace DorneLix
{
    /// <summary>
    /// The expedition team's building; its panel shows the expedition of HomeManager.
    /// </summary>
    public class ExpeditionTeamBuilding : Building
    {
        public HomeExpeditionProxy homeExpeditionProxy;

        public ExpeditionTeamBuilding(int building_index)
            : base(building_index)
        {
        }

        public override void Init()
        {
            base.Init();
            homeExpeditionProxy = HomeManager.Instance.home_expedition_;
        }

        public override void CleanUp()
        {
            base.CleanUp();
            homeExpeditionProxy = null;
        }

        public override void JumpFunction()
        {
            // Loads the panel in a coroutine run by UIManager, then opens it with this building.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeExpeditionTeamPanel>(delegate (Panel p)
            {
                (p as HomeExpeditionTeamPanel).Open(this);
            }, false, false));
        }
    }
}
