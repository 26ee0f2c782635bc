/*
 * Yellow button skin with write-only setters for the click handler, the enabled state and the
 * label text, plus a switch for the red-dot sprite.
 */
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 黄色按钮皮肤
    /// </summary>
    public class BtnYellow : BtnTypeBase
    {
        #region Editor Fields

        public UILabel script_name;
        public UIButton script_btn;
        public UISprite script_red;  // 红点

        #endregion

        public UIEventListener.VoidDelegate BtnClick
        {
            set
            {
                // Replaces any click handler already registered on the button.
                UIEventListener.Get(script_btn.gameObject).onClick = value;
            }
        }
        public bool ButtonIsEnable
        {
            set
            {
                script_btn.isEnabled = value;
            }
        }

        public string LabelText
        {
            set
            {
                script_name.text = value;
            }
        }

        public void ActiveRedPoint(bool show)
        {
            // Skins built without a red-dot sprite ignore the call.
            if (script_red != null)
                script_red.gameObject.SetActive(show);
        }
    }
}
