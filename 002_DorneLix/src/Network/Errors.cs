namespace DorneLix
{
    /// <summary>
    /// What a message handler returns.
    /// </summary>
    public static class Errors
    {
        public const int RE_SUCC = 0;
    }
}
