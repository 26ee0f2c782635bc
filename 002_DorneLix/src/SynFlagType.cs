namespace DorneLix
{
    /// <summary>
    /// Bits of MSG_SC_UserInfo.syn_flag that say the message carries the hero tree and the equip
    /// tree.
    /// </summary>
    public enum SynFlagType
    {
        IN_HERO_TREE_FLAG = 0,
        IN_EQUIT_TREE_FLAG = 1,
    }
}
