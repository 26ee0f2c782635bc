/*
 * Display piece for one guild mission event's award: a name, a rate, state markers, a
 * remaining-time label and an award grid built from the template given to Init. The CountSecond
 * coroutine keeps the countdown label current.
 */
using DorneLix.Locale;
using proto;
using DorneLix.Network;
using static DorneLix.Serializer;
using DorneLix.Table;
using UnityEngine;
using Table = table;

namespace DorneLix.UI
{
    public class GuildMissionEventAward : MonoBehaviour
    {
        public UILabel lb_name;
        public UILabel lb_award_rate;

        public GameObject obj_complete;
        public GameObject obj_lose;
        public GameObject obj_not_start;

        public UILabel last_time;
        public UIGrid gr_award_pos;

        private GameObject gridAwardTemplate;
        private table.GuildMissionRecord missionRecord;
        private System.Collections.Generic.List<GridAward> awardItems = new System.Collections.Generic.List<GridAward>();
        private int event_index_ = -1;

        public GuildMissionEventAward()
        {
        }

        public void Init(GameObject gridAwardTemplate)
        {
            this.gridAwardTemplate = gridAwardTemplate;
        }

        /// <summary>
        /// Runs once per frame until the end time passes; the end is start_time converted by
        /// GameClock plus the given minutes. Adding 59 before dividing by 60 rounds up to whole
        /// minutes: 61 seconds left shows 2, and 60 shows 1. The label is not written again once
        /// the loop ends.
        /// </summary>
        System.Collections.IEnumerator CountSecond(uint start_time, int duration_in_minute)
        {
            System.DateTime endTime = GameClock.ToDateTime(start_time) + new System.TimeSpan(0, duration_in_minute, 0);
            double time = (endTime - GameClock.now).TotalSeconds;
            while (time > 0)
            {
                int showTime = (int)time + 59;
                last_time.text = string.Format(Text.left_time_battle, showTime / 60);
                time = (endTime - GameClock.now).TotalSeconds;
                yield return null;
            }
        }
    }
}
