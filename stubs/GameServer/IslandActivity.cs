// Stand-in for the game server's answers to the activity task's daily check (part of the game server stand-in,
// GameServer.cs):
//   on entering     the daily check's counters in MSG_SC_ActivityInfo: its awards claimed (a bit each) and the days the
//                   player signed in this month (the days it entered on)
//   MSG_CS_ActivityCommand for the daily check (activity 10, DailySignCmd_GetAward, cmd_params[0] the award's index) ->
//                   the award of this month's sign-in (sign_award, from the client's tables) given (MSG_SC_ItemInfo with
//                   the grids it changed), the award marked claimed (MSG_SC_ActivityInfo with the daily check), then
//                   MSG_SC_ActivityCommand; an award claimed before, not signed for yet or missing is refused
//                   (EC_MONTH_CHECK_FAIL)
using System;
using System.Collections.Generic;
using ProtoBuf;
using proto;
using table;

public static partial class GameServer
{
    // The daily check's activity and its counters (ActivityAdapterDailyCheck.FLAG_GOT, SIGN_TIMES).
    const int DailyCheck = 10;
    const int CheckClaimed = 0;
    const int CheckSigned = 1;

    public sealed partial class Player
    {
        // The month the daily check counts (its year * 12 + month), the days of it the player entered on and the awards
        // claimed in it, a bit each.
        public int check_month;
        public readonly HashSet<DateTime> check_days = new HashSet<DateTime>();
        public int check_claimed;

        /// <summary>The daily check's counters: today signed in, the awards claimed and the days signed this month.</summary>
        public void CheckCounters(proto.ActivityInfo check)
        {
            DateTime today = DateTime.Now.Date;
            if (check_month != today.Year * 12 + today.Month)
            {
                check_month = today.Year * 12 + today.Month;
                check_days.Clear();
                check_claimed = 0;
            }
            check_days.Add(today);
            check.counters[CheckClaimed] = check_claimed;
            check.counters[CheckSigned] = check_days.Count;
        }
    }

    /// <summary>The messages answered here: the daily check's command.</summary>
    static bool IsIslandActivity(IExtensible message)
    {
        var command = message as MSG_CS_ActivityCommand;
        return command != null && command.id == DailyCheck;
    }

    sealed partial class Session
    {
        void AnswerIslandActivity(IExtensible message, ushort seq)
        {
            var command = (MSG_CS_ActivityCommand)message;
            var answer = new MSG_SC_ActivityCommand { ret = ErrorCode.EC_MONTH_CHECK_FAIL, id = command.id, cmd = command.cmd };
            Player player = PlayerOf(account_);
            lock (player)
            {
                long index = command.cmd != null && command.cmd.cmd_params.Count > 0 ? command.cmd.cmd_params[0] : -1;
                SignAwardRecord award = Tables.Records<SignAwardRecord>().Find(a => a.month == DateTime.Now.Month && a.times == index + 1);
                var info = player.ActivityInfo().infos.Find(a => a.id == DailyCheck);
                if (award != null && info != null && index < info.counters[CheckSigned] && (player.check_claimed & (1 << (int)index)) == 0)
                {
                    if (award.award_type == (int)AwardType.AWARD_TYPE_PROP_ITEM)
                    {
                        PropItemInfo given = player.Give(award.award_id, award.award_cnt);
                        player.item_version++;
                        Send(player.ItemInfo(new[] { given }), 0);
                    }
                    player.check_claimed |= 1 << (int)index;
                    info.counters[CheckClaimed] = player.check_claimed;
                    Send(new MSG_SC_ActivityInfo { version = 1, full = false, infos = { info } }, 0);
                    answer.ret = ErrorCode.ERR_SUCCEED;
                }
                Send(answer, seq);
            }
        }
    }
}
