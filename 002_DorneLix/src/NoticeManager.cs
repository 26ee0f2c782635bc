using DorneLix.Util;

namespace DorneLix
{
    /// <summary>
    /// Which notices the server has switched on: bit n of MSG_SC_NoticeSynInfo.open_flags is
    /// notice n (0 the notice mark, 26 the guild war to come ...).
    /// </summary>
    public class NoticeManager
    {
        private static NoticeManager s_instance = new NoticeManager();
        public static NoticeManager Instance { get { return s_instance; } }

        private BitFlagSetProxy open_flags_ = new BitFlagSetProxy();

        public void CleanUp()
        {
            open_flags_ = new BitFlagSetProxy();
        }

        public void Update(proto.MSG_SC_NoticeSynInfo message)
        {
            if (message.open_flagsSpecified)
            {
                open_flags_.Init(message.open_flags);
            }
        }

        public bool IsNoticeOpen(int index)
        {
            return index >= 0 && open_flags_.GetFlagByIndex((uint)index);
        }
    }
}
