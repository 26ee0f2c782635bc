namespace DorneLix.UI
{
    /// <summary>
    /// Implicit values Solid 0, Refine 1, Awaken 2 follow declaration order.
    /// </summary>
    public enum ShowEquipAttrPanel
    {
        Solid, //原装
        Refine, //重铸
        Awaken,//谱玺
    }
}
