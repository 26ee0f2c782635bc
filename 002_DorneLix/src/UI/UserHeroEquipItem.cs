/*
 * Shows one hero slot of a team lineup: the hero icon, power, name, red-dot hints and five
 * equipment icons, with buttons to equip all, strengthen and open detail panels. CloneItem must
 * run once first to wire the buttons and spawn the icons; ShowData then stores the team index,
 * lineup position and hero and calls ResfreshData. Each refresh attaches lineup_adjust_ to the
 * team's lineup proxy and reads lineUpPos from it, and the click handlers later edit that same
 * adjust object and sync it to the server. Power gains within the same team are animated by a
 * coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using table;
using proto;
using DorneLix.Network;
using GodLesson;
using DorneLix.Locale;
using DorneLix.Wantset;
using DorneLix.Table;

namespace DorneLix.UI {

    public class UserHeroEquipItem : MonoBehaviour {

        public UIButton strengthenBtn;
        public UIButton equipSolidBtn;
        public GameObject strengthenRed;
        public GameObject equipSolidRed;
        public GameObject heroPowerBg;
        public GameObject MainHeroBg;
        public UILabel strengthenText;
        public UILabel equipSolidText;
        public Transform heroHolder;
        public UILabel heroPower;
        public UILabel heroName;
        public UIGrid gridEquip;

        /// <summary>
        /// 当前编队下标
        /// </summary>
        private int teamIndex;
        /// <summary>
        /// 当前英雄在编队中的下标
        /// </summary>
        private int heroLineUpIndex;

        private UserHero userHero;

        private GridHeroSquare heroSlot;

        /// <summary>
        /// Team and power from the previous refresh; -1 means none yet, so the first refresh of a
        /// team sets the power text without animating.
        /// </summary>
        private int lastTeamIndex = -1;

        private int beforePower = -1;

        private LineUpPos lineUpPos;

        /// <summary>
        /// Filled by CloneItem with five icons, one for each shown equip slot, in creation order.
        /// </summary>
        private List<NewHeroOnlineEquipItem> equipItems = new List<NewHeroOnlineEquipItem>();

        LineUpAdjust lineup_adjust_ = new LineUpAdjust();

        /// <summary>
        /// 用来对应装备位置对应的tag显示顺序
        /// </summary>
        private Dictionary<EquipItemType, int> mEquipSortDic = new Dictionary<EquipItemType, int>();

        void Awake()
        {
            // The key order here sets which equip type each icon shows; EquipDanyao is in the map
            // but RefreshEquips skips it, leaving five types for five icons.
            mEquipSortDic = new Dictionary<EquipItemType, int>()
            {
                {EquipItemType.EquipFist,0},
                {EquipItemType.EquipHelmet,1},
                {EquipItemType.EquipArmour,2},
                {EquipItemType.EquipWeapon,3},
                {EquipItemType.EquipShoe,4},
                {EquipItemType.EquipDanyao,5},
            };
        }

        public void CloneItem(GameObject go, GameObject gridEquipTemp, GameObject linp_up_hero)
        {
            UIEventListener.Get(strengthenBtn.gameObject).onClick = OnStrengthenBtnClick;
            UIEventListener.Get(equipSolidBtn.gameObject).onClick = OnEquipSolidBtnClick;

            // The hero icon is spawned at 0.6 scale; clicking it opens the hero strengthen panel.
            heroSlot = UICommon.InstantiatePrefab(linp_up_hero, heroHolder, 0.6f, 0, 0).GetComponent<GridHeroSquare>();
            heroSlot.IconClick = OnHeroDetailClick;

            // Exactly five icons are created, and icon i gets the i-th equip-type background
            // sprite.
            for (int i = 0; i < 5; i++)
            {
                NewHeroOnlineEquipItem new_hero_online_equip_item = UICommon.InstantiatePrefabToHolder(go, this.gridEquip.transform, 0.8f, 0, 0).GetComponent<NewHeroOnlineEquipItem>();
                new_hero_online_equip_item.CloneItem(gridEquipTemp);
                new_hero_online_equip_item.gridEquip.IconClick = EquipDetailClick;
                new_hero_online_equip_item.SetEquipTypeBg(Atlas.Sprite.equip_type[i]);
                equipItems.Add(new_hero_online_equip_item);
            }
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="teamIndex"></param>
        /// <param name="heroLineUpIndex"></param>
        public void ShowData(int teamIndex, int heroLineUpIndex, UserHero userHero)
        {
            this.teamIndex = teamIndex;
            this.heroLineUpIndex = heroLineUpIndex;
            this.userHero = userHero;
            ResfreshData();
        }

        public void ResfreshData()
        {
            // Lineup index 0 marks the main hero, which gets its own background.
            if (this.heroLineUpIndex == 0)
                MainHeroBg.SetActive(true);
            else
                MainHeroBg.SetActive(false);
            // The proxy is refreshed first because RefreshEquips reads lineUpPos from it.
            RefreshLocalLineUpProxy();
            RefreshEquips();
           
        }
        /// <summary>
        /// 将阵型数据拷贝一份到本地
        /// </summary>
        private void RefreshLocalLineUpProxy()
        {
            // Reattaches on each refresh so lineUpPos reflects the team's current lineup.
            lineup_adjust_.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(teamIndex), true);
            lineUpPos = lineup_adjust_.GetProxy().GetLineUpPos(heroLineUpIndex);
        }

        private void RefreshEquips()
        {          
            // An empty slot blanks the icons, disables both buttons and stops here.
            if (userHero == null)
            {
                HideHeroInfo();
                return;
            }
            else
            {
                ShowHeroInfo();
            }
            heroSlot.ShowHeroData(userHero);

            gameObject.SetActive(true);
            int i = 0;
            // Walks equip types in the dictionary's order, skips EquipDanyao and stops once all
            // icons are filled; each icon takes the equipment at that type's index in
            // lineUpPos.Equips.
            foreach (EquipItemType equipItemType in mEquipSortDic.Keys)
            {
                if (i >= equipItems.Count)
                    break;
                if (equipItemType == EquipItemType.EquipDanyao)
                    continue;
                EquipItemAdapter adapter = lineUpPos.Equips[(int)equipItemType];
                equipItems[i].gameObject.SetActive(true);
                equipItems[i].ShowData(adapter, (int)equipItemType, lineUpPos, lineup_adjust_);
                equipItems[i].name = mEquipSortDic[(EquipItemType)i].ToString();
                i++;
            }
            // The two red dots call IsRedPointOn with different flag sets, one for equip-all and
            // one for strengthen.
            equipSolidRed.gameObject.SetActive(lineUpPos.IsRedPointOn(lineup_adjust_, false, false, false, false, heroLineUpIndex, true));
            strengthenRed.gameObject.SetActive(lineUpPos.IsRedPointOn(lineup_adjust_, false, true, false, false, heroLineUpIndex));
            gridEquip.repositionNow = true;
            gridEquip.Reposition();

            string hero_power_text_value = StringTable.getValue("D_HERO_POWER");
            if (userHero != null)
            {
                // A negative team index means no lineup, so the hero's own power is shown instead
                // of lineup power.
                if (teamIndex >= 0)
                {
                    int new_power = userHero.GetLineUpCombatPower(teamIndex);
                    // Animates only when the previous power is known, the team is unchanged and
                    // power rose; a drop or a team switch sets the text directly.
                    if (beforePower != -1 && beforePower < new_power && this.lastTeamIndex == teamIndex)
                    {
                        StartCoroutine(PlayPowerUpgrade(beforePower, new_power));
                    }
                    else
                    {
                        heroPower.text = hero_power_text_value + new_power;
                    }
                    beforePower = new_power;
                    lastTeamIndex = teamIndex;
                }
                else
                {
                    heroPower.text = hero_power_text_value + userHero.GetCombatPower();
                }
            }
            heroName.text = userHero.Name;
        }

        private void HideHeroInfo()
        {
            heroSlot.ShowHeroData(null);
            strengthenRed.gameObject.SetActive(false);
            equipSolidRed.gameObject.SetActive(false);
            heroName.gameObject.SetActive(false);
            heroPowerBg.gameObject.SetActive(false);
            strengthenBtn.isEnabled = false;
            equipSolidBtn.isEnabled = false;
            for (int i = 0; i < equipItems.Count; i++)
            {
                // Each icon is cleared with null data under the EquipDanyao type before its empty
                // look is applied.
                equipItems[i].ShowData(null, (int)EquipItemType.EquipDanyao, null, null);
                equipItems[i].ShowNullData();
            }
        }

        private void ShowHeroInfo()
        {
            heroName.gameObject.SetActive(true);
            heroPowerBg.gameObject.SetActive(true);
            strengthenBtn.isEnabled = true;
            equipSolidBtn.isEnabled = true;
        }

        /// <summary>
        /// 是否显示阵型的红点
        /// </summary>
        /// <param name="teamIndex"></param>
        /// <param name="heroLineUpIndex"></param>
        /// <returns></returns>
        public bool IsShowTagRedPoint(int teamIndex, int heroLineUpIndex, LineUpPos line_up_pos, LineUpAdjust lineupAdjust)
        {
            // A position with no hero never shows a red dot.
            if (line_up_pos.Hero == null)
            {
                return false;
            }
            return line_up_pos.IsRedPointOn(lineupAdjust, false, true, true, true, heroLineUpIndex, true, -1, true);
        }
        #region 功能按钮点击事件
        void OnEquipSolidBtnClick(GameObject go)
        {
            LineUpPos line_up_pos = lineUpPos;
            if (line_up_pos != null)
            {
                // A closed or invalid position only shows a notice.
                if (!line_up_pos.isOpen || !line_up_pos.IsValid())
                {
                    UIManager.Instance.Notice(Text.lineup_hero_not_select);
                    return;
                }

                LineUpAdjustRet ret = lineup_adjust_.HeroEquipAll(line_up_pos.lineup_pos_index, true, false, true);
                // Only an OK result is synced; any other result sends nothing.
                if (ret == LineUpAdjustRet.OK)
                {
                    lineup_adjust_.Sync2Server();
                }
            }
            gridEquip.Reposition();
        }

        /// <summary>
        /// 卸下所有装备
        /// </summary>
        public void OnEquipRemove()
        {
            LineUpPos line_up_pos = lineUpPos;
            if (line_up_pos != null)
            {
                lineup_adjust_.EquipRemove(line_up_pos.lineup_pos_index);
                lineup_adjust_.Sync2Server();
            }
            gridEquip.Reposition();
        }

        /// <summary>
        /// True only when a hero is shown and at least one icon holds equipment.
        /// </summary>
        public bool IsCanRemove()
        {
            if (userHero == null)
            {
                return false;
            }
            for (int i = 0; i < equipItems.Count; i++)
            {
                if (equipItems[i].adapter != null)
                {
                    return true;
                }
            }

            return false;
        }

        void OnStrengthenBtnClick(GameObject go)
        {
            // Stops if the hero upgrade function is not open.
            if (!UserManager.Instance.IsFuncOpen(FunctionID.HERO_UPGRADE, true))
            {
                return;
            }

            List<EquipItemAdapter> item_list = lineUpPos.Equips;
            int num = 0;
            for (int i = 0; i < item_list.Count; i++)
            {
                if (item_list[i] == null)
                {
                    num++;
                }
            }
            // When every slot is empty, including an empty Equips list, a notice is shown instead
            // of sending the strengthen request.
            if (num == item_list.Count)
            {
                UIManager.Instance.Notice(Text.s_EquipLineUpNone);
                return;
            }
            // The strengthen request carries the team index and the hero's lineup position.
            MSG_CS_EquipItemOper equip_oper = new MSG_CS_EquipItemOper();
            equip_oper.type = EquipItemOperType.EquipStrengthen;
            equip_oper.hero_lineup_pos = heroLineUpIndex;
            equip_oper.lineup_index = teamIndex;

            NetworkManager.Instance.SendMessage(equip_oper);
        }
        #endregion
        #region 装备点击
        void EquipDetailClick(GameObject go)
        {
            NewHeroOnlineEquipItem item = go.GetComponentInParent<NewHeroOnlineEquipItem>();
            if (item != null)
            {
                // An equipped slot opens its detail panel; an empty slot opens equip selection for
                // that slot's type, except index 4, which does nothing.
                if (item.adapter != null)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewEquipDetailPanel>((p) =>
                    {
                        ((NewEquipDetailPanel)p).Open(teamIndex, heroLineUpIndex, item.equipOnLineIndex, item.adapter, true, NewEquipDetailPanel.EquipFuncType.SOLID);
                    }));
                }
                else
                {
                    if (item.equipOnLineIndex == 4)
                    {
                        return;
                    }
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewOnLineHeroEquipSelectPanel>((p) =>
                    {
                        NewOnLineHeroEquipSelectPanel panel = p as NewOnLineHeroEquipSelectPanel;
                        if (panel)
                        {
                            panel.Open(teamIndex, heroLineUpIndex, (EquipItemType)item.equipOnLineIndex);
                        }
                    }));
                }
            }
        }
        void OnHeroDetailClick(GameObject go)
        {
            GridHeroSquare item = go.GetComponent<GridHeroSquare>();
            if (item != null)
            {
                if (item.hero != null)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>((panel) =>
                    {
                        (panel as NewHeroStrengthenPanel).Open(item.hero);
                    }));
                }
            }
        }
        #endregion

        #region 战力变化

        /// <summary>
        /// Counts the power up frame by frame: each frame adds add_power * 0.001 / 0.04, that is
        /// 2.5% of the gain, so it takes about 40 frames. Example: going from 1000 to 2000 steps by
        /// 25 per frame, intermediate values are truncated, and the last frame shows exactly 2000.
        /// </summary>
        private IEnumerator PlayPowerUpgrade(int before_power, int after_power)
        {
            string power_str = StringTable.getValue("D_HERO_POWER");
            int add_power = (after_power - before_power);
            float new_num = (float)before_power;
            while (new_num < after_power)
            {
                new_num += (float)((add_power * 0.001 / 0.04f));
                if (new_num >= after_power)
                {
                    heroPower.text = power_str + after_power;
                }
                else
                {
                    heroPower.text = power_str + (int)new_num;
                }
                yield return null;
            }
        }
        #endregion
    }
}
