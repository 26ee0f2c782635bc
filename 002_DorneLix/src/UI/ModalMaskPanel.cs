/*
 * A Panel whose event setup does nothing and adds no behaviour of its own.
 */
namespace DorneLix.UI
{
    using UnityEngine;

    public class ModalMaskPanel : Panel
    {
        protected override void OnEventSetup()
        {
        }
    }
}
