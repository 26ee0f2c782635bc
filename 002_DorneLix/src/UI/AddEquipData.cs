/*
 * Groups one decompose slot's equipment square with its effect points.
 */
namespace DorneLix.UI
{
    public class AddEquipData
    {
        public GridEquipSquare equipItem;
        public EffectPoint effectIcon;
        public EffectPoint effectDecomposeLight;
    }
}
