namespace DorneLix.UI
{
    /// <summary>
    /// Which side a hero slot of the line-up comparison shows: an empty slot, the player's own
    /// side or line-up, the enemy's, or an element slot.
    /// </summary>
    public enum CompareLineUpType
    {
        IDLE,
        MY,
        MY_LINEUP,
        ENEMY,
        ELEMENT,
    }
}
