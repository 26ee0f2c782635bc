/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    /// <summary>
    /// Returns id unchanged as this table's lookup key; for example, id 1005 gives key 1005.
    /// </summary>
    public class TransportGoodsMeta
    {
        public static int get_map_key(int id) {
            int _id_key = 0;
            int _step = 0;
            id <<= _step;
            _id_key |= id;
            _step += 32;


            return _id_key;
        }
    }
}
