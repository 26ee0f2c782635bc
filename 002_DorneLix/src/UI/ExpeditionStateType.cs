/*
 * StateNull is implicitly 0, so Active is 2 and GetAward 3.
 */
namespace DorneLix.UI
{
    public enum ExpeditionStateType
    {
        StateNull,
        NotActive = 1,
        Active,
        GetAward,
    }
}
