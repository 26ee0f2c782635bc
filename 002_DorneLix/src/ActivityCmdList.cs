namespace DorneLix
{
    /// <summary>
    /// The activity command ids the battle activities' replies are told apart by (proto's
    /// ActivityCommandDefine): a challenge start (the pve refresh carries the difficulty and a
    /// flag), and the pit sweep.
    /// </summary>
    public enum ActivityCmdList
    {
        FIGHT = proto.ActivityCommandDefine.PitPveCmd_StartChallange,
        REFRESH = proto.ActivityCommandDefine.SinglePveCmd_StartChallange,
        RESET = proto.ActivityCommandDefine.PitPveCmd_Patrol,
    }
}
