namespace DorneLix.UI
{
    /// <summary>
    /// 装备基础属性：the six basic properties, in the order of their sprites.
    /// </summary>
    public enum BasicPropType
    {
        Health,
        Energy,
        Attack,
        Defence,
        Critical,
        Tough,
    }
}
