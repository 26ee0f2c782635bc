using System;
using proto;
using DorneLix.Network;
using DorneLix.UI;

namespace DorneLix
{
    /// <summary>
    /// The award boxes of each box system (explore, 3v3 ...; the system id is the index in
    /// MSG_SC_AwardBoxInfo.systems). Battles fill a system's stars; full stars make a box in an
    /// empty slot; a box counts down to unlock or is opened early for diamonds. The tip flags are
    /// raised by parse when a system turns full and lowered by the panel that shows the tip.
    /// </summary>
    public class PreciousBoxManager
    {
        private static PreciousBoxManager s_instance = new PreciousBoxManager();
        public static PreciousBoxManager Instance { get { return s_instance; } }

        public MSG_SC_AwardBoxInfo awardBoxInfo = null;

        /// <summary>
        /// Where the box panel was opened from.
        /// </summary>
        public PreciousBoxOpenType GetPreciousBoxOpenType = PreciousBoxOpenType.PreciousBoxRootPanel;

        /// <summary>
        /// The explore stars the last update added, for the star animation on the map.
        /// </summary>
        public bool needPlayExpStar = false;
        public uint addExpStarNum = 0;

        public bool EXPNeedShowBoxFullTips = false;
        public bool EXPNeedShowBoxStarFullTips = false;
        public bool SweepNeedShowBoxFullTips = false;
        public bool SweepNeedShowBoxStarFullTips = false;
        public bool PVPNeedShowBoxFullTips = false;
        public bool PVPNeedShowBoxStarFullTips = false;

        public void CleanUp()
        {
            awardBoxInfo = null;
            GetPreciousBoxOpenType = PreciousBoxOpenType.PreciousBoxRootPanel;
            needPlayExpStar = false;
            addExpStarNum = 0;
            EXPNeedShowBoxFullTips = EXPNeedShowBoxStarFullTips = false;
            SweepNeedShowBoxFullTips = SweepNeedShowBoxStarFullTips = false;
            PVPNeedShowBoxFullTips = PVPNeedShowBoxStarFullTips = false;
        }

        public void parse(MSG_SC_AwardBoxInfo message)
        {
            MSG_SC_AwardBoxInfo before = awardBoxInfo;
            awardBoxInfo = message;
            for (int i = 0; i < message.systems.Count; ++i)
            {
                AwardBoxFullData now = message.systems[i];
                AwardBoxFullData old = (before != null && i < before.systems.Count) ? before.systems[i] : null;
                bool turned_full = IsBoxFull(now) && (old == null || !IsBoxFull(old));
                bool turned_star_full = IsStarFull(now) && (old == null || !IsStarFull(old));

                if (i == (int)table.AwardBoxSystemType.AWARDBOX_SYSTEM_EXPLORE)
                {
                    addExpStarNum = (old != null && now.mission_cur_value > old.mission_cur_value) ? now.mission_cur_value - old.mission_cur_value : 0;
                    needPlayExpStar = addExpStarNum > 0;
                    if (turned_full) EXPNeedShowBoxFullTips = SweepNeedShowBoxFullTips = true;
                    if (turned_star_full) EXPNeedShowBoxStarFullTips = SweepNeedShowBoxStarFullTips = true;
                }
                else if (i == (int)table.AwardBoxSystemType.AWARDBOX_SYSTEM_3V3)
                {
                    if (turned_full) PVPNeedShowBoxFullTips = true;
                    if (turned_star_full) PVPNeedShowBoxStarFullTips = true;
                }
            }
        }

        private static bool IsBoxFull(AwardBoxFullData data)
        {
            foreach (var box in data.boxs)
            {
                if (box.state == AwardBoxState.ABS_NONE)
                {
                    return false;
                }
            }
            return true;
        }

        private static bool IsStarFull(AwardBoxFullData data)
        {
            return data.mission_max_value > 0 && data.mission_cur_value >= data.mission_max_value;
        }

