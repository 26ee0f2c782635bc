/*
 * Shows terms or service text in one of two modes and records the player's answer on the login
 * manager. Open shows the Mode entries whose type matches. Confirm and refuse set the term flag,
 * and the email button sends a prefilled mail through the SDK. Hiding the panel in Term mode on
 * first entry opens the system announcement, and only once.
 */
using System;
using System.Collections.Generic;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class TermOfUsePanel : Panel
    {
        public UnityEngine.GameObject btnConfirm;
        public UnityEngine.GameObject btnRefuse;
        public UnityEngine.GameObject btnGoOn;
        public UnityEngine.GameObject btnClose;

        public List<Mode> selectMode;

        /// <summary>
        /// Serializable so the list can be edited in the inspector; each entry groups a text,
        /// buttons and a title that are shown or hidden together.
        /// </summary>
        [Serializable]
        public class Mode
        {
            public ModeType eType;
            public UILabel lbText;
            public UnityEngine.GameObject buttons;
            public UnityEngine.GameObject title;

            public void Active(bool value)
            {
                lbText.gameObject.SetActive(value);
                buttons.SetActive(value);
                title.SetActive(value);
            }
        }

        public enum ModeType
        {
            Term,
            Service,
        }
        private ModeType mModeType;


        protected override void OnEventSetup()
        {         
            // Assigning replaces any handler already set on these buttons.
            UIEventListener.Get(btnConfirm).onClick = go => { ConfirmClick(); };
            UIEventListener.Get(btnRefuse).onClick = go => { RefuseClick(); };
            UIEventListener.Get(btnGoOn).onClick = go => { EmailClick(); };
            UIEventListener.Get(btnClose).onClick = go => { Show = false; };
        }

        public void Open(ModeType type)
        {
            Show = true;
            mModeType = type;

            // Each entry of the chosen type is shown and all others are hidden.
            for (int i = 0; i < selectMode.Count; ++i)
            {
                selectMode[i].Active(selectMode[i].eType == type);
            }

        }

        private void ConfirmClick()
        {
            LoginManager.Instance.openTermPanel = false;
            Show = false;
        }

        /// <summary>
        /// Refusing sets openTermPanel to true, while confirming sets it to false.
        /// </summary>
        private void RefuseClick()
        {
            LoginManager.Instance.openTermPanel = true;
            Show = false;
        }

        private void EmailClick()
        {

            // Player tag in the form "name(guid)".
            string playerne = string.Format("{0}({1})", UserManager.Instance.DynamicInfo.name, SDKManager.Instance.loginRes.guid);
            MailRequest.Load(LoginManager.Instance.mCurrentPartInfo.name, playerne);
            SDKManager.Instance.SendEmail(MailRequest.mailAddress, MailRequest.title, MailRequest.content);
            Show = false;
        }

        /// <summary>
        /// Clearing isFirstEnterGame limits the announcement to the first hide in Term mode.
        /// </summary>
        protected override void OnInvisible()
        {
            if (LoginManager.Instance.isFirstEnterGame && mModeType == ModeType.Term)
            {
                UIManager.OnGetPanelFinish btx=(ap)=>
                    {
                        (ap as AnnouncementPanel).Open(AnnouncementType.System);
                    };
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AnnouncementPanel>(btx,false,false));
                LoginManager.Instance.isFirstEnterGame = false;
            }
         }

        /// <summary>
        /// Editor context menu entry that loads the mail request with fixed arguments and logs its
        /// title, content and address.
        /// </summary>
        [UnityEngine.ContextMenu("Email Content")]
        private void GetEmail()
        {
            MailRequest.Load("zoneeeeee","player(12345668899)");
            UnityEngine.Debug.Log(MailRequest.title);
            UnityEngine.Debug.Log(MailRequest.content);
            UnityEngine.Debug.Log(MailRequest.mailAddress);
        }
    }
}
