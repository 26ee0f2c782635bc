/*
 * Builds two scroll lists from the user's heroes and keeps the player's picks in two dictionaries
 * that feed one running essence total. Active heroes go to the hero list, and inactive heroes with
 * at least one soul go to the soul list, so no hero appears in both. Open clears both selections
 * before refilling, so picks never survive a reopen. Each toggle or plus/minus handler that gets
 * past its guards writes the adapter, updates its dictionary and then calls FreshTotal, the only
 * place the total label is recomputed.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// Soul extraction: the owned heroes (a hero in the main line-up can't be picked) and the
    /// souls of heroes not owned, each with its soul essence per hero or per soul from
    /// hero_soul_money_. The player ticks heroes and souls (for a soul, how many with plus and
    /// minus); heros and heroSouls hold the selection, keyed by hero record id and by grid index,
    /// and the total essence is shown. Opening with a hero id picks all souls of that hero.
    /// </summary>
    public class ExtractSoulEssencePanel : Panel
    {
        public ContainerScrollView hero_list;
        public GameObject obj_hero_item;
        public ContainerScrollView soul_list;
        public GameObject obj_soul_item;
        public UILabel lb_total;

        [HideInInspector]
        public Dictionary<uint, HeroAdapter> heros = new Dictionary<uint, HeroAdapter>();
        [HideInInspector]
        public Dictionary<uint, SoulAdapter> heroSouls = new Dictionary<uint, SoulAdapter>();

        protected override void OnEventSetup()
        {
            hero_list.Init(obj_hero_item, 1f);
            soul_list.Init(obj_soul_item, 1f);
        }

        public void Open(int hero_id)
        {
            Show = true;
            // Clearing must come before FreshSouls, because FreshSouls writes the preselected
            // souls into heroSouls. FreshTotal runs last so the total already includes that
            // preselection.
            heros.Clear();
            heroSouls.Clear();
            FreshHeros();
            FreshSouls(hero_id);
            FreshTotal();
        }

        void FreshHeros()
        {
            hero_list.HideAll();
            // Rows are looked up by their running index as a string. A reopen therefore reuses
            // rows hidden by HideAll, and only newly created rows get their callback assigned.
            int index = 0;
            foreach (UserHero hero in HeroManager.Instance.AllUserHero)
            {
                if (!hero.IsActive)
                {
                    continue;
                }
                HeroAdapter adapter = new HeroAdapter();
                adapter.user_hero = hero;
                // The rate is looked up by the hero's aptitude. A missing rate record gives 0, so
                // picking that hero adds nothing to the total.
                HeroSoulMoneyRecord money = TableManager.Instance.hero_soul_money_.GetRecord(hero.Aptitude);
                adapter.soul_out_once = money != null ? money.hero_money : 0;
                // A hero is checked against the main line-up by its grid_index. The item receives
                // the resulting flag through BindData.
                adapter.type = LineUpManager.Instance.isHeroOnLineUp(proto.LineUpType.LINUPTYPE_MAIN, hero.RawInfo.grid_index)
                    ? CanNotExtractSoulType.is_on_line : CanNotExtractSoulType.is_ok;
                ExtractSoulEssenceHeroItem item = hero_list.GetElement<ExtractSoulEssenceHeroItem>(index.ToString());
                if (item == null)
                {
                    item = hero_list.NewElement<ExtractSoulEssenceHeroItem>(index.ToString());
                    item.ToggleClick = OnHeroToggle;
                }
                item.BindData(adapter);
                index++;
            }
            hero_list.Reposition(true, true);
        }

        void FreshSouls(int select_hero_id)
        {
            soul_list.HideAll();
            int index = 0;
            foreach (UserHero hero in HeroManager.Instance.AllUserHero)
            {
                // This is the complement of the hero-list filter: only inactive heroes with at
                // least one soul get a soul row.
                if (hero.IsActive || hero.SoulCnt <= 0)
                {
                    continue;
                }
                // The hero table is keyed by grid_index here. A hero without a record is skipped
                // entirely: it gets no row and cannot be counted.
                HeroRecord record = TableManager.Instance.hero_.GetRecord((int)hero.RawInfo.grid_index);
                if (record == null)
                {
                    continue;
                }
                SoulAdapter adapter = new SoulAdapter();
                adapter.user_hero = hero;
                adapter.hero_record = record;
                // The soul rate uses the table record's aptitude and the soul_money column, while
                // owned heroes use hero.Aptitude and hero_money.
                HeroSoulMoneyRecord money = TableManager.Instance.hero_soul_money_.GetRecord(record.aptitude);
                adapter.soul_out_once = money != null ? money.soul_money : 0;
                // The preselected soul is stored before BindData so its row is drawn ticked. For
                // example, SoulCnt 5 at soul_money 20 adds 100 to the first total.
                if (record.id == select_hero_id)
                {
                    adapter.is_check = true;
                    adapter.soul_num = hero.SoulCnt;
                    heroSouls[hero.RawInfo.grid_index] = adapter;
                }
                ExtractSoulEssenceSoulItem item = soul_list.GetElement<ExtractSoulEssenceSoulItem>(index.ToString());
                if (item == null)
                {
                    item = soul_list.NewElement<ExtractSoulEssenceSoulItem>(index.ToString());
                    item.ToggleClick = OnSoulToggle;
                    item.PlusBtnClick = OnPlusPress;
                    item.MinusBtnClick = OnMinusPress;
                }
                item.BindData(adapter);
                index++;
            }
            soul_list.Reposition(true, true);
        }

        void OnHeroToggle(GameObject go)
        {
            ExtractSoulEssenceHeroItem item = go.GetComponentInParent<ExtractSoulEssenceHeroItem>();
            // Clicks on a row with no bound data are ignored, and the total is left unchanged.
            if (item == null || item.Data == null)
            {
                return;
            }
            uint key = (uint)item.Data.user_hero.heroRecord.id;
            // The toggle's current value is taken as the truth, and the adapter and dictionary are
            // made to match it.
            item.Data.is_check = item.toggle.value;
            if (item.Data.is_check)
            {
                heros[key] = item.Data;
            }
            else
            {
                heros.Remove(key);
            }
            FreshTotal();
        }

        void OnSoulToggle(GameObject go)
        {
            ExtractSoulEssenceSoulItem item = go.GetComponentInParent<ExtractSoulEssenceSoulItem>();
            if (item == null || item.Data == null)
            {
                return;
            }
            // Ticking a soul whose count is 0 or less jumps to limit.y, so a ticked soul is never
            // counted as zero. For example, number 0 with limit (0, 7) calls SetSoul(item, true,
            // 7). Unticking keeps the current number but drops the entry.
            SetSoul(item, item.toggle.value, item.toggle.value && item.number <= 0 ? item.limit.y : item.number);
        }

        void OnPlusPress(GameObject go, bool pressed)
        {
            ChangeSoul(go, pressed, 1);
        }

        void OnMinusPress(GameObject go, bool pressed)
        {
            ChangeSoul(go, pressed, -1);
        }

        void ChangeSoul(GameObject go, bool pressed, int step)
        {
            // Only the press-down event acts and the release is ignored, so one press changes the
            // count by exactly one step.
            if (!pressed)
            {
                return;
            }
            ExtractSoulEssenceSoulItem item = go.GetComponentInParent<ExtractSoulEssenceSoulItem>();
            if (item == null || item.Data == null)
            {
                return;
            }
            // The new count is clamped into the item's limit range. For example, with number 3 and
            // limit (0, 5), plus gives 4, and at 5 it stays 5. Stepping down to 0 makes check
            // false, which unticks the row and removes its entry.
            float number = Mathf.Clamp(item.number + step, item.limit.x, item.limit.y);
            SetSoul(item, number > 0, number);
        }

        void SetSoul(ExtractSoulEssenceSoulItem item, bool check, float number)
        {
            // The key is grid_index, the same key FreshSouls uses for preselection, so updates
            // replace an entry rather than duplicating it.
            uint key = item.Data.user_hero.RawInfo.grid_index;
            item.number = number;
            // The label and soul_num both truncate the float count to int.
            item.numberLabel.text = ((int)number).ToString();
            item.toggle.value = check;
            item.Data.is_check = check;
            item.Data.soul_num = (int)number;
            if (check)
            {
                heroSouls[key] = item.Data;
            }
            else
            {
                heroSouls.Remove(key);
            }
            FreshTotal();
        }

        void FreshTotal()
        {
            // The total is the sum of hero_money for each picked hero plus soul_money times count
            // for each picked soul. For example, one hero at 50 plus a soul at 20 × 3 gives 110,
            // shown right after Text.soul_essence.
            int total = 0;
            foreach (HeroAdapter hero in heros.Values)
            {
                total += hero.soul_out_once;
            }
            foreach (SoulAdapter soul in heroSouls.Values)
            {
                total += soul.soul_out_once * soul.soul_num;
            }
            lb_total.text = string.Format("{0}{1}", Text.soul_essence, total);
        }
    }
}
