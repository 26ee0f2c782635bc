namespace DorneLix.UI
{
    /// <summary>
    /// The tabs of the line-up equipment list: owned equipment, then the recommended result.
    /// </summary>
    public enum EQUIP_TAB
    {
        Equip,
        Result,
    }
}
