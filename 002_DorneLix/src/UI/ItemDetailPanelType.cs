namespace DorneLix.UI
{
    /// <summary>
    /// Where the item detail panel was opened from: a drop (reward) preview, or an item the player holds, by its bag
    /// grid index (the bag opens it as Bag, which is the same).
    /// </summary>
    public enum ItemDetailPanelType
    {
        Drop,
        Equip,
        Bag = Equip,
    }
}
