/*
 * After an account is bound, saves the new account name with the SDK password and user id under
 * the guest user type. It then loads the start scene.
 */
using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Locale;
using DorneLix.Adam;
using DorneLix.Table;
using DorneLix.Scene;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_BindAccount))]
	public sealed class MSG_SC_BindAccountHandler
	{	
		public static int Execute(MSG_SC_BindAccount message)
		{
			LoginManager.Instance.SaveAccountData(message.new_account, SDKManager.Instance.loginRes.user_pwd, 
				(sbyte)LoginManager.ServerUserType.UT_GUEST, SDKManager.Instance.loginRes.user_id, false);
			SceneManager.Instance.Load<StartScene>();
			return 0;
		}
	}
}
