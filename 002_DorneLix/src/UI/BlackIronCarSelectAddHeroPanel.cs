/*
 * Drives the transport line-up screens: a list row describing one rob entry, a panel where the
 * player fills each ship position with a hero and six equipment slots and sees the invited friend,
 * and a picker listing bag equipment for one slot. The add-hero panel and the picker both work on
 * the LineUpAdjust held by TransportManager. The panel reads that adjustment's position list,
 * changes it with HeroOnOff, EquipOnOff or HeroEquipAll, then redraws its rows with FreshData.
 * Clicking an equipment slot stores the hero position, slot type and current equipment on the
 * panel before opening the picker. The picker then calls ChangeEquip back on that panel, which
 * relies on those stored values.
 */
using System;
using System.Collections.Generic;
using proto;
using table;
using UnityEngine;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Table;
using static DorneLix.Serializer;
using DorneLix.Network;
using DorneLix.UI;
using EquipDisplayPosKind = DorneLix.UI.DesertIslandEquipPanel.EquipDisplayPosKind;

namespace DorneLix.UI
{
    /// <summary>
    /// List row for one TransportRobInfo entry; GridData holds an int key that seeds the fallback
    /// ship colour and is passed to the line-up panel on a rob click.
    /// </summary>
    class BlackIronCarPlayerItem : SlotTypeBase
    {
        public GameObject btn_player_ship;
        public GameObject btn_rob;
        public UILabel lb_player_name;
        public UILabel lb_player_power;
        public UISprite sp_ship_color;
        public GameObject obj_enemy;
        public UISprite sp_element;
        public UILabel lb_good_name;
        /// <summary>
        /// Copied from info.goods_level by ShowData; stays 0 until ShowData gets a non-null info.
        /// </summary>
        public int good_level=0;

        /// <summary>
        /// Assigning replaces the ship button's click handler rather than adding another one.
        /// </summary>
        public UIEventListener.VoidDelegate BtnShipClick
        {
            set { UIEventListener.Get(btn_player_ship).onClick = value; }
        }

        /// <summary>
        /// GridData must be a boxed int; any other value, null included, makes this getter throw.
        /// </summary>
        public int Key
        {
            get { return (int)GridData; }
        }

        /// <summary>
        /// Null data leaves the row's active state as it was instead of hiding it. The null check
        /// on onClick keeps RobClick from being attached again each time the row is rebound.
        /// </summary>
        public override bool BindData(System.Object data)
        {
            GridData = data;
            if (GridData != null)
            {
                gameObject.SetActive(true);
            }
            if (UIEventListener.Get(btn_rob).onClick == null)
            {
                UIEventListener.Get(btn_rob).onClick += RobClick;
            }
            return true;
        }

        public void ShowData( TransportRobInfo info )
        {
            if(info==null)return;
            int powerNum = 0;
            lb_player_name.text = info.name;
            good_level = info.goods_level;
            obj_enemy.gameObject.SetActive( info.is_enemy );
            sp_element.gameObject.SetActive(true);
            // When the award record is missing the method stops here, so ship colour, power and
            // goods label keep whatever the row showed before.
            TransportRandomAwardRecord record = TableManager.Instance.random_transport_goods_.GetRecord(info.random_award_id);
            if (record == null)
            {
                return;
            }
            // The element icon follows the first award item; a negative result leaves the sprite
            // name unchanged.
            int em = UICommon.GetMeltElementType(record.item[0].id);
            if (em >= 0)
            {
                sp_element.spriteName = Atlas.Sprite.elemet_type_icon[em];
            }
            // Entries with a positive guid carry their own colour index, which must be a valid
            // index into transport_ship_color.
            if (info.guid > 0)
            {
                sp_ship_color.spriteName = Atlas.Sprite.transport_ship_color[info.carry_id];
            }
            else
            {
                // Without a guid the colour comes from a Random seeded with Key, so the same key
                // gets the same pick of 0 or 1 on every redraw. If the colour array is shorter
                // than the pick, index 0 is used; with a single colour, a pick of 1 falls back to
                // 0.
                System.Random rd = new System.Random(Key);
                int temprandom = rd.Next(0, 2);
                if (temprandom >= Atlas.Sprite.transport_ship_color.Length)
                {
                    sp_ship_color.spriteName = Atlas.Sprite.transport_ship_color[0];
                }
                else
                {
                    sp_ship_color.spriteName = Atlas.Sprite.transport_ship_color[temprandom];
                }
            }
            // Without a line-up or hero list, the power and goods labels keep their previous text.
            if( info.lineup == null )return;
            List<PVPLineUpMetaInfo.HeroInfo> list = info.lineup.heros;
            if(list == null)return;
            // For a positive guid, power is the sum of the combat_power values sent with the
            // line-up, so heroes at 1200 and 800 show 2000. Otherwise each hero is rated from its
            // static record by monster_id, and ids with no record add nothing.
            if (info.guid > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    powerNum += list[i].combat_power;
                }
                lb_player_power.text = string.Format(Text.hero_compat_power, powerNum.ToString());
            }
            else
            {
                for (int i = 0; i < list.Count; i++)
                {
                    StaticHerosRecord heroRecord = TableManager.Instance.static_heros.GetRecord(list[i].monster_id);
                    if (heroRecord == null)
                    {
                        continue;
                    }
                    powerNum += UserHero.CalcCombatPower(heroRecord);
                }
                lb_player_power.text = string.Format(Text.hero_compat_power, powerNum.ToString());
            }
            TransportGoodsRecord recordGoods = TableManager.Instance.transport_goods_.GetRecord( info.goods_id );
            if(recordGoods == null)return;
            lb_good_name.text = StringTable.getValue(recordGoods.name);
            // The goods level picks both text and outline colour; a level past the end of either
            // array falls back to entry 0.
            lb_good_name.color = recordGoods.level < ColorConst.font_color.Length ? ColorConst.font_color[recordGoods.level] : ColorConst.font_color[0];
            lb_good_name.effectColor = recordGoods.level < ColorConst.font_outline_color.Length ? ColorConst.font_outline_color[recordGoods.level] : ColorConst.font_outline_color[0];
        }

