/*
 * Renders one PVPBattleLog entry as a slot in a battle history grid. It shows the MVP mark, a win
 * or loss marker, the kill and death counts, the battle score, the signed match-point change and
 * the creation time.
 */
using System;
using UnityEngine;
using proto;
using ClientServerCommon;
using ProtoBuf;
using DorneLix.Table;
namespace DorneLix.UI
{
    public class SlotPvpLevelItem : SlotTypeBase
    {
        public UISprite mvpIcon;
        public GameObject[] winLose;

        public UILabel kill;
        public UILabel lose;
        public UILabel getScore;
        public UILabel score;
        public UILabel time;


        public PVPBattleLog Data { get { return GridData as PVPBattleLog; } }

        public override UIWidget ElementBG
        {
            get { return GetComponent<UIWidget>(); }
        }

        /// <summary>
        /// The slot is hidden first and shown only when Valid holds; the return value tells the
        /// grid whether it is displayed.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(false);

            if (Valid)
            {
                gameObject.SetActive(true);

                ShawData();
                return true;
            }
            return false;
        }

        void ShawData()
        {
            if (Data.is_mvp)
            {
                mvpIcon.gameObject.SetActive(true);
                mvpIcon.spriteName = Atlas.Sprite.mvp_string[(Data.result == BattleResultType.RESULT) ? 0 : 1];
            }
            else
            {
                mvpIcon.gameObject.SetActive(false);
            }

            // A result that is neither RESULT nor LOSE leaves both markers hidden.
            winLose[0].gameObject.SetActive(Data.result == BattleResultType.RESULT);
            winLose[1].gameObject.SetActive(Data.result == BattleResultType.LOSE);

            kill.text = Data.kill_num.ToString();
            lose.text = Data.dead_num.ToString();

            getScore.text = Data.battle_score.ToString();
            // Example: 25 gives "+25" in yellow, 0 gives "+0" in white, and -10 gives "-10" in
            // white.
            score.text = (Data.delta_match_point >= 0 ? "+" : string.Empty) + Data.delta_match_point.ToString();
            score.color = (Data.delta_match_point > 0) ? Color.yellow : Color.white;

            DateTime creatTime = GameClock.ToDateTime(Data.create_time);

            // Converts create_time with GameClock and formats it as two-digit month-day and
            // hour:minute, for example "03-07 09:05".
            time.text = string.Format("{0:D2}-{1:D2} {2:D2}:{3:D2}", creatTime.Month, creatTime.Day, creatTime.Hour,creatTime.Minute);
    
        }


    }
}
