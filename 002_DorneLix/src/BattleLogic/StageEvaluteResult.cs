namespace DorneLix.BattleLogic
{
    /// <summary>
    /// Where a stage evaluation (star condition) stands: not decided yet, failed, met in this
    /// battle, or already gotten before it.
    /// </summary>
    public enum StageEvaluteResult
    {
        kEmpty,
        KFail,
        kSuccess,
        KGet,
    }
}
