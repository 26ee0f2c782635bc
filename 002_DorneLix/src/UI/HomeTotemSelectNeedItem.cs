/*
 * Shows one requirement a hero must meet for a totem slot and, when the hero falls short, a button
 * that opens the hero strengthening panel. RefreshData writes the requirement text, compares the
 * hero's level, star or talent level with the required value, and colours the text green or red.
 * Start wires the button to GoClick, which opens the page matching the requirement type. GoClick
 * reads the limit stored by the last RefreshData call that received a non-null limit.
 */
using DorneLix.Table;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class HomeTotemSelectNeedItem : MonoBehaviour
    {
        public UILabel details;
        public GameObject goBtn;

        /// <summary>
        /// Stored only when RefreshData gets a non-null limit, so a null call keeps the previous
        /// limit for GoClick.
        /// </summary>
        HomeTotemLimitStruct.Limit limitStruct;
        UserHero userHero;

        void Start()
        {
            UIEventListener.Get(goBtn).onClick = GoClick;
        }

        public void RefreshData(HomeTotemLimitStruct.Limit limit_struct, UserHero user_hero)
        {
            userHero = user_hero;
            // Stays false for a null limit, a null hero and the ALL, POS and SELECT types, so the
            // go button is hidden in those cases.
            bool isNotEnough = false;
            if (limit_struct != null)
            {
                limitStruct = limit_struct;
                // The limit's desc is a string-table key whose text is used as a format with the
                // limit value filling {0}.
                details.text = string.Format(StringTable.getValue(limit_struct.desc), limit_struct.value);
                details.color = "1ec313".FromHex();
                if (userHero != null)
                {
                    switch ((HomeTotemHeroLimitType)limit_struct.type)
                    {
                        case HomeTotemHeroLimitType.EHOME_TOTEM_HERO_LIMIT_TYPE_ALL:
                            break;
                        case HomeTotemHeroLimitType.EHOME_TOTEM_HERO_LIMIT_TYPE_POS:
                            break;
                        case HomeTotemHeroLimitType.EHOME_TOTEM_HERO_LIMIT_TYPE_SELECT:
                            break;
                        case HomeTotemHeroLimitType.EHOME_TOTEM_HERO_LIMIT_TYPE_LEVEL:
                            // For example a hero at level 30 against a required value of 40 counts
                            // as not enough.
                            if (userHero.Level < limit_struct.value)
                            {
                                isNotEnough = true;
                            }
                            break;
                        case HomeTotemHeroLimitType.EHOME_TOTEM_HERO_LIMIT_TYPE_STAR:
                            if (userHero.Star < limit_struct.value)
                            {
                                isNotEnough = true;
                            }
                            break;
                        case HomeTotemHeroLimitType.EHOME_TOTEM_HERO_LIMIT_TYPE_MEMPAI:
                            if (userHero.TalentLevel < limit_struct.value)
                            {
                                isNotEnough = true;
                            }
                            break;
                        default:
                            break;
                    }
                    // Red when the hero falls short, green otherwise; without a hero the green set
                    // above stays.
                    details.color = isNotEnough ? "fc3333".FromHex() : "1ec313".FromHex();
                }
            }
            goBtn.SetActive(isNotEnough);
        }

        void GoClick(GameObject go)
        {
            // Each strengthening case opens the same panel asynchronously with a different page
            // argument: 0 for level, 2 for star, 1 for talent level.
            switch ((HomeTotemHeroLimitType)limitStruct.type)
            {
                case HomeTotemHeroLimitType.EHOME_TOTEM_HERO_LIMIT_TYPE_ALL:
                    break;
                case HomeTotemHeroLimitType.EHOME_TOTEM_HERO_LIMIT_TYPE_POS:
                    break;
                case HomeTotemHeroLimitType.EHOME_TOTEM_HERO_LIMIT_TYPE_SELECT:
                    break;
                case HomeTotemHeroLimitType.EHOME_TOTEM_HERO_LIMIT_TYPE_LEVEL:
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>((Panel p) =>
                    {
                        (p as NewHeroStrengthenPanel).Open(userHero, 0);
                    }, false, false));
                    break;
                case HomeTotemHeroLimitType.EHOME_TOTEM_HERO_LIMIT_TYPE_STAR:
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>((Panel p) =>
                    {
                        (p as NewHeroStrengthenPanel).Open(userHero, 2);
                    }, false, false));
                    break;
                case HomeTotemHeroLimitType.EHOME_TOTEM_HERO_LIMIT_TYPE_MEMPAI:
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>((Panel p) =>
                    {
                        (p as NewHeroStrengthenPanel).Open(userHero, 1);
                    }, false, false));
                    break;
                default:
                    break;
            }
        }
    }
}
