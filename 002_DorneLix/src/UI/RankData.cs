using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// One row of a rank list as the ranking screens bind it: the server's entry, the list's
    /// content text (or icon name when isIcon), the entry's rank, the list record, the row's
    /// position in the message and the query it answered.
    /// </summary>
    public class RankData
    {
        public RankInfo info;
        public string content;
        public int rank;
        public bool isIcon;
        public table.RankListRecord record;
        public int index;
        public RankQueryType queryType;

        public RankData(RankInfo info, string content, int rank, bool isIcon, table.RankListRecord record, int index, RankQueryType queryType)
        {
            this.info = info;
            this.content = content;
            this.rank = rank;
            this.isIcon = isIcon;
            this.record = record;
            this.index = index;
            this.queryType = queryType;
        }
    }
}
