namespace DorneLix.UI
{
    /// <summary>
    /// Where the equipment detail panel was opened from, which decides the buttons it offers.
    /// </summary>
    public enum EquipDetailPanelOpenType
    {
        Bag,
        LineUp,
        Drop,
        Other,
    }
}
