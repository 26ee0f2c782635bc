using System.Collections.Generic;

namespace DorneLix
{
    /// <summary>
    /// The analytics (BI) events the client reports through SDKManager.SendBiEvent: each motion's
    /// id, the channel every start-up event carries, and the main screen's click and demo battle
    /// step reports.
    /// </summary>
    public static class ElmeroBiConfig
    {
        public enum MotionID
        {
            LAUNCH = 1,
            INSTALLSTART,
            INSTALLFINISH,
            DISPLAYACCOUNTSCENE,
            LOGIN,
            DISPLAYUSERSCENE,
            CREATEROLE,
            DISPLAYMAINSCENE,
            STARTUSERGUIDE,
            ENDUSERGUIDE,
            MAINPANELCLICK,
            DEMOBATTLE,
        }

        /// <summary>
        /// Click codes of the main screen's buildings and buttons; the menu's own codes (10 to 21)
        /// are passed as numbers by their callers.
        /// </summary>
        public enum MainPanelClickMotion
        {
            CLICK_EXORSIM = 1,
            EXPLORE,
            CRAZYRACE,
            CLICK_ARENA,
            CLICK_ACTIVITY,
            GUILD,
            GOLD_GAME,
            CLICK_HERO_STORE,
            CLICK_SMITE,
            BLACK_MARKET = 22,
            DESERTEDISLAND,
            BAND,
            CLICK_OPEN_SERVICE_PACKAGE,
            CLICK_FIRST_CHARGE,
            CLICK_ANNOUNCEMENT,
            PACKAGE_ACTIVITY,
            BEGINNING_TASK,
            VISIBLE_ACTIVITY,
            DAILY_ACTIVITY,
            CLICK_INVIGORATE_FIGHTING,
            CLICK_RANKING,
        }

        public enum FuncId
        {
            HERO_BAG = 11,
        }

        public static class Motion
        {
            public const int MAIN_PORTRIT = 18;
        }

        public static string GetMotionID(MotionID motion)
        {
            return motion.ToString().ToLowerInvariant();
        }

        /// <summary>
        /// Built on each read, as the channel is known only once ConfigManager has read the config.
        /// </summary>
        public static Dictionary<string, string> channelPoint
        {
            get
            {
                Dictionary<string, string> point = new Dictionary<string, string>();
                point.Add("channel", ConfigManager.Instance.GetChannelNameStr());
                return point;
            }
        }

        public static void SendMainPanelClickMotion(int clickId)
        {
            Dictionary<string, string> point = channelPoint;
            point.Add("role_id", SDKManager.Instance.loginRes.guid);
            point.Add("click_id", clickId.ToString());
            SDKManager.Instance.SendBiEvent(GetMotionID(MotionID.MAINPANELCLICK), point);
        }

        public static void SendDemoBattleMotion(int step)
        {
            Dictionary<string, string> point = channelPoint;
            point.Add("step", step.ToString());
            SDKManager.Instance.SendBiEvent(GetMotionID(MotionID.DEMOBATTLE), point);
        }
    }

    /// <summary>
    /// The points SDKManager.BP marks as the player gets in.
    /// </summary>
    public static class ElmeroBiLocateConfig
    {
        public enum Locate
        {
            LOGIN = 1,
            CREATEROLE,
        }
    }
}
