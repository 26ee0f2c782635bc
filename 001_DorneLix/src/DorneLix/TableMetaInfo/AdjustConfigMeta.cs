/*
 * The key is the token_event text itself, and a null token yields an empty string.
 */
namespace DorneLix.TableMetaInfo
{
	public class AdjustConfigMeta
	{
		public static string get_map_key(string token_event)
		{
			string tmp_map_key = string.Empty;

			tmp_map_key += token_event;

			return tmp_map_key ;
		}
	}
}
