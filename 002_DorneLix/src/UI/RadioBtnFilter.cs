/*
 * Radio-style filter button over a toggle. The filter id rides in GridData, and GroupId maps to
 * the toggle's group so buttons sharing a group act as one radio set. Selected and BtnClick reach
 * the toggle's value and click handler.
 */
using DorneLix.Locale;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    public class RadioBtnFilter : BtnTypeBase
    {
        #region Editor Fields

        public UIToggle script_toggle;
        public UILabel script_text;
        public UISprite script_red;  // 红点

        #endregion

        #region Normal Fields
        #endregion

        #region Interface


        public UIEventListener.VoidDelegate BtnClick
        {
            get
            {
                // Read-only: returns the handler currently registered on the toggle's object.
                return UIEventListener.Get(script_toggle.gameObject).onClick;
            }
        }

        public int FilterId
        {
            get
            {
                // Returns 0 when GridData is null. Otherwise GridData must hold a boxed int, since
                // the cast unboxes it.
                return Valid ? (int)GridData : 0;
            }
        }

        public override int GroupId
        {
            get
            {
                return script_toggle.group;

            }
            set
            {
                script_toggle.group = value;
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

        public string LabelText
        {
            set
            {
                script_text.text = value;
            }
        }

        public override bool Valid
        {
            get
            {
                return GridData != null;
            }
        }

        #endregion
    }
}
