namespace DorneLix.UI
{
    /// <summary>
    /// What the line-up list panel was opened to pick: nothing in particular, a hero, an assist
    /// hero, or equipment.
    /// </summary>
    public enum LineUpListPanelOpenType
    {
        Normal,
        Hero,
        Assist,
        Equip,
    }
}