        /// <summary>
        /// Opens the line-up panel for this row's Key once that panel has loaded asynchronously.
        /// </summary>
        private void RobClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarMyLineUpPanel>(
                (Panel p) =>
                {
                    (p as BlackIronCarMyLineUpPanel).Open(Key);
                },
            false, false));
        }
    }

    /// <summary>
    /// Ship line-up editor in which row i of team_hero_list shows position i of the adjustment's
    /// list. hero_pos_index, equip_pos_index and temp_adapter keep the last clicked slot for
    /// ChangeHero and ChangeEquip, which are called after another panel returns.
    /// </summary>
    internal sealed class BlackIronCarSelectAddHeroPanel : Panel
    {
        public GameObject btn_close;
        public ContainerTabGroup btn_tab_group;
        public List<UIToggle> toggle_list_group;
        public GameObject[] pages;
        public GameObject friend_red;
        public TeamHero[] team_hero_list;
        public GameObject btn_add_friend;
        public GameObject btn_change_;
        public GameObject btn_save_friend;
        public GameObject btn_save_lineup_1;
        public GameObject btn_save_lineup_2;
        public GameObject go_friend_info_;
        public Transform tf_friend_grid_hero_icon;
        public Transform[] tf_user_hero_icon;
        public GameObject btn_friend_add_bg;
        public UISprite sp_occupation;
        public UILabel lb_advanture_level;
        public GameObject obj_basic_vip_level;
        public UISprite[] sp_vip_level;
        public UILabel lb_combat_power;
        public UILabel lb_add_blood;
        public UILabel lb_name;

        private MSG_SC_TransportInvite transport_invite_message_;
        private MSG_SC_LineUpInfo line_up_info_message;

        /// <summary>
        /// CreatEquipGrid looks keys up by casting column numbers 0 to 5 to EquipDisplayPosKind, so
        /// each of those casts must be a key here or the lookup throws KeyNotFoundException.
        /// </summary>
        private Dictionary<EquipDisplayPosKind, EquipItemType> equip_display_pos_2_type = new Dictionary<EquipDisplayPosKind, EquipItemType>
        {
            {EquipDisplayPosKind.Weapon, EquipItemType.WEAPON},
            {EquipDisplayPosKind.Necklace, EquipItemType.NECKLACE},
            {EquipDisplayPosKind.Ring, EquipItemType.RING},
            {EquipDisplayPosKind.Diamond, EquipItemType.DIAMOND},
            {EquipDisplayPosKind.Mantle, EquipItemType.MANTLE},
            {EquipDisplayPosKind.Belt, EquipItemType.BELT},
        };

        private GameObject slot_equip_obj;
        private GameObject slot_grid_hero_obj;
        private bool is_save = false;
        private int ship_id = 0;
        private int hero_pos_index = 0;
        private int equip_pos_index = 0;
        /// <summary>
        /// Friend guid passed to Open and exposed through GetGuid.
        /// </summary>
        private ulong temp_guid = 0;
        private EquipItemAdapter temp_adapter;
        private UserHero temp_hero;

        /// <summary>
        /// True shows the add-friend button and hides the change button; false does the opposite.
        /// </summary>
        public bool FriendOnShip
        {
            set
            {
                btn_add_friend.gameObject.SetActive(value);
                btn_change_.gameObject.SetActive(!value);
            }
        }

        public ulong GetGuid
        {
            get { return temp_guid; }
        }

        /// <summary>
        /// Every read goes back to TransportManager, so this panel and the equipment picker act on
        /// the same adjustment object.
        /// </summary>
        private LineUpAdjust AdjustLineUpNormal
        {
            get { return TransportManager.Instance.ListLineUpAdjust; }
        }

        /// <summary>
        /// These prefab paths must match the ones read back in OnEventSetup.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }

        /// <summary>
        /// The add, change and background buttons of every row share AddHeroClick, which tells the
        /// rows apart with HeroOnShipPos.
        /// </summary>
        protected override void OnEventSetup()
        {
            slot_equip_obj = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;
            slot_grid_hero_obj = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;

            UIEventListener.Get(btn_close).onClick = delegate(GameObject a)
            {
                Show = false;
            };

            UIEventListener.Get(btn_save_friend).onClick = delegate(GameObject a)
            {
                Show = false;
            };

            btn_tab_group.Init<ToggleBtnTab>(true);
            btn_tab_group.ElementClick = OnTabButtonClick;

            for (int i = 0; i < team_hero_list.Length; i++)
            {
                UIEventListener.Get(team_hero_list[i].btn_add).onClick += AddHeroClick;

                UIEventListener.Get(team_hero_list[i].btn_change).onClick += AddHeroClick;
                UIEventListener.Get(team_hero_list[i].btn_add_bg).onClick += AddHeroClick;

                UIEventListener.Get(team_hero_list[i].btn_all_equip).onClick += AllEquipClick;
            }

            UIEventListener.Get(btn_add_friend).onClick += FriendBtnClick;
            UIEventListener.Get(btn_friend_add_bg).onClick += FriendBtnClick;

            UIEventListener.Get(btn_change_).onClick += FriendBtnClick;

            UIEventListener.Get(btn_save_lineup_1).onClick += SaveLineUpClick;
            UIEventListener.Get(btn_save_lineup_2).onClick += SaveLineUpClick;

            // The friend icon holder stays empty until ShowFriendBasicData creates an icon, so at
            // first the add button shows.
            FriendOnShip = tf_friend_grid_hero_icon.childCount == 0;
        }

        /// <summary>
        /// Equipment slots are created before FreshData binds equipment into them; hp appears as
        /// the blood bonus text.
        /// </summary>
        public void Open(int id, ulong guid, int hp)
        {
            Show = true;
            ship_id = id;
            temp_guid = guid;
            CreatEquipGrid();
            FreshData(AdjustLineUpNormal.GetProxy().ListUpHeroList());
            ShowFriendBasicData(guid, hp.ToString());
        }

        /// <summary>
        /// pages and toggle_list_group are matched by index, so the toggle list must be at least as
        /// long as pages. Every page whose toggle is on is shown and all others are hidden.
        /// </summary>
        private void OnTabButtonClick(GameObject go)
        {
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i].gameObject.SetActive(false);
                if (toggle_list_group[i].value)
                {
                    pages[i].gameObject.SetActive(true);
                }
            }
        }

        /// <summary>
        /// The clicked button fixes hero_pos_index, which ChangeHero later uses. The hero at that
        /// position (or null) and the whole list go to the selection panel.
        /// </summary>
        private void AddHeroClick(GameObject go)
        {
            hero_pos_index = HeroOnShipPos(go);
            List<LineUpPos> pos_list = AdjustLineUpNormal.GetProxy().ListUpHeroList();
            if (pos_list == null) return;
            temp_hero = pos_list[hero_pos_index].Hero;
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarSelectHeroPanel>(
                (Panel p) =>
                {
                    (p as BlackIronCarSelectHeroPanel).Open(ship_id, temp_hero, pos_list);
                },
            false, false));
        }
        
        /// <summary>
        /// Sends the invite list request; this method neither waits for nor reads a reply.
        /// </summary>
        private void FriendBtnClick(GameObject go)
        {
            MSG_CS_TransportInviteList message = new MSG_CS_TransportInviteList();
            NetworkManager.Instance.SendMessage(message, true);
        }

        /// <summary>
        /// GetLineUpInfoMessage is called and its return value ignored before the panel closes.
        /// </summary>
        private void SaveLineUpClick(GameObject go)
        {
            is_save = true;
            AdjustLineUpNormal.GetLineUpInfoMessage();
            Show = false;
        }

        private void EquipItemClick(GameObject go)
        {
            List<LineUpPos> pos = AdjustLineUpNormal.GetProxy().ListUpHeroList();
            hero_pos_index = HeroOnShipPos(go);
            // Equipment can only be picked for a position holding an active hero; otherwise a
            // notice is shown and nothing opens.
            if (pos[hero_pos_index].Hero == null || !pos[hero_pos_index].Hero.IsActive)
            {
                UIManager.Instance.Notice(Text.lineup_hero_not_select, null);
                return;
            }
            GridItemEquip grid_item_equip = go.GetComponentInParent<GridItemEquip>();
            if (grid_item_equip != null)
            {
                // The slot's equipment type becomes equip_pos_index. It indexes the hero's Equips
                // list here and filters the picker by Record.type.
                equip_pos_index = (int)grid_item_equip.eequiptype;
                // The equipment now in the slot is kept so ChangeEquip can tell a removal from a
                // swap.
                temp_adapter = pos[hero_pos_index].Equips[equip_pos_index];
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarSelectHeroEquipPanel>(
                    (Panel p) =>
                    {
                        (p as BlackIronCarSelectHeroEquipPanel).Open(equip_pos_index, hero_pos_index, temp_adapter);
                    },
                false, false));
            }
        }

        private void AllEquipClick(GameObject go)
        {
            hero_pos_index = HeroOnShipPos(go);
            List<LineUpPos> pos = AdjustLineUpNormal.GetProxy().ListUpHeroList();
            // Equips the whole position in one call; rows are redrawn only when the adjustment
            // reports OK.
            LineUpAdjustRet ret = AdjustLineUpNormal.HeroEquipAll(hero_pos_index, true, false, true);
            if (ret == LineUpAdjustRet.OK)
            {
                AdjustLineUpNormal.GetLineUpInfoMessage();
                FreshData(pos);
            }
        }

        /// <summary>
        /// The info block is visible only for a nonzero guid. With no basic user found, the method
        /// returns early and every label keeps its old content.
        /// </summary>
        public void ShowFriendBasicData( ulong guid, string blood )
        {
            go_friend_info_.SetActive( guid != 0 );
            BasicUserInfo basicUserInfo = BasicUserManager.Instance.GetBasicUser(guid);
            if (basicUserInfo == null)
            {
                return;
            }
            lb_name.text = basicUserInfo.name;
            lb_advanture_level.text = basicUserInfo.level.ToString();
            lb_combat_power.text = basicUserInfo.combat_power.ToString();

            UserHero user_hero = new UserHero(basicUserInfo.show_hero, basicUserInfo.name);
            ShowFriendLineUpHero(basicUserInfo);
            if (user_hero == null)
            {
                return;
            }
            UICommon.SetHeroNameAddColor(lb_name, user_hero.heroRecord, basicUserInfo.show_hero.talent_level);
            HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(user_hero.RawInfo.id);
            if (heroRecord == null)
            {
                return;
            }
            sp_occupation.spriteName = heroRecord.occupation_icon;

            // Levels above 9 use two digit sprites, so 12 shows user_vip_level[1] then [2]. A
            // level of 7 uses only the first sprite and hides the second, and 0 hides the whole
            // VIP block. The tens digit is taken modulo 10, so 105 shows 0 and 5.
            int vipLevel = basicUserInfo.vip_level;
            if (vipLevel > 9)
            {
                sp_vip_level[0].spriteName = Atlas.Sprite.user_vip_level[(vipLevel / 10) % 10];
                sp_vip_level[1].spriteName = Atlas.Sprite.user_vip_level[vipLevel % 10];
            }
            else
            {
                sp_vip_level[0].spriteName = Atlas.Sprite.user_vip_level[vipLevel];
            }

            sp_vip_level[1].gameObject.SetActive(vipLevel > 9);
            obj_basic_vip_level.SetActive(vipLevel > 0);

            GridHero grid_hero = null;
            // The friend icon is created once at scale 1.2 and reused afterwards. Once it exists
            // FriendOnShip becomes false, so the change button replaces the add button.
            if (tf_friend_grid_hero_icon.childCount == 0)
            {
                grid_hero = UICommon.InstantiatePrefabGameObject(slot_grid_hero_obj, tf_friend_grid_hero_icon, 1.2f).GetComponent<GridHero>();
            }
            else
            {
                grid_hero = tf_friend_grid_hero_icon.GetChild(0).GetComponent<GridHero>();
            }

            FriendOnShip = tf_friend_grid_hero_icon.childCount == 0;
            grid_hero.BindHero(user_hero);
            grid_hero.script_frame.spriteName = UICommon.GetAwardRing(6, basicUserInfo.show_hero.id, basicUserInfo.show_hero.star);
            grid_hero.DisplayStar = false;
            lb_add_blood.text = "+"+blood;

            // The red dot shows only while notice 0 is open and no friend guid is set.
            bool open = NoticeManager.Instance.IsNoticeOpen(0);
            friend_red.gameObject.SetActive(open && (guid == 0));
        }

        /// <summary>
        /// Hero i goes into holder i, so tf_user_hero_icon needs at least as many entries as
        /// info.heros. Icons are created at scale 0.9 on first use and reused later. An inactive
        /// hero hides its icon instead of being bound to it.
        /// </summary>
        private void ShowFriendLineUpHero(BasicUserInfo info)
        {
            List<BasicUserLineUpHeroInfo> heros = info.heros;
            int hero_postion = 0;
            for (int i = 0; i < heros.Count; i++)
            {
                GridHero grid_hero;
                if (tf_user_hero_icon[hero_postion].childCount == 0)
                {
                    grid_hero = UICommon.InstantiatePrefabGameObject(slot_grid_hero_obj, tf_user_hero_icon[hero_postion], 0.9f).GetComponent<GridHero>();
                }
                else
                {
                    grid_hero = tf_user_hero_icon[hero_postion].transform.GetChild(0).GetComponent<GridHero>();
                }

                UserHero user_hero = new UserHero(heros[i], null);
                if (!user_hero.IsActive)
                {
                    grid_hero.gameObject.SetActive(false);
                }
                else
                {
                    grid_hero.DisplayTalentLevel = true;
                    grid_hero.DisplayHeroLevel = true;
                    grid_hero.BindHero(user_hero);
                }

                grid_hero.DisplayStar = true;
                grid_hero.IsSoul = false;
                hero_postion++;
            }
        }

        /// <summary>
        /// Acts on hero_pos_index from the last clicked row. OK opens the fate panel for that
        /// position and Unchanged clears it. In every case the line-up info is read again and the
        /// rows are redrawn.
        /// </summary>
        public void ChangeHero(UserHero hero)
        {
            List<LineUpPos> pos = AdjustLineUpNormal.GetProxy().ListUpHeroList();
            LineUpAdjustRet ret = AdjustLineUpNormal.HeroOnOff(hero_pos_index, hero.RawInfo.id, true);
            if (ret == LineUpAdjustRet.OK)
            {
                AdjustLineUpNormal.OpenFateActivePanel(hero_pos_index);
            }
            else if (ret == LineUpAdjustRet.Unchanged)
            {
                pos[hero_pos_index].SetEmpty();
            }
            AdjustLineUpNormal.GetLineUpInfoMessage();
            FreshData(pos);
        }

        /// <summary>
        /// Called by the equipment picker, using hero_pos_index, equip_pos_index and temp_adapter
        /// set by EquipItemClick. Picking the adapter that was in the clicked slot passes -1 and
        /// takes it off. Any other pick passes its bag grid_index and puts that one on.
        /// </summary>
        public void ChangeEquip(EquipItemAdapter equip)
        {
            List<LineUpPos> pos = AdjustLineUpNormal.GetProxy().ListUpHeroList();
            if (equip == temp_adapter)
            {
                AdjustLineUpNormal.EquipOnOff(hero_pos_index, equip_pos_index, -1, true);
            }
            else
            {
                AdjustLineUpNormal.EquipOnOff(hero_pos_index, equip_pos_index, (int)(equip.Info.grid_index), true);
            }
            AdjustLineUpNormal.GetLineUpInfoMessage();
            FreshData(pos);
        }

        /// <summary>
        /// Compares the clicked object with each row's buttons, or for an equipment icon, its
        /// grandparent with the row's equip_pos container. The grandparent check only runs after
        /// the button checks fail for a row, and it needs go to have two ancestors. Returns -1 when
        /// no row matches.
        /// </summary>
        private int HeroOnShipPos(GameObject go)
        {
            for (int i = 0; i < team_hero_list.Length; i++)
            {
                if (team_hero_list[i].btn_add == go || team_hero_list[i].btn_change == go || team_hero_list[i].btn_all_equip == go ||
                    team_hero_list[i].btn_add_bg == go || team_hero_list[i].equip_pos == go.transform.parent.parent.gameObject)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Scans rows in order and returns, also storing in equip_pos_index, the slot number j of
        /// the first GridItemEquip that is the clicked object's parent. The row itself is not
        /// returned, so slot 2 in any row gives 2. Returns -1 when nothing matches.
        /// </summary>
        private int EquipShipPos(GameObject go)
        {
            for (int i = 0; i < team_hero_list.Length; i++)
            {
                GridItemEquip[] item_equip_list = team_hero_list[i].equip_pos.GetComponentsInChildren<GridItemEquip>();
                for (int j = 0; j < item_equip_list.Length; j++)
                {
                    if (go.transform.parent.gameObject == item_equip_list[j].gameObject)
                    {
                        equip_pos_index = j;
                        return j;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Row i shows position i, so team_hero_list must be at least as long as pos; hero_postion
        /// always equals i.
        /// </summary>
        private void FreshData(List<LineUpPos> pos)
        {
            int hero_postion = 0;
            for (int i = 0; i < pos.Count; i++, hero_postion++)
            {
                GridHero grid_hero;
                if (team_hero_list[hero_postion].tf_grid_hero_icon.childCount == 0)
                {
                    grid_hero = UICommon.InstantiatePrefabGameObject(slot_grid_hero_obj, team_hero_list[hero_postion].tf_grid_hero_icon, 1.2f).GetComponent<GridHero>();
                }
                else
                {
                    grid_hero = team_hero_list[hero_postion].tf_grid_hero_icon.GetChild(0).GetComponent<GridHero>();
                }

                grid_hero.gameObject.SetActive(false);
                grid_hero.DisplayElement = true;
                grid_hero.DisplayTalentLevel = true;
                grid_hero.BindHero(pos[i].Hero);

                if (pos[i].Hero == null)
                {
                    team_hero_list[hero_postion].go_control_set.SetActive(false);
                }
                else
                {
                    team_hero_list[hero_postion].go_control_set.SetActive(true);
                }

                // Inactive slots are included. Each slot reads Equips at the int value of its
                // equipment type, not at its child order. A slot whose type lies past the end of
                // Equips is left as it was, so with 4 entries a slot typed 5 is skipped.
                GridItemEquip[] equips = team_hero_list[hero_postion].equip_pos.GetComponentsInChildren<GridItemEquip>(true);
                for (int j = 0; j < equips.Length; j++)
                {
                    int index = (int)equips[j].eequiptype;
                    if (index >= pos[i].Equips.Count)
                    {
                        continue;
                    }

                    if (pos[i].Equips[index] == null)
                    {
                        equips[j].Empty = true;
                        equips[j].BindData(null);

                    }
                    else
                    {
                        equips[j].Empty = false;
                        equips[j].BindData(pos[i].Equips[index]);
                        equips[j].gameObject.SetActive(true);
                    }
                }

                // Hero labels are only written when a hero is present; an empty position leaves
                // their previous text in place.
                if (pos[i].Hero != null)
                {
                    team_hero_list[hero_postion].lb_combat_power.text = pos[i].GetCombatPower().ToString();
                    team_hero_list[hero_postion].lb_hero_level.text = pos[i].Hero.RawInfo.level.ToString();
                    team_hero_list[hero_postion].lb_hero_name.text = pos[i].Hero.Name;
                    UICommon.SetHeroNameAddColor(team_hero_list[hero_postion].lb_hero_name, pos[i].Hero.heroRecord, pos[i].Hero.RawInfo.talent_level);
                    UICommon.SetWakeNum(pos[i].Hero, team_hero_list[hero_postion].lb_wake_level);
                    HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(pos[i].Hero.RawInfo.id);
                    team_hero_list[hero_postion].sp_occupation.spriteName = heroRecord != null ? heroRecord.occupation_icon : string.Empty;
                }

                team_hero_list[hero_postion].btn_add.SetActive(pos[i].Hero == null);
                team_hero_list[hero_postion].btn_change.SetActive(pos[i].Hero != null);
            }
        }

        /// <summary>
        /// A row that already has any GridItemEquip child, inactive ones included, is skipped, so
        /// repeated Open calls add no duplicates. New slots are made at scale 0.6 and typed in
        /// column order through equip_display_pos_2_type. Their icon clicks go to EquipItemClick,
        /// and the row's UIGrid is repositioned afterwards.
        /// </summary>
        private void CreatEquipGrid()
        {
            for (int i = 0; i < team_hero_list.Length; i++)
            {
                if (team_hero_list[i].equip_pos.GetComponentsInChildren<GridItemEquip>(true).Length > 0)
                {
                    continue;
                }
                for (int j = 0; j < 6; ++j)
                {
                    GridItemEquip grid = UICommon.InstantiatePrefabGameObject(slot_equip_obj, team_hero_list[i].equip_pos.transform, 0.6f).GetComponent<GridItemEquip>();
                    grid.DisplayLevel = false;
                    grid.DisPlayInnerFrame = true;
                    EquipItemType equip_item_type = equip_display_pos_2_type[(EquipDisplayPosKind)j];
                    grid.eequiptype = equip_item_type;
                    grid.script_bg.spriteName = Atlas.Sprite.equip_types[(int)equip_item_type];
                    grid.BindData(null);
                    grid.gameObject.SetActive(true);
                    grid.IconClick = EquipItemClick;
                }
                team_hero_list[i].equip_pos.GetComponent<UIGrid>().Reposition();
            }
        }

        /// <summary>
        /// Serializable so each row's references can be assigned in the inspector.
        /// </summary>
        [Serializable]
        public class TeamHero
        {
            public GameObject btn_add;
            public GameObject btn_all_equip;
            public GameObject btn_change;
            public GameObject equip_pos;
            public Transform tf_grid_hero_icon;
            public UILabel lb_hero_name;
            public UILabel lb_wake_level;
            public UILabel lb_hero_level;
            public UILabel lb_combat_power;
            public UISprite sp_occupation;
            public GameObject go_control_set;
            public GameObject btn_add_bg;
        }
    }

    /// <summary>
    /// One row of the equipment picker. grid_equip is created by SetupPrefabGameObject and must
    /// exist before BindData runs; CurEquip is the equipment already in the slot being edited.
    /// </summary>
    public class BlackIronCarSelectHeroEquipItem : SlotTypeBase
    {
        private GridItemEquip grid_equip;
        public Transform equip_pos;
        public UILabel lb_equip_name;
        public UILabel lb_qianghua;
        public UILabel lb_jinglian;
        public GameObject btn_choose;
        public GameObject btn_unload;
        public UIWidget widget;
        public UILabel lb_desc_tips;

        public EquipItemAdapter CurEquip { set; get; }

        public EquipItemAdapter EquipAdapter
        {
            get { return GridData as EquipItemAdapter; }
        }

        public override UIWidget ElementBG { get { return widget; } }

        public UIEventListener.VoidDelegate GetClick
        {
            set { UIEventListener.Get(btn_choose).onClick = value; }
        }

        public UIEventListener.VoidDelegate unLoadClick
        {
            set { UIEventListener.Get(btn_unload).onClick = value; }
        }

        /// <summary>
        /// True shows the choose button and hides the unload button.
        /// </summary>
        public bool ChooseOrUnload
        {
            set
            {
                btn_choose.SetActive(value);
                btn_unload.SetActive(!value);
            }
        }

        /// <summary>
        /// data must be an EquipItemAdapter; otherwise EquipAdapter is null and the first access
        /// fails. Holy equipment shows its refine level first and its solid level second, with the
        /// second label always visible. Other equipment shows the solid level first and the refine
        /// level only at quality 2 or higher.
        /// </summary>
        public override bool BindData(System.Object data)
        {
            GridData = data;
            lb_equip_name.text = EquipAdapter.Name;
            UICommon.NewSetLabelColorHasEffect(EquipAdapter.Record.quality, lb_equip_name);

            if (EquipAdapter.IsHoly)
            {
                lb_qianghua.text = string.Format(Locale.Text.holy_refine_level_, EquipAdapter.Info.refine_level);
                lb_jinglian.gameObject.SetActive(true);
                lb_jinglian.text = string.Format(Locale.Text.holy_solid_level, EquipAdapter.Info.solid_level);
            }
            else
            {
                lb_qianghua.text = string.Format(Locale.Text.solid_level, EquipAdapter.Info.solid_level);
                lb_jinglian.gameObject.SetActive(EquipAdapter.Record.quality >= 2);
                lb_jinglian.text = string.Format(Locale.Text.refine_level, EquipAdapter.Info.refine_level);
            }
            // The adapter already in the slot gets the unload button and every other one the
            // choose button; both buttons lead to the panel's EquipItemClick.
            ChooseOrUnload = CurEquip == EquipAdapter ? false : true;
            // The tip shows when this bag grid_index is already used in the current transport
            // line-up.
            lb_desc_tips.gameObject.SetActive(LineUpManager.isEquipOnLineUp(TransportManager.Instance.ListLineUpAdjust.GetLineUpInfoMessage(), EquipAdapter.Info.grid_index));
            grid_equip.BindData(data);
            grid_equip.DisplayElementFlag = true;
            grid_equip.DisplayLevel = false;
            return true;
        }

        public void SetupPrefabGameObject(GameObject equip_prafeb)
        {
            grid_equip = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>(equip_prafeb, equip_pos, 0.6f);
        }
    }

    /// <summary>
    /// Equipment picker for one slot: Open stores the slot type, hero position and current adapter,
    /// sets up an infinite scroll view, and fills it from the bag.
    /// </summary>
    sealed class BlackIronCarSelectHeroEquipPanel : Panel
    {
        public ContainerScrollView equip_scroll_view;
        public GameObject btn_close;
        public Transform tf_flag;
        public GameObject obj_select_equip;

        private GameObject slot_equip_grid_obj;
        private int equip_pos_index;
        private int hero_pos_index;
        private EquipItemAdapter adapter_;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            equip_scroll_view.SetCanScrollFlag(tf_flag);

            slot_equip_grid_obj = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;

            UIEventListener.Get(btn_close).onClick = delegate(GameObject a)
            {
                Show = false;
            };
        }

        /// <summary>
        /// Runs for each new scroll element: builds its inner equipment icon and sends both buttons
        /// to EquipItemClick. It also records the current adapter so BindData can choose between
        /// the choose and unload buttons.
        /// </summary>
        public void InfiniteElementNewCallbackTransportEquip(ContainerElementTypeBase element)
        {
            BlackIronCarSelectHeroEquipItem item = (BlackIronCarSelectHeroEquipItem)element;
            item.SetupPrefabGameObject(slot_equip_grid_obj);
            item.GetClick = EquipItemClick;
            item.unLoadClick = EquipItemClick;
            item.CurEquip = adapter_;
        }

        /// <summary>
        /// Orders by the padded strings from SlotEquipName, so priorities compare as numbers; both
        /// arguments are used as EquipItemAdapters.
        /// </summary>
        private int SortTransportEquip(System.Object left, System.Object right)
        {
            EquipItemAdapter left_equip_adapter = left as EquipItemAdapter;
            EquipItemAdapter right_equip_adapter = right as EquipItemAdapter;
            string slot_left_name = SlotEquipName(left_equip_adapter);
            string slot_right_name = SlotEquipName(right_equip_adapter);
            return slot_left_name.CompareTo(slot_right_name);
        }

        /// <summary>
        /// equip_pos_index_ carries an EquipItemType value from the clicked slot, and ShowEquip
        /// compares it directly with Record.type.
        /// </summary>
        public void Open(int equip_pos_index_ , int hero_pos_index_, EquipItemAdapter adapter)
        {
            Show = true;
            equip_pos_index = equip_pos_index_;
            hero_pos_index = hero_pos_index_;
            adapter_ = adapter;
            equip_scroll_view.Init(obj_select_equip);
            equip_scroll_view.SetCanScrollFlag(tf_flag);
            equip_scroll_view.InfiniteElementNewCallbackEvent = this.InfiniteElementNewCallbackTransportEquip;
            equip_scroll_view.InfiniteElemenetSortFunc = this.SortTransportEquip;
            equip_scroll_view.SetInfiniteMode();
            ShowEquip();
        }

        /// <summary>
        /// Keeps bag equipment that is valid, not flagged removed, passes the All filter and
        /// matches the slot type. Weapons tied to an occupation other than -1 are kept only when
        /// they match the hero at hero_pos_index. With no hero there, or no hero record, such
        /// weapons are kept.
        /// </summary>
        private void ShowEquip()
        {
            equip_scroll_view.HideAll();
            List<System.Object> list = new List<System.Object>();
            foreach (EquipItemAdapter item in ItemManager.Instance.Equips.Values)
            {
                if (item == null || !item.Valid || item.Info.remove_flag)
                {
                    continue;
                }
                BagEquipFilter bagEquipFilter = new BagEquipFilter();
                bagEquipFilter.FilterType = BagEquipFilter.BagEquipFilterType.All;
                if (!item.Valid || item.Info.remove_flag)
                {
                    continue;
                }
                if (bagEquipFilter.IsFilterOut(item))
                {
                    continue;
                }
                if (item.Record.type != equip_pos_index)
                {
                    continue;
                }
                if (item.Record.type == (int)EquipItemType.WEAPON && item.Record.occupation != -1)
                {
                    List<LineUpPos> pos_list = TransportManager.Instance.ListLineUpAdjust.GetProxy().ListUpHeroList();
                    UserHero hero = pos_list[hero_pos_index].Hero;
                    if (hero != null)
                    {
                        HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
                        if (heroRecord != null && heroRecord.occupation != item.Record.occupation)
                        {
                            continue;
                        }
                    }
                }
                list.Add(item);
            }

            equip_scroll_view.SetDataList(list, 0);
        }

        /// <summary>
        /// Choose and unload both end here, and ChangeEquip on the add-hero panel decides between
        /// putting on and taking off. If that panel is not open nothing changes, but the line-up
        /// info is still read and the picker closes.
        /// </summary>
        private void EquipItemClick(GameObject go)
        {
            BlackIronCarSelectHeroEquipItem equip_item = go.GetComponentInParent<BlackIronCarSelectHeroEquipItem>();
            if (equip_item == null)
            {
                return;
            }
            if (UIManager.Instance.IsPanelExist<BlackIronCarSelectAddHeroPanel>())
            {
                UIManager.Instance.GetPanel<BlackIronCarSelectAddHeroPanel>().ChangeEquip(equip_item.EquipAdapter);
            }
            TransportManager.Instance.ListLineUpAdjust.GetLineUpInfoMessage();
            Show = false;
        }

        /// <summary>
        /// The conditional binds before the addition, so the current adapter gets
        /// CustomPriorityFactor and any other gets 0 + DefaultPriority. Padding to 10 digits makes
        /// string order follow numeric order for non-negative values. For example, 7 gives
        /// slot0000000007 and 42 gives slot0000000042, and the first sorts before the second.
        /// </summary>
        public string SlotEquipName(EquipItemAdapter adapter)
        {
            return string.Format("slot{0:D10}", adapter_ == adapter ? EquipItemAdapter.CustomPriorityFactor : 0 + adapter.DefaultPriority);
        }
    }
}
