/*
 * Caches basic user records from server messages, with one guid-keyed dictionary per info type,
 * each created on first use. CleanUp must run before parse or either lookup, because it allocates
 * the per-type array. parse first empties the types marked for full replacement and then stores
 * the incoming records, so a replaced type ends up holding only this message's entries.
 */
using System.Collections.Generic;
using proto;

namespace DorneLix
{
	public class BasicUserManager
	{
		private Dictionary<ulong, BasicUserInfo>[] basic_users_ = null;
		
		private static BasicUserManager s_instance = new BasicUserManager();
		public static BasicUserManager Instance { get { return s_instance; } }

		public void CleanUp()
		{
			basic_users_ = new Dictionary<ulong, BasicUserInfo>[(int)BasicUserInfoType.BUIC_MAX_COUNT];
		}
		
        /// <summary>
        /// 服务器必须保证任何拥有的对象都会在这里更新
        /// </summary>
        public void parse(MSG_SC_BasicUserInfo message)
        {
            foreach (var i in message.full_replace_type)
			{
				int type = (int)i;
				// Out-of-range types are skipped rather than failing the whole message.
				if(type < 0 || type >= (int)BasicUserInfoType.BUIC_MAX_COUNT)
				{
					continue;
				}

				if(basic_users_[type] != null)
				{
					basic_users_[type].Clear();
				}
			}

			foreach (var i in message.info)
			{
				int type = (int)i.type;
				if(type < 0 || type >= (int)BasicUserInfoType.BUIC_MAX_COUNT)
				{
					continue;
				}

				if (basic_users_[type] == null)
				{
					basic_users_[type] = new Dictionary<ulong, BasicUserInfo>();
				}
				// A record whose guid is already stored overwrites the earlier one.
				basic_users_[type][i.guid] = i;
			}
        }
        public BasicUserInfo GetBasicUser(BasicUserInfoType info_type, ulong guid)
        {
            BasicUserInfo u = null;
		
			if(info_type < 0 || info_type >= BasicUserInfoType.BUIC_MAX_COUNT)
			{
				return null;
			}

			if (basic_users_[(int)info_type] != null)
			{
				basic_users_[(int)info_type].TryGetValue(guid, out u);
				return u;
			}
			return null;
        }

		public BasicUserInfo GetBasicUser( ulong guid)
		{
			BasicUserInfo u = null;

			// Types are searched in enum order and the first match wins, so a guid stored under
			// several types returns the record from the lowest type.
			for (int i = 0; i < basic_users_.Length; i++)
			{
				if (basic_users_[i] != null && basic_users_[i].TryGetValue(guid, out u))
				{
					return u;
				}
			}
			return null;
		}
	}
}
