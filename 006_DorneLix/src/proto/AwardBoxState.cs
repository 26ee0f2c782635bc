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
        OPENED,
        // The names the client (001/002) uses: each is set to the member it stands for (a place whose box is opened is empty)
        ABS_NONE = OPENED,
        ABS_NOT_OPEN = LOCKED,
        ABS_OPENING = UNLOCKING,
        ABS_OPEN_FINISH = OPENABLE,
        AwardBoxState_None = ABS_NONE,
        Empty = ABS_NONE
    }
}
