namespace DorneLix.UI
{
    /// <summary>
    /// 世界Boss战败: a lost world boss fight still counts its damage, so it shows the same result
    /// (damage, ranks, awards) and leaves to the boss scene like the victory screen.
    /// </summary>
    public class StageFailWorldBossPanel : StageVictoryWorldBossPanel
    {
    }
}
