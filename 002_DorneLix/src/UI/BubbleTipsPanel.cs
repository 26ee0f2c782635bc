/*
 * Shows a brief tip that hides itself after five seconds. Clicking it cancels the timer, hides it
 * and, when buttons were given, opens a full popup with the stored title, content and buttons.
 */
using UnityEngine;
using System.Collections.Generic;

using DorneLix;
using table;
using proto;

namespace DorneLix.UI
{
    class BubbleTipsPanel : Panel
    {
        List<PopupWindowPanel.BtnSetup> btns_;
        string title_ = string.Empty;
        string content_ = string.Empty;

        public GameObject obj_bg;

        protected override void OnLoadRes()
        {

        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_bg).onClick = OnTipsClick;
        }

        public void Open(List<PopupWindowPanel.BtnSetup> btns, string title, string content)
        {
            btns_ = btns;
            title_ = title;
            content_ = content;
            Show = true;

            // Cancelling first makes a reopen restart the five-second timer instead of adding a
            // second one.
            CancelInvoke("AutoHide");
            Invoke("AutoHide", 5.0f);
        }

        void AutoHide()
        {
            Show = false;
        }

        void OnTipsClick(GameObject go)
        {
            CancelInvoke("AutoHide");
            Show = false;
            if (btns_ != null)
                UIManager.Instance.PopupWindow(title_, content_, btns_, true);
        }
    }
}
