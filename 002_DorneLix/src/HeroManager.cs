using System;
using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix
{
    /// <summary>
    /// Every hero of the hero table as a UserHero, owned or not: MSG_SC_HeroInfo activates the
    /// owned ones and sets each hero's soul count. Also keeps which heroes are new to the player
    /// (saved in the local data) and plays a hero's voice.
    /// </summary>
    public class HeroManager
    {
        private static HeroManager s_instance = new HeroManager();
        public static HeroManager Instance { get { return s_instance; } }

        /// <summary>
        /// One entry per hero record, in the table's order; built on first use.
        /// </summary>
        private UserHero[] heros_ = null;
        private Dictionary<int, UserHero> heros_by_id_ = new Dictionary<int, UserHero>();
        private MSG_SC_HeroInfo dynamic_info_ = new MSG_SC_HeroInfo();

        private List<int> new_hero_ids_ = new List<int>();
        private List<int> clicked_new_hero_ids_ = new List<int>();

        public MSG_SC_HeroInfo DynamicInfo { get { return dynamic_info_; } }

        public UserHero[] AllUserHero
        {
            get
            {
                if (heros_ == null)
                {
                    var records = TableManager.Instance.hero_.RecordList;
                    heros_ = new UserHero[records.Count];
                    for (int i = 0; i < records.Count; ++i)
                    {
                        heros_[i] = new UserHero(records[i].id, false);
                        heros_by_id_[records[i].id] = heros_[i];
                    }
                }
                return heros_;
            }
        }

        public void CleanUp()
        {
            heros_ = null;
            heros_by_id_.Clear();
            dynamic_info_ = new MSG_SC_HeroInfo();
            new_hero_ids_.Clear();
            clicked_new_hero_ids_.Clear();
        }

        /// <summary>
        /// A full update deactivates every hero not in it. hero_souls follows AllUserHero's order.
        /// </summary>
        public void UpdateDynamicInfo(MSG_SC_HeroInfo message)
        {
            var heros = AllUserHero;
            dynamic_info_.version = message.version;
            if (message.is_full)
            {
                for (int i = 0; i < heros.Length; ++i)
                {
                    if (heros[i].IsActive)
                    {
                        heros[i].HeroDeActive();
                    }
                }
            }
            for (int i = 0; i < message.heros.Count; ++i)
            {
                UserHero hero = GetUserHeroByID(message.heros[i].id);
                if (hero != null)
                {
                    hero.HeroActive(message.heros[i]);
                }
            }
            for (int i = 0; i < message.hero_souls.Count && i < heros.Length; ++i)
            {
                heros[i].UpdateSoul(message.hero_souls[i]);
            }
        }

        /// <summary>
        /// The owned hero at a line-up grid index; null when no owned hero has it.
        /// </summary>
        public UserHero GetUserHero(uint grid_index)
        {
            var heros = AllUserHero;
            for (int i = 0; i < heros.Length; ++i)
            {
                if (heros[i].IsActive && heros[i].RawInfo.grid_index == grid_index)
                {
                    return heros[i];
                }
            }
            return null;
        }

        public UserHero GetUserHeroByID(int hero_id)
        {
            UserHero hero;
            var heros = AllUserHero;
            return heros_by_id_.TryGetValue(hero_id, out hero) ? hero : null;
        }

        public int GetUserHeroSoulCntByID(int hero_id)
        {
            UserHero hero = GetUserHeroByID(hero_id);
            return hero == null ? 0 : hero.SoulCnt;
        }

        public int ActiveHeroCount()
        {
            int count = 0;
            foreach (var hero in AllUserHero)
            {
                if (hero.IsActive)
                {
                    ++count;
                }
            }
            return count;
        }

        /// <summary>
        /// With a list, the ids of the owned heroes that can level up, wake or take a talent are
        /// added to it; without one the search stops at the first.
        /// </summary>
        public bool HaveHeroCanDoSamething(List<int> canDoList)
        {
            bool found = false;
            foreach (var hero in AllUserHero)
            {
                if (hero.IsActive && hero.HeroHasSomethingToDo())
                {
                    found = true;
                    if (canDoList == null)
                    {
                        break;
                    }
                    canDoList.Add(hero.HeroId);
                }
            }
            return found;
        }

        public bool HeroesCanWake()
        {
            foreach (var hero in AllUserHero)
            {
                if (hero.IsActive && hero.CanWake())
                {
                    return true;
                }
            }
            return false;
        }

        public bool HeroesCanTalent()
        {
            foreach (var hero in AllUserHero)
            {
                if (hero.IsActive && hero.CanTalent())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A hero not owned yet has souls enough to be summoned.
        /// </summary>
        public bool HaveSoulCanSummon
        {
            get
            {
                foreach (var hero in AllUserHero)
                {
                    if (!hero.IsActive && hero.CanSummon())
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool CanCallNewHero()
        {
            return HaveSoulCanSummon;
        }

        #region new heroes
        public void InitNewHeroId()
        {
            new_hero_ids_.Clear();
            clicked_new_hero_ids_.Clear();
            string saved = LocalSaveDataManager.Instance.GetDataByKey(LocalSaveDataManager.NewHeroId, string.Empty);
            foreach (string id in saved.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int hero_id;
                if (int.TryParse(id, out hero_id) && !new_hero_ids_.Contains(hero_id))
                {
                    new_hero_ids_.Add(hero_id);
                }
            }
        }

        public void AddNewHeroId(int hero_id)
        {
            if (!new_hero_ids_.Contains(hero_id))
            {
                new_hero_ids_.Add(hero_id);
                SaveNewHeroId();
            }
        }

        /// <summary>
        /// The player has looked at the hero; it stops being new when ClearNewHeroId runs.
        /// </summary>
        public void AddClickedNewHeroId(int hero_id)
        {
            if (!clicked_new_hero_ids_.Contains(hero_id))
            {
                clicked_new_hero_ids_.Add(hero_id);
            }
        }

        public void ClearNewHeroId()
        {
            new_hero_ids_.RemoveAll(id => clicked_new_hero_ids_.Contains(id));
            clicked_new_hero_ids_.Clear();
            SaveNewHeroId();
        }

        public bool IsNewHero(int hero_id)
        {
            return new_hero_ids_.Contains(hero_id) && !clicked_new_hero_ids_.Contains(hero_id);
        }

        public bool IsHavaNewHero()
        {
            foreach (int id in new_hero_ids_)
            {
                if (!clicked_new_hero_ids_.Contains(id))
                {
                    return true;
                }
            }
            return false;
        }

        private void SaveNewHeroId()
        {
            LocalSaveDataManager.Instance.SaveData(LocalSaveDataManager.NewHeroId, string.Join(",", new_hero_ids_));
        }
        #endregion

        #region hero voice
        public void PlayHeroSound(int hero_id)
        {
            table.HeroRecord record = TableManager.Instance.hero_.GetRecord(hero_id);
            if (record != null)
            {
                UISound.Play(record.cv_id);
            }
        }

        public void StopHeroSound(int hero_id)
        {
            table.HeroRecord record = TableManager.Instance.hero_.GetRecord(hero_id);
            if (record != null)
            {
                UISound.Stop(record.cv_id);
            }
        }
        #endregion

        /// <summary>
        /// The talent badge of a hero icon: shown with the level when asked for and the hero has
        /// one.
        /// </summary>
        public void SetHeroTalentLevel(UISprite talent_bg, UILabel talent_num, UserHero hero, bool display = true)
        {
            bool show = display && hero != null && hero.TalentLevel > 0;
            if (talent_bg != null)
            {
                talent_bg.gameObject.SetActive(show);
            }
            if (talent_num != null)
            {
                talent_num.gameObject.SetActive(show);
                if (show)
                {
                    talent_num.text = hero.TalentLevel.ToString();
                }
            }
        }
    }
}
