namespace DorneLix.UI
{
    /// <summary>
    /// Where the item detail panel was opened from: the bag, a drop (reward) preview, or equipment.
    /// </summary>
    public enum ItemDetailPanelType
    {
        Bag,
        Drop,
        Equip,
    }
}
