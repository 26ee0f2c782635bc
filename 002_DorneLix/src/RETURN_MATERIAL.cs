namespace DorneLix
{
    /// <summary>
    /// One material an equipment sale, decompose or reset gives back: its award type and id, the
    /// count, and whether it comes from a holy equipment (圣遗物). A struct: a changed copy must be
    /// stored back into its list.
    /// </summary>
    public struct RETURN_MATERIAL
    {
        public table.AwardType type;
        public int id;
        public int cnt;
        public bool equip_is_holy;
    }
}
