/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    /// <summary>
    /// Joins type and id with an underscore to form a text key; for example, type 2 with id 301
    /// gives "2_301".
    /// </summary>
    public class ResourceOutputMeta
    {
        public static string get_map_key(int type, int id) {
            string _str_id_key = string.Empty;
            _str_id_key += type.ToString() + "_";
            _str_id_key += id.ToString();


            return _str_id_key;
        }
    }
}
