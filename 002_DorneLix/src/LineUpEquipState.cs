namespace DorneLix
{
    /// <summary>
    /// 阵型提升评估: a line-up hero with an empty equipment slot, else one with unrefined
    /// equipment, else normal.
    /// </summary>
    public enum LineUpEquipState
    {
        Normal,
        EmptyEquip,
        Unsolid,
    }
}
