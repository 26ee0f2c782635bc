namespace DorneLix.Util
{
    /// <summary>
    /// Player, team, guild and box ids are unsigned 64-bit guids; 0 is no guid (an unset proto
    /// field reads 0).
    /// </summary>
    public static class Guid
    {
        public const ulong InvalidGuid = 0;

        /// <summary>
        /// The guid written in text, as in a chat hyperlink; InvalidGuid when it is not one.
        /// </summary>
        public static ulong Parse(string text)
        {
            ulong guid;
            return ulong.TryParse(text, out guid) ? guid : InvalidGuid;
        }
    }
}
