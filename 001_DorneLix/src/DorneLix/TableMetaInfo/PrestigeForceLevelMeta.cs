/*
 * Builds one int key as force | level << 16; force 1, level 1 gives 65537, and keys stay distinct
 * while force is 0 to 65535.
 */
namespace DorneLix.TableMetaInfo
{
    public class PrestigeForceLevelMeta
    {
        public static int get_map_key(int force, int level) {
            int _id_key = 0;
            int _step = 0;
            force <<= _step;
            _id_key |= force;
            _step += 16;
            level <<= _step;
            _id_key |= level;
            _step += 16;


            return _id_key;
        }
    }
}
