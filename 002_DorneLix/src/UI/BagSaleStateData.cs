/*
 * Per-item bag sale state: whether the item is selected, and its selected count.
 */
namespace DorneLix.UI
{
    public class BagSaleStateData{
        public bool selected;
        public int selected_cnt;
    }
}
