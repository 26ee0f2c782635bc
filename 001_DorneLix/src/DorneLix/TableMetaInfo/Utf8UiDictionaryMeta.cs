/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    /// <summary>
    /// Returns id appended to an empty string as the key, so a null id yields "".
    /// </summary>
    public class Utf8UiDictionaryMeta
    {
        public static string get_map_key(string id) {
            string _str_id_key = string.Empty;
            _str_id_key += id;


            return _str_id_key;
        }
    }
}
