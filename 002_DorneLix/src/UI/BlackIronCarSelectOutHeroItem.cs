/*
 * Shows one friend row in the transport invite list. BindData fills the name, adventure level and
 * combat power from a BasicUserInfo, then ShowUserHero draws the friend's show hero in an icon
 * grid made by SetupPrefabGameObject. The owning panel assigns the choose button's handler through
 * ChooseClick.
 */
using System;
using UnityEngine;
using DorneLix.Network;
using DorneLix.Locale;
using DorneLix;
using wwc = proto.WalletWrap.WalletCurrency;
using table;
using proto;

namespace DorneLix.UI
{
    public class BlackIronCarSelectOutHeroItem : DorneLix.UI.SlotTypeBase
    {
        public UILabel lb_friend_name;
        public UILabel lb_friend_advanture_level;
        public UILabel lb_friend_hero_level;
        public UILabel lb_power;
        public UISprite sp_hero_occupation;
        public GameObject btn_choose;
        public Transform tf_icon_hero_pos;
        GridHero grid_hero_=null;
        public BasicUserInfo UserInfo { get { return GridData as BasicUserInfo; } }
        public ulong Guid { get { return UserInfo.guid; } }

        public UIEventListener.VoidDelegate ChooseClick
        {
            set { UIEventListener.Get(btn_choose).onClick = value; }
        }
        public override bool Valid
        {
            get {return GridData!=null; }
        }
        #region 初始化prefabgameobject
        public void SetupPrefabGameObject(GameObject grid_hero)
        {
            grid_hero_ = UICommon.InstantiatePrefabGameObject(grid_hero, tf_icon_hero_pos,0.6f,  0, 0).GetComponent<GridHero>();
        }
        #endregion
        //绑定数据
        public override bool BindData(object data)
        {
            GridData = data;
            // Null data returns false and leaves the row's labels and visibility unchanged.
            if (Valid)
            {
                lb_friend_name.text = UserInfo.name;
                lb_friend_advanture_level.text = UserInfo.level.ToString();
                lb_power.text=UserInfo.combat_power.ToString();
                gameObject.SetActive(true);
                ShowUserHero();
                return true;
            }
            return false;
        }
        //显示英雄
        public void ShowUserHero()
        {
            // The hero is rebuilt from the show_hero data and the friend's name, not taken from
            // the local hero list.
            UserHero userhero = new UserHero(UserInfo.show_hero,UserInfo.name);
            if (userhero == null)
            {
                return;
            }
            // If SetupPrefabGameObject has not run there is no icon, and the level, occupation and
            // name color are left unset as well.
            if (grid_hero_ == null)
            {
                return;
            }
            grid_hero_.BindHero(userhero);
            grid_hero_.script_frame.spriteName = UICommon.GetAwardRing(6,UserInfo.show_hero.id,  UserInfo.show_hero.star);
            //显示英雄等级
            lb_friend_hero_level.text = userhero.RawInfo.level.ToString();
            HeroRecord record = TableManager.Instance.hero_.GetRecord(userhero.RawInfo.id);
            // With no table record, the occupation icon and colored name are skipped, but the icon
            // and level are already set.
            if(record==null)
            {
                return;
            }
            sp_hero_occupation.spriteName= record.occupation_icon;
            // Replaces the plain name written in BindData with a talent-colored one.
            UICommon.SetHeroNameAddColor(lb_friend_name, record, UserInfo.show_hero.talent_level);
            grid_hero_.IsSoul = false;
            grid_hero_.DisplayStar = false;
        }
    }
}
