/*
 * Shows a hero in a team line-up slot: portrait, attributes, fate badges with tooltips, six
 * equipment slots and the team's heroes as switchable squares. A local LineUpAdjust is attached to
 * the team's proxy, and every refresh re-reads the slot at HeroLineUpIndex from it. Clicking a
 * team square moves HeroLineUpIndex to that hero's slot and refreshes. Equipment clicks open
 * detail or selection panels, and the two one-tap buttons change equipment through the local
 * adjust or a direct network message. Line-up and item events re-run the refresh and red points
 * until the panel is destroyed.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using table;
using DorneLix.Adam;
using DorneLix.UI.Strengthen;
using proto;

namespace DorneLix.UI {
    public class NewHeroOnLineDetailPanel : Panel {
        public GameObject closeBtn;
        public DorneLix.UI.Strengthen.HeroPane heroPane;

        public GameObject heroDetail;
        public GameObject heroSolidBtn;
        public GameObject solidRed;

        public UIGrid gridEquip;
        public GameObject equipItem;
        public GameObject suitChangeBtn;
        public GameObject suitChangeRed;
        public GameObject equipSolidBtn;
        public GameObject equipSolidRed;

        public HeroAttrs heroAttrs;
        public UserFatalism[] fatalisms;
        public UIGrid fatagrid;
        public GameObject none_fata;

        public UIGrid gridHero;
        private GameObject gridHeroRectangle;
        private GameObject gridEquipTemp;

        /// <summary>
        /// The team index and slot index drive every proxy lookup; lineUpPos caches the slot last
        /// read from the attached proxy.
        /// </summary>
        int TeamIndex = 0;
        int HeroLineUpIndex = 0;
        LineUpPos lineUpPos;

        private List<GridHeroSquare> heroItems = new List<GridHeroSquare>();
        private List<NewHeroOnlineEquipItem> equipItems = new List<NewHeroOnlineEquipItem>();
        private Dictionary<EquipItemType, int> m_equip_sort_dic = new Dictionary<EquipItemType, int>();
        private LineUpAdjust lineup_adjust_ = new LineUpAdjust();
        /// <summary>
        /// Id of the hero currently displayed, used to stop its voice before switching and to find
        /// it for red points; -1 until the first hero is shown.
        /// </summary>
        private int showing_hero_id = -1;

        /// <summary>
        /// Both prefab paths are requested here and must match the paths read back with GetLoadRes
        /// in OnEventSetup.
        /// </summary>
        protected override void OnLoadRes() {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
        }

        /// <summary>
        /// Builds six equipment items and four hero squares once; their counts fix how many slots
        /// RefreshEquips and RefreshLineUp fill. AddTips runs here so every badge has a tip before
        /// RefreshUserData writes its text.
        /// </summary>
        protected override void OnEventSetup() {
            gridHeroRectangle = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            gridEquipTemp = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square") as GameObject;

            UIEventListener.Get(closeBtn).onClick += OnCloseClick;
            UIEventListener.Get(heroDetail).onClick += OnHeroClick;
            UIEventListener.Get(heroSolidBtn).onClick += OnHeroSolidBtnClick;
            UIEventListener.Get(suitChangeBtn).onClick += OnSuitChangeBtnClick;
            UIEventListener.Get(equipSolidBtn).onClick += OnEquipSolidBtnClick;

            for (int i = 0; i < 6; i++) {
                NewHeroOnlineEquipItem item = UICommon.InstantiatePrefabToHolder(equipItem, gridEquip.transform)
                    .GetComponent<NewHeroOnlineEquipItem>();
                item.CloneItem(gridEquipTemp);
                item.gridEquip.IconClick = EquipDetailClick;
                equipItems.Add(item);
            }
            gridEquip.Reposition();
            for (int i = 0; i < 4; i++) {
                GridHeroSquare item = UICommon.InstantiatePrefabToHolder(gridHeroRectangle.gameObject, gridHero.transform)
                                         .GetComponent<GridHeroSquare>();
                heroItems.Add(item);
            }
            gridHero.Reposition();
            for (int i = 0; i < fatalisms.Length; i++) {
                fatalisms[i].AddTips();
            }

            // Maps each equipment type to the name its grid item receives in RefreshEquips; the
            // six keys cover the six items created above.
            m_equip_sort_dic = new Dictionary<EquipItemType, int>
                {
                    { EquipItemType.EQUIP_TYPE_WEAPON,4  },
                    { EquipItemType.EQUIP_TYPE_ARMOR ,0 },
                    { EquipItemType.EQUIP_TYPE_CAP,   1},
                    { EquipItemType.EQUIP_TYPE_BOOT,  2},
                    { EquipItemType.EQUIP_TYPE_MEDAL, 5},
                    { EquipItemType.EQUIP_TYPE_HORSE, 3},
                };

            GameEvent.Subscribe(GameEvent.HeroWakeLevelUp, RefreshUpRed);
            GameEvent.Subscribe(GameEvent.LineUpInfo, RefreshHeroData);
            GameEvent.Subscribe(GameEvent.ItemChange, RefreshUpRed);
            
        }

        protected override void OnDestroy() {
            GameEvent.Unsubscribe(GameEvent.HeroWakeLevelUp, RefreshUpRed);
            GameEvent.Unsubscribe(GameEvent.LineUpInfo, RefreshHeroData);
            GameEvent.Unsubscribe(GameEvent.ItemChange, RefreshUpRed);
        }

        /// <summary>
        /// Updates the hero's strengthen red point and each team square's red point from the local
        /// proxy. Nothing happens when no hero is shown yet or the shown hero is not found.
        /// </summary>
        private void RefreshUpRed(int e, object[] p) {
            UserHero user_hero = HeroManager.Instance.GetUserHeroByID(showing_hero_id);
            if (user_hero != null) {
                solidRed.gameObject.SetActive(user_hero.HeroHasSomethingToDo(true));
                List<LineUpPos> list = lineup_adjust_.GetProxy().ListUpHeroList();
                for (int i = 0; i < heroItems.Count; ++i) {
                    if (list.Count > i && list[i].Hero != null) {
                        heroItems[i].ShowRed = list[i].Hero != null && list[i].IsRedPointOn(lineup_adjust_, true, true, true, true, 0, true, -1, true);
                    }
                }
            }
        }

        private void RefreshHeroData(int e, object[] p) {
            RefreshUserData();
        }

        /// <summary>
        /// Team and slot indexes are stored before the proxy is attached, since
        /// RefreshLocalLineUpProxy reads both.
        /// </summary>
        public void Open(int teamIndex, int heroLineUpIndex) {
            heroPane.playEnteringClips = true;
            heroPane.Open();
            Show = true;
            TeamIndex = teamIndex;
            HeroLineUpIndex = heroLineUpIndex;
            RefreshLocalLineUpProxy();
            RefreshUserData();
        }
        /// <summary>
        /// Stops the voice of the hero in the current slot when the panel hides; an empty or
        /// missing slot needs nothing stopped.
        /// </summary>
        protected override void OnInvisible() {
            lineUpPos = lineup_adjust_.GetProxy().GetLineUpPos(HeroLineUpIndex);
            if (lineUpPos == null) {
                return;
            }
            UserHero hero = lineUpPos.Hero;
            if (hero == null) {
                return;
            }
            HeroManager.Instance.StopHeroSound(hero.heroRecord.id);
        }

        #region 英雄数据

        /// <summary>
        /// Re-attaches the adjust helper to the proxy of the current team, then caches the slot at
        /// HeroLineUpIndex from it.
        /// </summary>
        public void RefreshLocalLineUpProxy() {
            lineup_adjust_.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(TeamIndex));
            lineUpPos = lineup_adjust_.GetProxy().GetLineUpPos(HeroLineUpIndex);
        }

        /// <summary>
        /// Returns early for a missing slot, and leaves the view unchanged for an empty one. The
        /// previous hero's voice is stopped before showing_hero_id is replaced.
        /// </summary>
        private void RefreshUserData() {
            lineUpPos = lineup_adjust_.GetProxy().GetLineUpPos(HeroLineUpIndex);
            if (lineUpPos == null) {
                return;
            }
            HeroManager.Instance.StopHeroSound(showing_hero_id);
            UserHero hero = lineUpPos.Hero;
            if (hero != null) {
                table.HeroRecord tb_hero = hero.heroRecord;
                if (tb_hero != null) {
                    showing_hero_id = hero.RawInfo.id;
                    heroPane.UpdateContent(hero);
                    RefreshChangeHeroData();
                    // fate_count holds the index of the last filled badge, so it starts at -1.
                    // Fate ids without a table record are skipped without using a badge.
                    int fate_count = -1;
                    for (int i = 0; i < tb_hero.fate_id.Count; ++i) {
                        HeroFateRecord tb_fate = TableManager.Instance.hero_fate_.GetRecord(tb_hero.fate_id[i]);
                        if (tb_fate == null) {
                            continue;
                        }
                        ++fate_count;
                        if (fatalisms.Length <= fate_count) {
                            break;
                        }

                        bool is_activated = hero.IsFateActive(tb_fate.id);
                        if (is_activated) {
                            fatalisms[fate_count].fatalisName.text = DorneLix.Table.StringTable.getValue(tb_fate.name);
                        }
                        else {
                            fatalisms[fate_count].fatalisName.text =
                                StringExt.BBCodeGreyscaled(DorneLix.Table.StringTable.getValue(tb_fate.name));
                        }
                        // Sprite index 0 is used for an active fate and index 1 for an inactive
                        // one.
                        fatalisms[fate_count].bg.spriteName = Atlas.Sprite.fate_bg[is_activated ? 0 : 1];
                        fatalisms[fate_count].tip.tipsText = string.Format("{0}:{1}", DorneLix.Table.StringTable.getValue(tb_fate.name), string.Format(DorneLix.Table.StringTable.getValue(tb_fate.desc), tb_fate.GetHeroFateName()));
                    }
                    // Equipment fates continue in the badges after the hero fates, but only when
                    // at least one badge remains free.
                    if (fatalisms.Length > fate_count + 1) {
                        for (int i = 0; i < tb_hero.fate_equip_id.Count; ++i) {
                            HeroFateRecord tb_fate = TableManager.Instance.hero_fate_.GetRecord(tb_hero.fate_equip_id[i]);
                            if (tb_fate == null) {
                                continue;
                            }
                            ++fate_count;
                            if (fatalisms.Length <= fate_count) {
                                break;
                            }

                            bool is_activated = hero.IsEquipFateActive(tb_fate);
                            if (is_activated) {
                                fatalisms[fate_count].fatalisName.text = DorneLix.Table.StringTable.getValue(tb_fate.name);
                            }
                            else {
                                fatalisms[fate_count].fatalisName.text =
                                StringExt.BBCodeGreyscaled(DorneLix.Table.StringTable.getValue(tb_fate.name));
                            }
                            fatalisms[fate_count].bg.spriteName = Atlas.Sprite.fate_bg[is_activated ? 0 : 1];
                            fatalisms[fate_count].tip.tipsText = string.Format(tb_fate.Description(true), tb_fate.GetEquipFateName());
                        }
                    }
                    // After the loops fate_count is the last filled index, so badges 0 through
                    // fate_count are shown. For example, two hero fates and one equipment fate
                    // give fate_count 2 and show badges 0, 1 and 2.
                    none_fata.gameObject.SetActive(fate_count < 4);
                    for (int i = 0; i < fatalisms.Length; i++) {
                        fatalisms[i].bg.gameObject.SetActive(fate_count >= i);
                    }
                    fatagrid.Reposition();
                }
            }
        }

        /// <summary>
        /// Finds the slot whose hero has the clicked square's hero record id. If none matches,
        /// HeroLineUpIndex keeps its value and the current slot is simply refreshed.
        /// </summary>
        private void ChangeHero(GameObject go) {
            GridHeroSquare item = go.GetComponentInParent<GridHeroSquare>();
            if (item == null) {
                return;
            }
            if (item.hero == null) {
                return;
            }
            var li = lineup_adjust_.GetProxy().ListUpHeroList();
            for (int i = 0; i < li.Count; i++) {
                if (li[i].Hero != null && li[i].Hero.heroRecord.id == item.hero.heroRecord.id) {
                    HeroLineUpIndex = li[i].lineup_pos_index;
                    break;
                }
            }
            lineUpPos = lineup_adjust_.GetProxy().GetLineUpPos(HeroLineUpIndex);
            RefreshLocalLineUpProxy();
            RefreshUserData();
        }

        /// <summary>
        /// Expects lineUpPos to hold a hero; RefreshUserData calls it only after checking that. The
        /// two red points differ only in the flags passed to IsRedPointOn.
        /// </summary>
        public void RefreshChangeHeroData() {
            heroAttrs.ShowAttr(lineUpPos.Hero,TeamIndex);
            solidRed.gameObject.SetActive(lineUpPos.Hero.HeroHasSomethingToDo(true));
            suitChangeRed.gameObject.SetActive(lineUpPos.IsRedPointOn(lineup_adjust_,false,false,false,false,HeroLineUpIndex,true,-1,false));
            equipSolidRed.gameObject.SetActive(lineUpPos.IsRedPointOn(lineup_adjust_,false,true,false,false,HeroLineUpIndex,false,-1,false));
            RefreshEquips();
            RefreshLineUp();
        }

        /// <summary>
        /// Re-attaches the proxy so the squares reflect the latest team. The first four line-up
        /// entries fill the squares, and squares without an entry or without a hero are cleared.
        /// Each square is drawn from the hero that HeroManager returns for the slot hero's record
        /// id.
        /// </summary>
        private void RefreshLineUp() {
            lineup_adjust_.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(TeamIndex));
            var li = lineup_adjust_.GetProxy().ListUpHeroList();
            for (int i = 0; i < heroItems.Count; ++i) {
                if (li.Count > i && li[i].Hero != null) {
                    UserHero hero = HeroManager.Instance.GetUserHeroByID(li[i].Hero.heroRecord.id);
                    heroItems[i].ShowRed = li[i].Hero != null && li[i].IsRedPointOn(lineup_adjust_, true, true, true, true, 0, true, -1, true);
                    heroItems[i].ShowHeroData(hero);
                    heroItems[i].IconClick = ChangeHero;
                }
                else {
                    heroItems[i].ShowHeroData(null);
                }
            }
        }
        #endregion

        #region 装备
        /// <summary>
        /// Slot i is read as the equipment type with value i and the item is renamed to that type's
        /// entry in the sort map. lineUpPos.Equips needs at least six entries, and each index must
        /// be a key of the map, or the lookups throw.
        /// </summary>
        private void RefreshEquips() {
            for (int i = 0; i < equipItems.Count; ++i) {
                EquipItemAdapter equip = lineUpPos.Equips[i];
                equipItems[i].gameObject.SetActive(true);
                equipItems[i].ShowData(equip, i, lineUpPos, lineup_adjust_);
                equipItems[i].name = m_equip_sort_dic[(EquipItemType)i].ToString();
            }

            gridEquip.repositionNow = true;
            gridEquip.Reposition();
        }
        #endregion
        #region UI事件
        private void OnCloseClick(GameObject go) {
            Show = false;
        }

        /// <summary>
        /// Opens the general detail panel for the shown hero in owned mode, so it looks the hero up
        /// by its raw id.
        /// </summary>
        private void OnHeroClick(GameObject go) {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(
                        delegate(Panel p) {
                            NewHeroDetailPanel heroPanel = p as NewHeroDetailPanel;
                            heroPanel.Open(lineUpPos.Hero.RawInfo.id, false);
                        }, false));

        }

        /// <summary>
        /// Hands the team and slot indexes, rather than a hero, to the strengthen panel.
        /// </summary>
        private void OnHeroSolidBtnClick(GameObject go) {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>(
                        delegate(Panel p) {
                            NewHeroStrengthenPanel heroStrenthenPanel = p as NewHeroStrengthenPanel;
                            heroStrenthenPanel.Open(TeamIndex, HeroLineUpIndex);
                        }, false));
        }
        /// <summary>
        /// 一键换装
        /// </summary>
        private void OnSuitChangeBtnClick(GameObject go) {
            // An empty or closed slot gets a notice instead. Equip-all is applied to the local
            // adjust and sent to the server only when it returns OK.
            LineUpPos pos = lineUpPos;
            if (pos != null) {
                if (!pos.isOpen || !pos.IsValid()) {
                    UIManager.Instance.Notice(DorneLix.Locale.Text.lineup_hero_not_select,null);
                    return;
                }
                LineUpAdjustRet ret = lineup_adjust_.HeroEquipAll(pos.lineup_pos_index);
                if (ret == LineUpAdjustRet.OK) {
                    lineup_adjust_.Sync2Server();
                }
            }
        }

        /// <summary>
        /// 一键装备
        /// </summary>
        private void OnEquipSolidBtnClick(GameObject go) {
            if (!UserManager.Instance.IsFuncOpen(default(FunctionID), true))
                return;

            // When every equipment entry is null, and also when the list is empty, the player gets
            // a notice instead of a request. Otherwise one fast-use message carrying the slot and
            // team indexes is sent.
            List<EquipItemAdapter> equips = lineUpPos.Equips;
            int count = 0;
            for (int i = 0; i < equips.Count; i++) {
                if(equips[i] == null) {
                    count += 1;
                }
            }
            if(count == equips.Count) {
                UIManager.Instance.Notice(DorneLix.Locale.Text.s_EquipLineUpNone, null);
                return;
            }

            MSG_CS_EquipItemOper csMsg = new MSG_CS_EquipItemOper();
            csMsg.type = EquipItemOperType.ITEM_OPER_TYPE_FAST_USE;
            csMsg.hero_lineup_pos = HeroLineUpIndex;
            csMsg.lineup_index = TeamIndex;
            DorneLix.Network.NetworkManager.Instance.SendMessage(csMsg);
        }
        /// <summary>
        /// A filled slot opens the equipment detail panel for that item. An empty slot opens the
        /// equipment selection panel for its type, except the medal slot, which opens nothing.
        /// </summary>
        private void EquipDetailClick(GameObject go) {
            NewHeroOnlineEquipItem selectItem = go.GetComponentInParent<NewHeroOnlineEquipItem>();
            if (selectItem != null) {
                if (selectItem.adapter != null) {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewEquipDetailPanel>(
                        delegate(Panel p) {
                            NewEquipDetailPanel equipDetailPanel = p as NewEquipDetailPanel;
                            equipDetailPanel.Open(TeamIndex, HeroLineUpIndex, selectItem.equipOnLineIndex,selectItem.adapter,true,NewEquipDetailPanel.EquipFuncType.SOLID);
                        }, false));

                } else {
                    if (selectItem.equipOnLineIndex == (int)EquipItemType.EQUIP_TYPE_MEDAL) {
                        return;
                    }
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewOnLineHeroEquipSelectPanel>(
                        delegate(Panel p) {
                            NewOnLineHeroEquipSelectPanel equipSelectPanel = p as NewOnLineHeroEquipSelectPanel;
                            if (equipSelectPanel) {
                                equipSelectPanel.Open(TeamIndex, HeroLineUpIndex, (EquipItemType)selectItem.equipOnLineIndex);
                            }
                        }, false));
                }

            }

        }
        #endregion
    }
}
