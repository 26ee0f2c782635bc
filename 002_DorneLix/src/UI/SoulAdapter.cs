using UnityEngine;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
	/// <summary>
	/// Holds one soul row: the user hero, its record, the check flag, per-extraction money and
	/// chosen count.
	/// </summary>
	public class SoulAdapter
	{

        public UserHero user_hero;
        public HeroRecord hero_record;
        public bool is_check;
        public int soul_out_once;
        public int soul_num;
    }
}
