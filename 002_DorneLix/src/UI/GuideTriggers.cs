namespace DorneLix.UI
{
    /// <summary>
    /// Parameters a screen hands to GuideManager's guide checks: a guide starts when its record's
    /// guide_ui_params equal the list the screen passes. Numbered in the order the screens add them.
    /// </summary>
    public enum GuideTrigger
    {
        G_OpenUI,
        G_HomeExpeditionActive,
        G_HomeExpeditionMyHome,
        G_HomeExpeditionFriend,
    }

    /// <summary>
    /// The home screen's guide parameter: whose home is open.
    /// </summary>
    public enum GUIDE_TRIGGER_TYPE
    {
        OPEN_HOME_MY,
        OPEN_HOME_OTHER,
    }

    /// <summary>
    /// The tavern screen's guide parameters.
    /// </summary>
    public enum GuideTriggerType
    {
        SPECIAL_TYPE_UI_AUTO,
        SPECIAL_TYPE_HOME_PURB,
        SPECIAL_TYPE_UI_OPENED,
        SPECIAL_TYPE_OTHER_HOME_PURB,
    }

    /// <summary>
    /// The first guide parameter of the precious box screen, ahead of its two box counts.
    /// </summary>
    public static class GuideEvents
    {
        public const int PreciousBoxButton = 0;
    }
}
