/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    /// <summary>
    /// Returns mission_id unchanged as this table's lookup key; for example, mission 2003 gives key
    /// 2003.
    /// </summary>
    public class PrestigeMissionRefreshMeta
    {
        public static int get_map_key(int mission_id) {
            int _id_key = 0;
            int _step = 0;
            mission_id <<= _step;
            _id_key |= mission_id;
            _step += 32;


            return _id_key;
        }
    }
}
