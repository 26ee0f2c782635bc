/*
 * Shop page tab over a toggle. The tab id rides in GridData, GroupId and Selected map to the
 * toggle, and LabelText writes the same text to both name labels.
 */
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 商店page处理
    /// </summary>
    public class ToggleBtnTab : BtnTypeBase
    {
        #region Editor Fields

        public UIToggle script_toggle;
        public UILabel script_bg_name;
        public UILabel script_fg_name;

        public UIEventListener.VoidDelegate BtnClick
        {
            set
            {
                // Replaces any click handler already registered on the toggle's object.
                UIEventListener.Get(script_toggle.gameObject).onClick = value;
            }
        }
        #endregion

        #region Normal Fields
        #endregion

        #region Interface

        public int TabId
        {
            get
            {
                // Unboxes GridData with no null check, so GridData must hold a boxed int before
                // this is read.
                return (int)GridData;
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
                // Both labels get the same string, so the background and foreground names always
                // match.
                script_bg_name.text = script_fg_name.text = value;
            }
        }
        #endregion

    }
}
