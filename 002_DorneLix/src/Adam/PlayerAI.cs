/*
 * Lists player AI modes, ending in a Count member for sizing.
 */
namespace DorneLix.Adam
{
    public enum PlayerAI
    {
        Delegate,
        Asst,
        Pvp,
        CallOut,
        _3V3,
        WorldBoss,
        /// <summary>
        /// Count is 6, the number of modes declared before it.
        /// </summary>
        Count,
    }
}
