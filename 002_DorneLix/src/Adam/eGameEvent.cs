namespace DorneLix.Adam
{
    /// <summary>
    /// Names some callers give to GameEvent ids; each is the same id as the GameEvent constant it
    /// is set to.
    /// </summary>
    public static class eGameEvent
    {
        public const int ConnectivityChanged = GameEvent.BattleConnectivityChanged;
        public const int ProgressNetWorkSync = GameEvent.SetLoadingPercent;
        public const int eGE_BATTLE_PANEL_LAYOUT_CHANGED = GameEvent.BattlePanelLayoutChanged;
        public const int eGE_SCENE_WIDGET_UPDATE_PANEL = GameEvent.PlayerGrowableSkillNotify;
    }
}
