// 相关公式计算
using DorneLix.Init;
using DorneLix.UI;

namespace DorneLix.Shared
{
    /// <summary>
    /// Combat power is a weighted sum of hero stats, using weights stored in a shared static array.
    /// </summary>
    public class Calculation
    {
        public enum CombatPawerFactor {
            CP_FACTOR_HP,// 生命
            CP_FACTOR_AP,// 攻击
            CP_FACTOR_DP,// 防御
            CP_FACTOR_ELEM,// 元能
            CP_FACTOR_CRI,// 暴击率
            CP_FACTOR_CRI_LEVEL,// 暴击等级
            CP_FACTOR_TOU,// 抗暴率
            CP_FACTOR_TOU_LEVEL,// 抗暴等级
            CP_FACTOR_LEVEL,// 等级
            CP_FACTOR_ALL,// 整体比例
            CP_FACTOR_NUM,
        }

        /// <summary>
        /// Indexed by CombatPawerFactor with CP_FACTOR_NUM (10) slots. The array starts all zeros,
        /// so HeroCombatPower returns 0 until its entries are assigned.
        /// </summary>
        public static double[] combat_power_factor = new double[(int)CombatPawerFactor.CP_FACTOR_NUM];

        // 英雄战力计算(充能卡战力在commonds表FightingFactors中)
        public static int HeroCombatPower(
            int health,
            int attack,
            int defence,
            int element,
            float critical,
            float toughness,
            int level
            )
        {
            var cpf = combat_power_factor;

            // The weight for critical and toughness grows with level, and the rate is scaled by
            // 10. Example: CRI=2, CRI_LEVEL=0.1, level 10 and critical 0.5 give (2+1)*0.5*10=15.
            double ret = cpf[(int)CombatPawerFactor.CP_FACTOR_HP] * health +
                      cpf[(int)CombatPawerFactor.CP_FACTOR_AP] * attack +
                      cpf[(int)CombatPawerFactor.CP_FACTOR_DP] * defence +
                      cpf[(int)CombatPawerFactor.CP_FACTOR_ELEM] * element +
                      (cpf[(int)CombatPawerFactor.CP_FACTOR_CRI] + cpf[(int)CombatPawerFactor.CP_FACTOR_CRI_LEVEL] * level) * critical * 10 +
                      (cpf[(int)CombatPawerFactor.CP_FACTOR_TOU] + cpf[(int)CombatPawerFactor.CP_FACTOR_TOU_LEVEL] * level) * toughness * 10;

            ret += cpf[(int)CombatPawerFactor.CP_FACTOR_LEVEL] * level;

            // 整体比例调整
            ret *= cpf[(int)CombatPawerFactor.CP_FACTOR_ALL];

            // The cast truncates toward zero, so a total of 1234.9 becomes 1234.
            return (int)ret;
        }
    }
}
