/*
 * Runs a rename panel: the player types a name or draws a random one, a tip warns live when it is
 * too long, and confirm validates it before sending a rename message with the input text. Each
 * time the panel is shown, InitNameTable scans the name table for the last row holding each kind
 * of name part. RandName draws rows within those bounds to build a surname plus a given name that
 * depends on gender. InputChange and CreateRole share one length rule.
 */
using System;
using System.Linq;
using System.Text;
using proto;
using UnityEngine;
using table;
using DorneLix.Network;
using UnityEngine.SceneManagement;

namespace DorneLix.UI
{
    class ChangePlayerName : DorneLix.UI.Panel
    {
        public UIInput input_name;
        public GameObject btn_cancel;
        public GameObject btn_confirm;
        public GameObject btn_random_name;
        public UILabel lb_tip;
        /// <summary>
        /// Last row index in user_names_ holding a non-empty male given name, female given name or
        /// surname; these are -1 until InitNameTable runs and serve as the exclusive upper bounds
        /// for the random draws.
        /// </summary>
        int male_first_name_end_index = -1;
        int female_first_name_end_index = -1;
        int last_name_end_index = -1;
        string cur_male_name_ = string.Empty;
        string cur_female_name_ = string.Empty;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_cancel).onClick =
                delegate(GameObject a)
                {
                    Show = false;
                };
            UIEventListener.Get(btn_confirm).onClick += ConfirmClick;
            UIEventListener.Get(btn_random_name).onClick += RandomNameClick;
            input_name.onChange.Add(new EventDelegate(InputChange));
        }

        /// <summary>
        /// Rescans the name table on every show, so the random bounds are set before the random
        /// button can be pressed.
        /// </summary>
        protected override void OnVisible()
        {
            base.OnVisible();
            InitNameTable();
        }

        /// <summary>
        /// Sends nothing unless CreateRole accepts the typed name.
        /// </summary>
        void ConfirmClick(GameObject go)
        {
            if (!CreateRole())
                return;
            MSG_CS_Rename rename = new MSG_CS_Rename();
            rename.name = input_name.value;
            NetworkManager.Instance.SendMessage(rename, true);
        }

        void RandomNameClick(GameObject go)
        {
            int gender_index = UserManager.Instance.DynamicInfo.gender;
            RandName(gender_index);
        }

        void InputChange()
        {
            // If the name takes more bytes than characters in the default encoding, some character
            // is multi-byte and the limit is 8 characters; otherwise it is 16. Example: a
            // 10-letter ASCII name counts 10 bytes for 10 characters, so the limit is 16 and no
            // tip shows.
            int num = System.Text.Encoding.Default.GetByteCount(input_name.value);
            int limit = (num > input_name.value.Length) ? 8 : 16;
            if (input_name.value.Length > limit)
            {
                lb_tip.gameObject.SetActive(true);
                lb_tip.text = string.Format(Table.StringTable.getValue("D_CHANGE_PLAYER_NAME_3"), limit);
            }
            else
                lb_tip.gameObject.SetActive(false);
        }

        void RandName(int gender_index)
        {
            // The seed is milliseconds since midnight on the game clock; for example, 01:00:00.500
            // gives 3,600,500, and the value is always below 86,400,000, so it fits an int.
            int seed_ = (GameClock.now.Hour * 3600 + GameClock.now.Minute * 60 + GameClock.now.Second) * 1000 + GameClock.now.Millisecond;
            System.Random ran = new System.Random(seed_);
            string result = string.Empty;
            string last_name = input_name.value;

            // Surname first, then a given name chosen by gender: 0 is male, anything else female.
            // Draws once more from the same generator when the result equals the current input,
            // so the button nearly always changes the name.
            for (int draw = 0; draw < 2 && (draw == 0 || last_name == result); draw++)
            {
                result = UserNameRecordExt.LastName(TableManager.Instance.user_names_.GetRecord(ran.Next(0, last_name_end_index)));
                if (gender_index == 0)
                    result += UserNameRecordExt.MaleFirstName(TableManager.Instance.user_names_.GetRecord(ran.Next(0, male_first_name_end_index)));
                else
                    result += UserNameRecordExt.FemaleFirstName(TableManager.Instance.user_names_.GetRecord(ran.Next(0, female_first_name_end_index)));
            }

            if (gender_index == 0)
                cur_male_name_ = result;
            else
                cur_female_name_ = result;

            // Both the label and the value are set, so the display matches the text that confirm
            // reads.
            input_name.label.text = result;
            input_name.value = result;
        }

        void InitNameTable()
        {
            male_first_name_end_index = -1;
            female_first_name_end_index = -1;
            last_name_end_index = -1;
            for (int i = 0; i < TableManager.Instance.user_names_.RecordList.Count; i++)
            {
                table.UserNameRecord record = TableManager.Instance.user_names_.RecordList[i];
                if (record != null)
                {
                    if (UserNameRecordExt.LastName(record) != string.Empty)
                        last_name_end_index = i;
                    if (UserNameRecordExt.MaleFirstName(record) != string.Empty)
                        male_first_name_end_index = i;
                    if (UserNameRecordExt.FemaleFirstName(record) != string.Empty)
                        female_first_name_end_index = i;
                }
            }
        }

        /// <summary>
        /// Checks run in this order: empty, longer than the limit (same rule as InputChange),
        /// shorter than 2 characters, illegal characters, any space. Every failure except the
        /// illegal-character one shows a notice from this method. Example: a single letter passes
        /// the length limit but fails the minimum.
        /// </summary>
        bool CreateRole()
        {
            string role_name = input_name.value;
            int num = System.Text.Encoding.Default.GetByteCount(role_name);
            int limit = (num > role_name.Length) ? 8 : 16;
            if (role_name.Length == 0)
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.select_role_input_name, null);
                return false;
            }

            if (role_name.Length > limit)
            {
                UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_SYSTEM_OTHER003"), limit), null);
                return false;
            }

            if (role_name.Length < 2)
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.select_input_name_least, null);
                return false;
            }

            if (ChatManager.Instance.HasIllegalCharacter(role_name))
            {
                return false;
            }

            if (role_name.Contains(" "))
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.have_blank, null);
                return false;
            }

            return true;
        }
    }
}
