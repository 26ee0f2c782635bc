namespace DorneLix.UI
{
    /// <summary>
    /// What a red packet is given for.
    /// </summary>
    public enum eRedPackageType
    {
        vip = 0,
        REDPACKAGE_PIT = 1,
    }
}
