/*
 * Packs gate_id into the low 16 bits and phase into the high 16 bits of one int key; gate_id 9,
 * phase 2 gives 131081.
 */
namespace DorneLix.TableMetaInfo
{
    public class PitPhasesMeta
    {
        public static int get_map_key(int gate_id, int phase) {
            int _id_key = 0;
            int _step = 0;
            gate_id <<= _step;
            _id_key |= gate_id;
            _step += 16;
            phase <<= _step;
            _id_key |= phase;
            _step += 16;


            return _id_key;
        }
    }
}