        private AwardBoxFullData GetSystem(int system_id)
        {
            if (awardBoxInfo == null || system_id < 0 || system_id >= awardBoxInfo.systems.Count)
            {
                return null;
            }
            return awardBoxInfo.systems[system_id];
        }

        public int GetBoxCount(int system_id, AwardBoxState state)
        {
            AwardBoxFullData data = GetSystem(system_id);
            int count = 0;
            if (data != null)
            {
                foreach (var box in data.boxs)
                {
                    if (box.state == state)
                    {
                        ++count;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Full stars and an empty slot to put the new box in.
        /// </summary>
        public bool CanGenerateBox(int system_id)
        {
            AwardBoxFullData data = GetSystem(system_id);
            return data != null && IsStarFull(data) && !IsBoxFull(data);
        }

        public bool HasOneOnCounting(AwardBoxFullData data)
        {
            if (data != null)
            {
                foreach (var box in data.boxs)
                {
                    if (box.state == AwardBoxState.ABS_OPENING)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Something to do in the box panel: an unlocked box to open, a locked one to start while
        /// none counts, or stars enough for a new box.
        /// </summary>
        public bool BoxRootRed()
        {
            if (awardBoxInfo == null)
            {
                return false;
            }
            for (int i = 0; i < awardBoxInfo.systems.Count; ++i)
            {
                AwardBoxFullData data = awardBoxInfo.systems[i];
                if (GetBoxCount(i, AwardBoxState.ABS_OPEN_FINISH) > 0 || CanGenerateBox(i))
                {
                    return true;
                }
                if (!HasOneOnCounting(data) && GetBoxCount(i, AwardBoxState.ABS_NOT_OPEN) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Diamonds to open a box now: one per time_cost seconds of its system still to wait,
        /// rounded up. A counting box waits until open_time, a locked one its whole unlock_time.
        /// </summary>
        public int BoxOpenNeedDiamondNum(PreciousBoxItemAdapter adapter)
        {
            if (adapter == null || adapter.awardBoxInfo == null)
            {
                return 0;
            }
            double seconds;
            if (adapter.awardBoxInfo.state == AwardBoxState.ABS_OPENING)
            {
                seconds = adapter.awardBoxInfo.open_time - GameClock.nowTS;
            }
            else
            {
                table.AwardBoxRecord box = TableManager.Instance.award_box_.GetRecord(adapter.awardBoxInfo.id);
                seconds = box == null ? 0 : box.unlock_time;
            }
            table.AwardBoxSystemRecord system = TableManager.Instance.award_box_system_.GetRecord((int)adapter.awardBoxSystemType);
            if (seconds <= 0 || system == null || system.time_cost <= 0)
            {
                return 0;
            }
            return (int)Math.Ceiling(seconds / system.time_cost);
        }

        /// <summary>
        /// A wait as h:mm:ss; a past time shows 0:00:00.
        /// </summary>
        public string TimeDetail(int seconds)
        {
            TimeSpan span = TimeSpan.FromSeconds(Math.Max(seconds, 0));
            return string.Format("{0}:{1:D2}:{2:D2}", (int)span.TotalHours, span.Minutes, span.Seconds);
        }

        public void Send_MSG_CS_AwardBoxGenerate(int system_id)
        {
            var m = new MSG_CS_AwardBoxGenerate();
            m.system_id = system_id;
            NetworkManager.Instance.SendMessage(m);
        }

        public void Send_MSG_CS_AwardBoxBeginCounting(int system_id, int box_index)
        {
            var m = new MSG_CS_AwardBoxBeginCounting();
            m.system_id = system_id;
            m.box_index = box_index;
            NetworkManager.Instance.SendMessage(m);
        }

        public void Send_MSG_CS_AwardBoxOpen(int system_id, int box_index)
        {
            var m = new MSG_CS_AwardBoxOpen();
            m.system_id = system_id;
            m.box_index = box_index;
            NetworkManager.Instance.SendMessage(m);
        }
    }
}
