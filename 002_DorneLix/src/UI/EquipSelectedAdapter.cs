namespace DorneLix.UI
{
    /// <summary>
    /// One row of the equip select list: the equip, whether a hero of the team wears it, and
    /// whether that hero is the one being edited.
    /// </summary>
    public class EquipSelectedAdapter
    {
        public EquipItemAdapter equipAdapter;
        public bool onLine;
        public bool isSelfEquip;
    }
}
