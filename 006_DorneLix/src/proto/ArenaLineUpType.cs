/*
 * Two arena line-up sides; the serializer reads them from 0 and 1.
 */
namespace proto
{
    public enum ArenaLineUpType
    {
        ARENA_LINEUP_ATTACK,
        ARENA_LINEUP_DEFENCE
    }
}
