/*
 * Checkbox button skin. BtnClick reads or replaces the click handler registered on the button's
 * object, and Selected reads and writes the toggle's value directly.
 */
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    public class BtnCheckBox : BtnTypeBase
    {
        #region Editor Fields

        public UIButton script_btn;
        public UIToggle script_toggle;

        #endregion

        public UIEventListener.VoidDelegate BtnClick
        {
            get
            {
                return UIEventListener.Get(script_btn.gameObject).onClick;
            }
            set
            {
                // Assigning replaces any handler already set on the object rather than adding to
                // it.
                UIEventListener.Get(script_btn.gameObject).onClick = value;
            }

        }

        public override bool Selected
        {
            get
            {
                return script_toggle.value;
            }
            set
            {
                script_toggle.value = value;
            }
        }
    }
}
