/*
 * Battle event kinds, each pinned to an explicit integer from 0 to 9, so reordering members keeps
 * values.
 */
namespace DorneLix.Adam.BattleEvents
{
    public enum BattleEvent
    {
        EventSet = 0,
        HerosKilled = 1,
        MonstersKilled = 2,
        RigEventTriggered = 3,
        RigsDestroyed = 4,
        AllTreasureChestsOpened = 5,
        HerosAliveCount = 6,
        Timeout = 7,
        ConflictZonePvp = 8,
        WorldBossSet = 9,
    }
}
