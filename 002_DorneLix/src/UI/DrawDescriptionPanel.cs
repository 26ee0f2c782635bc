namespace DorneLix.UI
{
    /// <summary>
    /// The draw's description (its rules and odds), laid out as a rule panel from the string keys
    /// its prefab names.
    /// </summary>
    public class DrawDescriptionPanel : BaseRulePanel
    {
        public void Open()
        {
            Show = true;
        }
    }
}
