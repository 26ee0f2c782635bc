/*
 * Shows one selectable hero row in the transport hero picker. BindData fills the name, level,
 * wake, power and occupation from the bound UserHero. It turns on the status label for heroes
 * found in UpPos and switches to the change button when the row holds TempHero. The owning panel
 * must set UpPos and TempHero and call SetupPrefabGameObject before data is bound, because
 * BindData walks UpPos and only refreshes the hero icon once that grid exists.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using proto;

namespace DorneLix.UI
{
    public class BlackIronCarSelectHeroItem : DorneLix.UI.SlotTypeBase
    {
        public UILabel lb_hero_name;
        public UILabel lb_wake_level;
        public UILabel lb_hero_level;
        public UISprite sp_hero_occupation;
        public UILabel lb_power;
        public GameObject btn_choose;
        public GameObject btn_change;
        public Transform tf_icon_hero_pos;
        public UILabel lb_hero_occupation;
        GridHero grid_hero_prefab = null;
        public GameObject lb_status;
        public UIWidget widget;
        public override UIWidget ElementBG
        {
            get { return widget; }
        }

        /// <summary>
        /// Null when GridData is not a UserHero, which is what lets Valid reject other data.
        /// </summary>
        public UserHero Hero { get { return GridData as UserHero; } }
        public UIEventListener.VoidDelegate BtnChooseClick { set { UIEventListener.Get(btn_choose).onClick = value; } }
        public UIEventListener.VoidDelegate BtnChangeClick { set { UIEventListener.Get(btn_change).onClick = value; } }
        public override bool Valid
        {
            get { return GridData != null && Hero != null; }
        }
        /// <summary>
        /// Setting true shows only the change button and false shows only the choose button, so the
        /// two are never visible together.
        /// </summary>
        public bool IsOnLineUp { set { btn_choose.SetActive(!value); btn_change.SetActive(value); } }
        public UserHero TempHero { get; set; } 
        //当前阵容
        public  List<LineUpPos> UpPos { get; set; } 

        public override bool BindData(object data)
        {
            GridData = data;
            lb_hero_name.text = Hero.Name;
            lb_hero_level.text = Hero.RawInfo.level.ToString();
            IsOnLineUp = false;
            //判断是否在阵容上
            lb_status.SetActive(false);
            // UpPos entries are compared with == against the bound hero; the first match turns on
            // the status label and ends the scan, and a null UpPos would throw here.
            for(int i=0;i<UpPos.Count;i++)
            {
                if (UpPos[i].Hero == Hero)
                { 
                    this.IsOnLineUp = false;
                    lb_status.SetActive(true);
                    break;
                }
            }
            //判断是否已经选中
            if (TempHero==Hero)
            {
                IsOnLineUp = true;
            }
            // The hero is looked up again by id so that name color, wake count and power come from
            // the manager's copy; power falls back to the bound hero when this lookup gives null.
            UserHero user_hero = HeroManager.Instance.GetUserHeroByID(Hero.RawInfo.id);
            UICommon.SetHeroNameAddColor(lb_hero_name, user_hero.heroRecord, user_hero.RawInfo.talent_level);
            UICommon.SetWakeNum(user_hero, lb_wake_level);

            lb_power.text = user_hero == null ? Hero.GetCombatPower().ToString()
                                              : user_hero.GetCombatPower().ToString();

            HeroRecord record = TableManager.Instance.hero_.GetRecord(Hero.RawInfo.id);
            lb_hero_occupation.text = record != null ? Locale.Text.occupation_string[record.occupation]
                                                   : string.Empty;
            sp_hero_occupation.spriteName = record != null ? record.occupation_icon
                                                         : string.Empty;
            // Stays null until SetupPrefabGameObject runs, and in that case the icon is left as it
            // was.
            if(grid_hero_prefab != null)
            {
                grid_hero_prefab.BindHero(this.Hero);
            }
            return true;
        }
        public void SetupPrefabGameObject(GameObject template_grid_hero)
        {
            // The icon is created under tf_icon_hero_pos at 0.6 scale with zero offsets.
            grid_hero_prefab = UICommon.InstantiatePrefabGameObjectComponent<GridHero>(template_grid_hero, tf_icon_hero_pos, 0.6f, 0, 0);
        }
    }
}
