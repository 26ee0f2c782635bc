/*
 * Shows one arena ranking row: name, rank text, hero portrait and combat power from an
 * ArenaChallengeInfo. Clicking the row opens ArenaHeroDetailPanel for that entry.
 * SetupPrefabGameObject must run before BindData, because it creates mGridHero and registers the
 * click.
 */
using UnityEngine;
using DorneLix.Network;
using proto;
using table;
using DorneLix.Adam;

namespace DorneLix.UI
{
    class ArenaRankItem : SlotTypeBase
    {
        public UILabel lb_name;
        public UILabel lb_rank;
        public UILabel lb_arena_fight_value;
        public Transform posIcon;
        GridHeroSquare mGridHero;

        /// <summary>
        /// Null when GridData is not an ArenaChallengeInfo.
        /// </summary>
        ArenaChallengeInfo Info { get { return GridData as ArenaChallengeInfo; } }
        BasicUserShowHeroInfo ShowHeroInfo { get { return Info.show_hero; } }

        public void SetupPrefabGameObject(GameObject prefab)
        {
            UIEventListener.Get(gameObject).onClick += OnInfoViewClick;
            mGridHero = UICommon.InstantiatePrefabComponent<GridHeroSquare>(prefab, posIcon);

            // Adds drag scrolling, so dragging on the icon still scrolls the list.
            if (mGridHero.gameObject.GetComponent<UIDragScrollView>() == null)
            {
                mGridHero.gameObject.AddComponent<UIDragScrollView>();
            }
        }

        void OnInfoViewClick(GameObject go)
        {
            //弹出玩家信息

            StartCoroutine(UIManager.Instance.AsyncGetPanel<ArenaHeroDetailPanel>((Panel p) =>
                {
                    ((ArenaHeroDetailPanel)p).Open(Info);
                }, false, false));
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(true);

            lb_name.text = Info.name;
            UserHero user_hero = new UserHero(ShowHeroInfo, Info.name);
            mGridHero.ShowHeroData(user_hero);
            // The format is Chinese for "rank N", so rank 3 shows 第3名.
            lb_rank.text = string.Format(string.Format("第{0}名", Info.rank));

            // Opponents with a positive guid show the server combat power. Others sum static table
            // power per hero, skipping unresolved monster ids, as ArenaHeroDetailPanel does.
            if (Info.guid > 0)
            {
                lb_arena_fight_value.text = string.Format(Locale.Text.hero_compat_power, Info.combat_power);
            }
            else
            {
                int sum = 0;
                for (int i = 0; i < Info.heros.Count; i++)
                {
                    table.StaticHerosRecord heroRecord2 = TableManager.Instance.static_heros.GetRecord(Info.heros[i].monster_id);
                    if (null != heroRecord2)
                    {
                        sum += UserHero.CalcCombatPower(heroRecord2);
                    }
                }
                lb_arena_fight_value.text = string.Format(Locale.Text.hero_compat_power, sum);
            }
            return true;
        }

    }
}
