/*
 * A row is bound through BindData with any object and shows only when that object is a RankData.
 * FreshData then fills the badges, labels, content, hero square and pvp tier icon. The hero square
 * and tier icon exist only after their setup methods have run; until then, those parts are left
 * untouched. Both setup methods create their object once, so reused rows keep their first
 * instances.
 */
using UnityEngine;
using DorneLix.Table;

namespace DorneLix.UI
{
    /// <summary>
    /// One player row of a rank list: rank badge, shown hero, name, level, score, and for the
    /// pvp list (16) the pvp tier icon.
    /// </summary>
    public class SlotRankingItem : SlotTypeBase
    {
        public UILabel lb_rank;
        public GameObject obj_first;
        public GameObject obj_second;
        public GameObject obj_three;
        public GameObject obj_rank_others;
        public UILabel lb_name;
        public UILabel lb_level;
        public UILabel lb_content;
        public UILabel lb_score;
        public TexturePoint tp_content_icon;
        public Transform hero_hoder;
        public Transform pvp_level_hoder;
        public UIWidget widget;

        private GridMainHeroSquare grid_hero_;
        private PvpLevelIcon pvp_level_icon_;

        /// <summary>
        /// Null whenever GridData is not a RankData.
        /// </summary>
        public RankData Data { get { return GridData as RankData; } }

        public override UIWidget ElementBG
        {
            get { return widget; }
        }

        /// <summary>
        /// Creates the hero square once.
        /// </summary>
        public void SetupPrefabGameObject(GameObject grid_hero_temp)
        {
            // Later calls, even with another template, are ignored once the square exists.
            if (grid_hero_ == null)
            {
                grid_hero_ = UICommon.InstantiatePrefabToHolder(grid_hero_temp, hero_hoder).GetComponent<GridMainHeroSquare>();
            }
        }

        /// <summary>
        /// Creates the pvp tier icon once.
        /// </summary>
        public void ClonePvpLevel(GameObject pvp_level_temp)
        {
            if (pvp_level_icon_ == null)
            {
                pvp_level_icon_ = UICommon.InstantiatePrefabToHolder(pvp_level_temp, pvp_level_hoder).GetComponent<PvpLevelIcon>();
            }
        }

        /// <summary>
        /// The row stays hidden unless the bound data is a RankData.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            // Hidden first, so a row bound to other data never shows its previous contents; true
            // is returned either way.
            gameObject.SetActive(false);
            if (Data != null)
            {
                gameObject.SetActive(true);
                FreshData();
            }
            return true;
        }

        void FreshData()
        {
            RankData data = Data;
            // Rank 0 means unranked and uses the same badge as ranks above 3.
            obj_first.SetActive(data.rank == 1);
            obj_second.SetActive(data.rank == 2);
            obj_three.SetActive(data.rank == 3);
            // A negative rank matches none of the four checks and shows no badge.
            obj_rank_others.SetActive(data.rank > 3 || data.rank == 0);
            // The number is written for every rank, badge ranks and 0 included.
            lb_rank.text = data.rank.ToString();

            lb_name.text = data.info.name;
            // level_string is formatted with the level as its argument.
            lb_level.text = string.Format(Locale.Text.level_string, data.info.level);
            // Exactly one of the text and the icon shows; content goes either to SetIcon or into
            // the label.
            lb_content.gameObject.SetActive(!data.isIcon);
            tp_content_icon.gameObject.SetActive(data.isIcon);
            if (data.isIcon)
            {
                tp_content_icon.SetIcon(data.content);
            }
            else
            {
                lb_content.text = data.content;
            }
            lb_score.text = data.info.score.ToString();

            // With no icon in the data, the hero square keeps whatever the previous binding
            // showed.
            if (grid_hero_ != null && data.info.icon != null)
            {
                table.HeroRecord hero = TableManager.Instance.hero_.GetRecord(data.info.icon.hero_id);
                // An unknown hero id hides the square rather than leaving a stale icon.
                grid_hero_.gameObject.SetActive(hero != null);
                if (hero != null)
                {
                    grid_hero_.SetIcon(hero.icon);
                }
            }

            // A row with no record counts as non-pvp and hides the tier holder.
            bool pvp = data.record != null && data.record.id == 16;
            pvp_level_hoder.gameObject.SetActive(pvp);
            if (pvp && pvp_level_icon_ != null)
            {
                // The tier icon is chosen from the player's score.
                pvp_level_icon_.SetPvpLevelIcon(data.info.score);
            }
        }
    }
}
