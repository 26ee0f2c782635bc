namespace DorneLix.UI
{
    /// <summary>
    /// What an equipment reset gives back an entry for: refine, solid, melt or magic materials,
    /// or gold.
    /// </summary>
    public enum ReturnMaterialType
    {
        refine,
        solid,
        melt,
        magic,
        gold,
    }
}
