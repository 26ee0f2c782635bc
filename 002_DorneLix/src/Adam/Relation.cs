/*
 * Relation bit flags, plus camp-to-camp lookups in the battle camps table.
 */
namespace DorneLix.Adam
{
    public static class Relation
    {
        public const int None = 0;
        public const int Friendly = 1;
        public const int Neutral = 1 << 1;
        public const int Hostile = 1 << 2;
        public const int Myself = 1 << 3;
        public const int Hero = 1 << 4;
        public const int OtherHeros = 1 << 5;
        public const int FriendlyHero = 1 << 6;
        public const int FriendlyOtherHeros = 1 << 7;
        public const int MyHeroByMain = 1 << 8;

        public static int Get(int camp1, int camp2)
        {
            // A camp with no table record, or a negative camp2, is treated as hostile.
            var recRelation = TableManager.Instance.battle_camps_.GetRecord(camp1);
            if (null == recRelation)
                return Relation.Hostile;

            if (camp2 < 0)
            {
                UnityEngine.Debug.LogError("camp error , please check camp");
                return Relation.Hostile;
            }

            return recRelation.relation[camp2];
        }

        public static bool Is(int camp1, int camp2, int r)
        {
            return In(r, Get(camp1, camp2));
        }

        /// <summary>
        /// True when the two masks share any bit, so Hostile | Neutral tested against Hostile gives
        /// true.
        /// </summary>
        public static bool In(int r1, int r2)
        {
            return !(0 == (r1 & r2));
        }
    }
}
