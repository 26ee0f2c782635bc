/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    /// <summary>
    /// Returns motion_phase_key unchanged as this table's lookup key; for example, 42 gives key 42.
    /// </summary>
    public class TransitionMeta
    {
        public static int get_map_key(int motion_phase_key) {
            int _id_key = 0;
            int _step = 0;
            motion_phase_key <<= _step;
            _id_key |= motion_phase_key;
            _step += 32;


            return _id_key;
        }
    }
}
