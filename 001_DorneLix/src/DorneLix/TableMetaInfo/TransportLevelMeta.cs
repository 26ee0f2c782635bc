/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    /// <summary>
    /// Returns level unchanged as this table's lookup key; for example, level 12 gives key 12.
    /// </summary>
    public class TransportLevelMeta
    {
        public static int get_map_key(int level) {
            int _id_key = 0;
            int _step = 0;
            level <<= _step;
            _id_key |= level;
            _step += 32;


            return _id_key;
        }
    }
}
