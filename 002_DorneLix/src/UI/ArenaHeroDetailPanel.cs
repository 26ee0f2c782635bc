/*
 * Shows details of one arena opponent from an ArenaChallengeInfo: main hero portrait, name, level,
 * VIP digits, combat power and a row of line-up hero icons. OnLoadRes queues two prefabs.
 * OnEventSetup instantiates one line-up icon per tf_icon_pos slot and the main hero grid once, so
 * these widgets are reused on every show. Open stores the info before setting Show, and OnVisible
 * fills the widgets from it. Opponents with a positive guid use server-sent combat power and hero
 * data. Others are built from static hero table records, with their combat power summed locally.
 */
using UnityEngine;
using System.Collections.Generic;
using table;

namespace DorneLix.UI
{
    internal sealed class ArenaHeroDetailPanel : Panel
    {
        public GameObject obj_close;
        public UISprite[] sp_vip_num;
        public UILabel lb_level;
        public UILabel lb_name;
        public UILabel lb_combat_value;
        public Transform[] tf_icon_pos;
        public Transform tf_main_hero;
        /// <summary>
        /// Holds one icon per tf_icon_pos slot, created in OnEventSetup and refilled on each show.
        /// </summary>
        List<GridLineUpHero> line_up_hero_list = new List<GridLineUpHero>();		//阵容小头像列表
        GameObject obj_template_grid_hero_line_up;
        GameObject obj_template_hero;
        GridMainHero gridMainHero;

        #region override
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero_lineup", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/grid_main_hero", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            obj_template_grid_hero_line_up = GetLoadRes("Prefabs_UI/Common/grid_hero_lineup") as GameObject;
            obj_template_hero = GetLoadRes("Prefabs_UI/Common/grid_main_hero") as GameObject;
            UIEventListener.Get(obj_close).onClick = (GameObject go) =>
            {
                Show = false;
            };

            for (int i = 0; i < tf_icon_pos.Length; i++)
            {
                // Uses the prefab fetched above, so OnLoadRes must have queued it before setup
                // runs.
                GameObject obj = UICommon.InstantiatePrefabToHolder(obj_template_grid_hero_line_up, tf_icon_pos[i]);
                GridLineUpHero each = obj.GetComponent<GridLineUpHero>();
                // Removing the drag-drop component makes these icons display-only inside this
                // panel.
                Object.DestroyImmediate(each.gameObject.GetComponent<GroupDragDropItem>());
                line_up_hero_list.Add(each);
            }

            GameObject go = UICommon.InstantiatePrefabToHolder(obj_template_hero, tf_main_hero);
            gridMainHero = go.GetComponent<GridMainHero>();
            // The element badge on the main portrait is hidden.
            gridMainHero.script_element.gameObject.SetActive(false);
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // The portrait, colored name and frame ring are set only when the hero table has a
            // record for the shown hero id.
            table.HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(info_.show_hero.id);
            if (null != heroRecord)
            {
                gridMainHero.script_icon.SetIcon(heroRecord.icon);
                UICommon.SetHeroNameAddColor(lb_name, heroRecord, info_.show_hero.talent_level);
                gridMainHero.script_frame.spriteName = UICommon.GetAwardRing((int)AwardType.IF_AWARD_TYPE_HERO, info_.show_hero.id, info_.show_hero.star);
            }

            // A positive guid marks an opponent backed by user data. Zero or less is treated as a
            // table-defined opponent, so server data is used in the first branch.
            if (info_.guid > 0)
            {
                lb_combat_value.text = info_.combat_power.ToString();
                for (int i = 0; i < line_up_hero_list.Count; i++)
                {
                    // Slots beyond the hero count are hidden. For example, 5 slots with 3 heroes
                    // fill slots 0 to 2 and hide slots 3 and 4.
                    if (i < info_.heros.Count)
                    {
                        UserHero hero = new UserHero(info_, info_.heros[i]);
                        line_up_hero_list[i].DisplayOccupation = true;
                        line_up_hero_list[i].DisplayElement = true;
                        line_up_hero_list[i].DisplayHeroLevel = true;
                        line_up_hero_list[i].InnerInit(hero);
                        line_up_hero_list[i].DisplayStars = true;
                        line_up_hero_list[i].HideBg = true;
                        line_up_hero_list[i].Lock = false;
                        // The ring sprite comes from the UserHero built from this opponent's data.
                        line_up_hero_list[i].ring_.spriteName = hero.IconRing;
                        line_up_hero_list[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        line_up_hero_list[i].gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                // Accumulates combat power only for heroes whose static record and hero record
                // both resolve. Unresolved entries add nothing to it.
                int num = 0;
                for (int i = 0; i < line_up_hero_list.Count; i++)
                {
                    if (i < info_.heros.Count)
                    {
                        // The monster_id selects a static hero record, whose hero_id then selects
                        // the display hero record.
                        table.StaticHerosRecord heroRecord2 = TableManager.Instance.static_heros.GetRecord(info_.heros[i].monster_id);
                        if (null != heroRecord2)
                        {
                            line_up_hero_list[i].DisplayOccupation = true;

                            table.HeroRecord heroRecord3 = TableManager.Instance.hero_.GetRecord(heroRecord2.hero_id);
                            if (null != heroRecord3)
                            {
                                UserHero hero = new UserHero(heroRecord2);
                                line_up_hero_list[i].DisplayStars = true;
                                line_up_hero_list[i].DisplayOccupation = true;
                                line_up_hero_list[i].DisplayElement = true;
                                line_up_hero_list[i].InnerInit(hero);
                                line_up_hero_list[i].HideBg = true;
                                line_up_hero_list[i].Lock = false;
                                num += UserHero.CalcCombatPower(heroRecord2);
                                line_up_hero_list[i].gameObject.SetActive(true);
                            }
                        }
                    }
                    else
                    {
                        line_up_hero_list[i].gameObject.SetActive(false);
                    }
                }

                // This locally summed total replaces the server combat power that table opponents
                // do not use.
                lb_combat_value.text = num.ToString();
            }


            lb_level.text = info_.level.ToString();
            lb_name.text = info_.name;
            int vip_level = info_.vip_level;
            // The VIP level is shown as up to two digit sprites. Level 12 picks sprites 1 and 2
            // and shows both. Level 7 uses only the first sprite. Level 0 hides the first sprite.
            sp_vip_num[0].gameObject.SetActive(vip_level>0);            
            if (vip_level > 9)
            {                
                sp_vip_num[0].spriteName = Atlas.Sprite.user_vip_level[vip_level / 10];
                sp_vip_num[1].spriteName = Atlas.Sprite.user_vip_level[vip_level % 10];
            }
            else
            {
                sp_vip_num[0].spriteName = Atlas.Sprite.user_vip_level[vip_level];                
            }
            sp_vip_num[1].gameObject.SetActive(vip_level > 9); 
        }
        #endregion

        /// <summary>
        /// Set by Open before Show, and read by OnVisible.
        /// </summary>
        proto.ArenaChallengeInfo info_;
        public void Open(proto.ArenaChallengeInfo info)
        {
            info_ = info;
            Show = true;
        }
    }
}
