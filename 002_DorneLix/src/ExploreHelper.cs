/*
 * Holds where an explore battle was started from, and packs explore positions into flat indexes
 * and status bytes. ExploreCacheParam keeps a map type with section and stage indexes, where -1
 * means unset. ExploreHelper's index and bit helpers are inverses of each other, and
 * GetFirstStageID reads the explore tables.
 */
using table;

using UnityEngine;
using UnityEngine.SocialPlatforms;
using DorneLix.Scene;
using DorneLix.Util;

using proto;

namespace DorneLix
{
    public class ExploreCacheParam
    {
        public proto.ExploreMapType map_type = proto.ExploreMapType.Normal;
        public bool victory = false;
        public int section_index = -1; 
        public int stage_index = -1;

        /// <summary>
        /// Holds only for a map other than Normal whose section was set; the stage is not checked.
        /// </summary>
        public bool IsValidMap()
        {
            return (map_type != proto.ExploreMapType.Normal) && (section_index != -1);
        }

        public void Init(proto.ExploreMapType map_type, int section_index, int stage_index)
        {
            this.section_index = section_index;
            this.map_type = map_type;
            this.stage_index = stage_index;
        }

        /// <summary>
        /// Leaves stage_index and victory as they were.
        /// </summary>
        public void Init(proto.ExploreMapType map_type, int section_index)
        {
            this.section_index = section_index;
            this.map_type = map_type;
        }

    }

    class ExploreHelper
    {
        /// <summary>
        /// Each section takes 20 slots, so stage_index must stay within 0 to 19 for GetSectionIndex
        /// and GetStageIndex to give it back. For example, section 2, stage 5 gives 45, and 45 / 20
        /// = 2, 45 % 20 = 5.
        /// </summary>
        public static int GetStageArrayIndex(int section_index, int stage_index)
        {
            return section_index * 20 + stage_index;
        }

        public static int GetSectionIndex(int stage_array_index)
        {
            return stage_array_index / 20;
        }

        public static int GetStageIndex(int stage_array_index)
        {
            return stage_array_index % 20;
        }

        public static bool GetFinish(byte status)
        {
            return (status & 0x01) == 0x01 ? true : false;
        }

        public static void SetFinish(ref byte status, bool finish)
        {
            if (finish)
            {
                status = (byte)(status | 0x01);
            }
            else
            {
                status = (byte)(status & 0xFE);
            }
        }

        /// <summary>
        /// Bit 0 is the finish flag and bits 1 to 3 are the star flag.
        /// </summary>
        public static byte GetStarFlag(byte status)
        {
            return (byte)((status >> 1) & 0x07);
        }

        public static void SetStarFlag(ref byte status, byte star_flag)
        {
            // Bits 0 and 4 to 7 are kept. For example, status 0x0F with star_flag 5 gives 0x01 |
            // 0x0A = 0x0B.
            status = (byte)((status & 0xF1) | ((star_flag & 0x07) << 1));
        }

        /// <summary>
        /// Returns -1 when section record 0 or its normal map is missing, or when that map has no
        /// stages.
        /// </summary>
        public static int GetFirstStageID()
        {
            var section_conf = TableManager.Instance.explore_section_.GetRecord(0);
            if (section_conf != null)
            {
                var map_conf = TableManager.Instance.explore_map_.GetRecord(section_conf.normal_map_conf_id);
                if (map_conf != null && map_conf.stage.Count > 0)
                {
                    return map_conf.stage[0].id;
                }
            }

            return -1;
        }
        
    }
}
