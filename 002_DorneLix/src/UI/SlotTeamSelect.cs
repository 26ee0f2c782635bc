/*
 * Displays one team entry in a team list: activity and difficulty names, a password lock, the
 * member count against the activity's player cap, and up to four member hero cells. CloneItem must
 * run before binding, since it creates the hero cells that Refresh fills. BindData hides the row;
 * for a valid proto.TeamInfo, Refresh shows it again. Refresh reads activity data from
 * ActivityManager, member profiles from BasicUserManager and hero records from TableManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DorneLix.Table;
using table;
using DorneLix.GameData;

namespace DorneLix.UI
{
    public class SlotTeamSelect : SlotTypeBase
    {
        public UILabel _name;
        public UILabel _player;
        public UILabel _diff_desc;        
        public UIButton _enter_btn;
        public GameObject _clock;

        public UIGrid _hero_grid;
        public UILabel[] _hero_names;
        List<GridMainHeroSquare> heros = new List<GridMainHeroSquare>();
        /// <summary>
        /// Assigns rather than adds, so each set replaces the enter button's previous click
        /// handler.
        /// </summary>
        public UIEventListener.VoidDelegate EnterBtnClick
        {
            set
            {
                UIEventListener listener = UIEventListener.Get(_enter_btn.gameObject);
                listener.onClick = value;
            }
        }

        /// <summary>
        /// Creates four hero cells only when none exist yet. Later calls do nothing, whatever
        /// prefab is passed.
        /// </summary>
        public void CloneItem(GameObject go)
        {
            if (heros.Count == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    heros.Add(UICommon.InstantiatePrefabToHolder(go, _hero_grid.transform).GetComponent<GridMainHeroSquare>());
                }
            }
        }

        public proto.TeamInfo Data { get { return GridData as proto.TeamInfo; } }
        public bool IsForceWar { get; set; }

        public override bool Valid { get { return GridData != null && Data != null; } }

        /// <summary>
        /// Always returns true. A null or non-TeamInfo argument leaves the row hidden.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            gameObject.SetActive(false);
            GridData = grid_data as proto.TeamInfo;
            if (Valid)
            {
                Refresh();
            }
            return true;
        }

        void Refresh()
        {
            if (Valid)
            {
                gameObject.SetActive(true);
                ActivityAdapter activity_info = ActivityManager.Instance.GetActivity(Data.custom.activity_id);
                // An unknown activity or difficulty returns early. The row is already active at
                // that point, and the remaining labels and hero cells keep their previous state.
                if (activity_info == null)
                {
                    return;
                }
                if (ActivityManager.Instance.ActivityIs3V3Type(activity_info.Record.id))
                {
                    _diff_desc.text = string.Empty;
                }
                else
                {
                    ActivityDiffAdapter diff_info = activity_info.GetDiffAdapter((int)(Data.custom.diff_index));
                    if (diff_info == null)
                    {
                        return;
                    }
                    _diff_desc.text = StringTable.getValue(diff_info.Record.name);
                }
                _name.text = StringTable.getValue(activity_info.Record.name);

                _clock.gameObject.SetActive(Data.need_password);

                if (activity_info.BattleConfigRecord != null)
                {
                    _player.text = string.Format("({0}/{1})", Data.members.Count, activity_info.BattleConfigRecord.player_cnt);
                }
                else
                {
                    _player.text = string.Empty;
                }
                // _hero_names must have at least as many entries as heros, since both are indexed
                // by the same i.
                for (int i = 0; i < heros.Count; i++)
                {
                    heros[i].gameObject.SetActive(false);
                    _hero_names[i].gameObject.SetActive(false);
                }

                // index counts filled cells, so members with no cached profile or no hero record
                // leave no gap. The check below compares i, which is never less than index, so
                // heros[index] stays in range.
                int index = 0;
                for (int i = 0; i < Data.members.Count; i++)
                {
                    proto.BasicUserInfo user_info = BasicUserManager.Instance.GetBasicUser(
                        proto.BasicUserInfoType.BUIT_TEAM, Data.members[i].guid);

                    if (user_info != null)
                    {
                        table.HeroRecord record = TableManager.Instance.hero_.GetRecord(user_info.show_hero.id);
                        
                        if (record != null && heros.Count > i)
                        {
                            heros[index].gameObject.SetActive(true);
                            heros[index].showHeroLevel = true;
                            heros[index].BindData(user_info);
                            _hero_names[index].gameObject.SetActive(true);
                            _hero_names[index].text = user_info.name;
                            index++;
                        }
                    }
                }
                // Pads the remaining slots up to the player cap with empty cells. For example, a
                // cap of 3 with one shown member shows cells 1 and 2 empty and leaves cell 3
                // hidden.
                if (activity_info.BattleConfigRecord != null && index < activity_info.BattleConfigRecord.player_cnt)
                {
                    for (int i = index; i < activity_info.BattleConfigRecord.player_cnt && i < heros.Count; ++i)
                    {
                        heros[i].gameObject.SetActive(true);
                        heros[i].BindData(null);
                    }
                }
                _hero_grid.Reposition();
            }
        }

    }
}
