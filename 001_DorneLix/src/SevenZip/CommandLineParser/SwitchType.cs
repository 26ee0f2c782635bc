/*
 * Enumerates the switch forms the command-line parser can distinguish.
 */
namespace SevenZip.CommandLineParser
{
    public enum SwitchType
    {
        Simple,
        PostMinus,
        LimitedPostString,
        UnLimitedPostString,
        PostChar,
    };
}
