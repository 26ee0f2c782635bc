namespace DorneLix.UI
{
    /// <summary> 奖励：type (table.AwardType), id, num and score of one award shown </summary>
    public class RewardAdapter
    {
        public int type;
        public int id;
        public int num;
        public int score;
    }
}
