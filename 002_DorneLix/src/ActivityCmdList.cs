namespace DorneLix
{
    /// <summary>
    /// Activity command ids the adapters' replies carry: a colosseum fight or sweep (patrol), and
    /// the PVE challenge start that refreshes the difficulty list.
    /// </summary>
    public enum ActivityCmdList
    {
        FIGHT = proto.ActivityCommandDefine.PitPveCmd_StartChallange,
        RESET = proto.ActivityCommandDefine.PitPveCmd_Patrol,
        REFRESH = proto.ActivityCommandDefine.SinglePveCmd_StartChallange,
    }
}
