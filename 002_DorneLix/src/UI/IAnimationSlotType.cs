/*
 * Slot animation contract: two Enter overloads, one taking a vertical flag, plus Quit.
 */
namespace DorneLix.UI
{
    public interface IAnimationSlotType
    {
        void Enter(bool isVertical);
        void Enter();
        void Quit();
    }
}
