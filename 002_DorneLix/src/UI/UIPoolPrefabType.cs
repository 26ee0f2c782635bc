namespace DorneLix.UI
{
    /// <summary>
    /// The uifx_res record of the floating damage text that SpawnPoolManager's UI pool spawns.
    /// </summary>
    public enum FloatingTextID
    {
        DamageText = 0,
    }

    /// <summary>
    /// The uifx_res records of the status bar and the information bar that the UI pool spawns; the
    /// chat bubble (2) and the countdown (3) are spawned by their numbers.
    /// </summary>
    public enum UIPoolPrefabType
    {
        THEBAR = 1,
        INFOTIPS = 4,
    }
}
