namespace proto
{
    /// <summary>
    /// Implicit values 0 to 3 in declaration order. Reordering members changes what goes on the
    /// wire.
    /// </summary>
    public enum AwardBoxState
    {
        LOCKED,
        UNLOCKING,
        OPENABLE,
        OPENED
    }
}
