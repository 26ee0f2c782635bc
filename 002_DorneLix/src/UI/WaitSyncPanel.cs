namespace DorneLix.UI
{
    /// <summary>
    /// 等待同步: covers the battle while the other players are synced (preloaded with the battle
    /// panels).
    /// </summary>
    public class WaitSyncPanel : Panel
    {
        protected override void OnEventSetup()
        {
        }
    }
}
