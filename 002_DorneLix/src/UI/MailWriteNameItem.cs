/*
 * Friend picker row: shows the name from its BasicUserInfo, or the no-friend text when bound to
 * null, and sends clicks anywhere on the slot to the handler set through NameClick.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class MailWriteNameItem : SlotTypeBase {

		public UILabel friend_name;

		public MailWriteNameItem(){}

        public proto.BasicUserInfo friend_info
        {
            get
            {
                return GridData as proto.BasicUserInfo;
            }
        }

        public UIEventListener.VoidDelegate NameClick
        {
            set
            {
                UIEventListener.Get(gameObject).onClick = value;
            }
        }

        /// <summary>
        /// Always activates the slot and returns true, even for null data.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(true);
            if(GridData != null)
            {
                friend_name.text = friend_info.name;
            }
            else
            {
                friend_name.text = Locale.Text.mail_no_friend;
            }

            return true;
        }
    }
}
