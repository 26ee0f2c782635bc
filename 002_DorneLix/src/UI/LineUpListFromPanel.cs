namespace DorneLix.UI
{
    /// <summary>
    /// The panel the line-up list was opened from.
    /// </summary>
    public enum LineUpListFromPanel
    {
        FromEquipDetailPanel,
    }
}
