/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    /// <summary>
    /// Puts story_id in the low 24 bits and step_id in the top 8, so story 100 step 2 gives
    /// 33554532; a step_id of 128 or more makes the key negative.
    /// </summary>
    public class StoryMeta
    {
        public static int get_map_key(int story_id, int step_id) {
            int _id_key = 0;
            int _step = 0;
            story_id <<= _step;
            _id_key |= story_id;
            _step += 24;
            step_id <<= _step;
            _id_key |= step_id;
            _step += 8;


            return _id_key;
        }
    }
}
