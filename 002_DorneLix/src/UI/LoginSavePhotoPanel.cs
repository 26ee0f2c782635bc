/*
 * Shows a new account's name and password as text and offers to save them as a photo on the
 * device. Save calls PreSavePhoto, then DelaySavePhoto waits two seconds before calling SavePhoto;
 * is_saving_photo stops a second coroutine from running while one is pending. Cancel and a
 * finished save both hide the panel and call the login panel's OnZoneClick, while the close button
 * only hides it.
 */
using DorneLix.Locale;
using UnityEngine;
using System.Collections;
using System.Text;

namespace DorneLix.UI
{
    public class LoginSavePhotoPanel : Panel
    {
        public UILabel lb_inner_text;
        public GameObject btn_save;
        public GameObject btn_cancel;
        public GameObject btn_close;

        /// <summary>
        /// Set when a save coroutine starts and cleared in the SavePhoto callback.
        /// </summary>
        bool is_saving_photo = false;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_save.gameObject).onClick = ConfirmClick;
            UIEventListener.Get(btn_close.gameObject).onClick = (a) => { Show = false; };
            UIEventListener.Get(btn_cancel.gameObject).onClick = CancelClick;
        }

        public void Open(string acount, string pwd)
        {
            Show = true;
            // The text is the prefix, then the account and then the password, each of the last two
            // ending in a newline.
            StringBuilder builder = new StringBuilder();
            builder.Append(DorneLix.Locale.Text.register_save_photo);
            builder.Append(Text.register_account);
            builder.Append(acount);
            builder.Append("\n");
            builder.Append(DorneLix.Locale.Text.register_password);
            builder.Append(pwd);
            builder.Append("\n");
            lb_inner_text.text = builder.ToString();
        }

        void ConfirmClick(GameObject go)
        {
            DeviceInfoManager.Instance.PreSavePhoto();
            StartCoroutine(DelaySavePhoto());
        }

        void CancelClick(GameObject go)
        {
            Show = false;
            LoginPanel login = UIManager.Instance.GetPanel<LoginPanel>();
            if (login != null)
            {
                login.OnZoneClick();
            }
        }

        IEnumerator DelaySavePhoto()
        {
            if(is_saving_photo)
            {
                yield break;
            }
            is_saving_photo = true;
            yield return new WaitForSeconds(2f);
            DeviceInfoManager.Instance.SavePhoto(msg =>
            {
                is_saving_photo = false;
                LoginPanel panel = UIManager.Instance.GetPanel<LoginPanel>();
                Debug.Log("Save photo Result : " + msg);
                // An empty message counts as success and shows a notice; any other message is only
                // logged.
                if (msg == string.Empty)
                {
                    UIManager.Instance.Notice(Text.login_save_photo_success);
                }
                if (panel != null)
                {
                    panel.OnZoneClick();
                }
                Show = false;
            });
        }
    }
}
