/*
 * Declares a page holding a reward scroll-view field; its start and refresh overrides all do
 * nothing.
 */
namespace DorneLix.UI
{
    public class ActivityFirstRechargePage : ActivityNormalCSharp
    {
        public ContainerScrollView container_scroll_view_reward;
        public override void OnSingleActivityStart()
        {
        }
        public override void OnStart()
        {
        }
        public override void OnRefresh()
        {
        }
        public override void OnSingleActivityRefresh()
        {
        }
    }
}
