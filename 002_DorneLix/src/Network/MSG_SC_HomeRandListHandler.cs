/*
 * Prepares the random home visit list before showing it. Each listed user's guild name is
 * localized in place. Each friend entry's home_create and home_notify_flags are copied onto the
 * matching cached friend from BasicUserManager. The HomeAccessPanel is then opened asynchronously
 * with the users list.
 */
using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using DorneLix.Locale;

using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_HomeRandList))]
	public sealed class MSG_SC_HomeRandListHandler
	{
		public static int Execute(MSG_SC_HomeRandList message)
		{
            for (int i = 0; i < message.users.Count; i++)
            {
                message.users[i].guild_name = Localization.Instance.ParseDic(message.users[i].guild_name);
            }

            for (int i = 0; i < message.friends.Count; i++)
            {
                // Friends are looked up by guid among the friend-type basic users only.
                BasicUserInfo friend = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.BUIT_FRIEND_USER, message.friends[i].guid);
                // A friend missing from the cache is skipped, and its flags from this message are
                // not stored anywhere.
                if (friend != null)
                {
                    friend.home_create = message.friends[i].home_create;
                    friend.home_notify_flags = message.friends[i].home_notify_flags;
                }
            }

            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeAccessPanel>((p) =>
            {
                ((HomeAccessPanel)p).Open(message.users);

            }, false,false));


            return Errors.RE_SUCC;
		}
	}

}
