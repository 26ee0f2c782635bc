/*
 * Fills a hero's combat power label and a set of attribute rows set up in the editor. Each
 * HeroAttr row pairs a name label and a value label with the attribute type to show. ShowAttr uses
 * lineup values when TeamIndex is 0 or more, and the hero's own values otherwise.
 */
using System;
using UnityEngine;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    [Serializable]
    public class HeroAttr
    {
        //属性名
        public UILabel attrName;

        //属性数量
        public UILabel attrNum;

        /// <summary>
        /// Chooses the row's localized name key and the value read from the hero.
        /// </summary>
        public HeroBattleAttrType attrType;
    }	

    public class HeroAttrs : MonoBehaviour
    {
        //战力数值
        public UILabel heroPower;

        //英雄属性
        public HeroAttr[] heroAttrs;

        public void ShowAttr(UserHero userHero,int TeamIndex = -1)
        {
            if(heroPower != null)
            {
                // The label is reset to the localized prefix before the power is appended, so
                // repeated calls don't accumulate text. A null hero leaves only the prefix.
                heroPower.text = StringTable.getValue("D_HERO_POWER");
                if (userHero != null)
                {
                    if (TeamIndex >= 0)
                    {
                        heroPower.text += userHero.GetLineUpCombatPower(TeamIndex);
                    }
                    else
                    {
                        heroPower.text += userHero.GetCombatPower();
                    }
                }
            }

            // Names are always written; values are written only for a non-null hero, so a null
            // hero leaves the previous values in place.
            for(int ix = 0; ix < heroAttrs.Length;ix++)
            {
                // The key is "D_" plus the enum name; HERO_CRIT, for example, uses "D_HERO_CRIT".
                heroAttrs[ix].attrName.text = StringTable.getValue("D_"+ heroAttrs[ix].attrType.ToString()) +":";
                if (userHero != null )
                {
                    if (TeamIndex >= 0)
                    {
                        // Types at or after HERO_CRIT in enum order get a "%" suffix.
                        heroAttrs[ix].attrNum.text = userHero.LineUpBattleAttr(heroAttrs[ix].attrType, TeamIndex) + ((int)heroAttrs[ix].attrType >= (int)HeroBattleAttrType.HERO_CRIT ? "%" : string.Empty);
                    }
                    else
                    {
                        heroAttrs[ix].attrNum.text = userHero.BattleAttr(heroAttrs[ix].attrType) + ((int)heroAttrs[ix].attrType >= (int)HeroBattleAttrType.HERO_CRIT ? "%" : string.Empty);
                    }
                }
            }
        }
    }
}
