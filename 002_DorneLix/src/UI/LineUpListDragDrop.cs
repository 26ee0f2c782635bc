namespace DorneLix.UI
{
    /// <summary>
    /// The drag item on a hero of the line-up hero list. It is dragged like a group item: a clone
    /// follows the finger, and on release DropedItem gets the hero's key (its grid index) and the
    /// key of the nearest line-up slot of its group.
    /// </summary>
    public class LineUpListDragDrop : GroupDragDropItem
    {
    }
}
