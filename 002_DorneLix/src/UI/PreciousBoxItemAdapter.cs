/*
 * A plain data holder pairing award box info with its system type, box index and a counting flag;
 * it has no behaviour.
 */
using DorneLix;
using proto;
using Table = DorneLix.Table;

namespace DorneLix.UI
{
    public class PreciousBoxItemAdapter
    {
        public AwardBoxInfo awardBoxInfo;
        public table.AwardBoxSystemType awardBoxSystemType;
        public int box_index;
        public bool OneBoxIsCounting;
    }
}
