/*
 * The power-rank tab shows once LevelOpened is true. It is red while displayed and started, until
 * the activity manager reports that the combat power rank has been opened.
 */
using proto;
using table;
using DorneLix.UI;

namespace DorneLix
{
    public class ActivityAdapterPowerRank : ActivityAdapterNormal
    {
        public ActivityAdapterPowerRank(uint activity_id)
            : base(activity_id)
        {
        }

        public override bool DisplayInTab()
        {
            return LevelOpened;
        }
        public override bool IsRedPointOn()
        {
            if (!Info.display)
                return false;

            if (ActivityState() == ActivityStateFlag.NotYet)
                return false;

            return (!ActivityManager.Instance.HaveOpenCombatPowerRank);
        }
    }
}
