namespace DorneLix
{
    /// <summary>
    /// One difficulty of an activity: the entry at diff_level of its battle config's diffs and,
    /// for an endless activity, of its infinite config's diffs.
    /// </summary>
    public class ActivityDiffAdapter
    {
        private ActivityAdapter _adapter;

        public uint diff_level { get; private set; }

        public ActivityDiffAdapter(ActivityAdapter adapter, uint diff_level)
        {
            _adapter = adapter;
            this.diff_level = diff_level;
        }

        /// <summary> 难度配置，没有则为 null </summary>
        public table.ActivityBattleConfigStruct.Diffs Record
        {
            get
            {
                if (_adapter == null || _adapter.BattleConfigRecord == null || diff_level >= _adapter.BattleConfigRecord.diffs.Count)
                {
                    return null;
                }
                return _adapter.BattleConfigRecord.diffs[(int)diff_level];
            }
        }

        /// <summary> 无尽难度配置，没有则为 null </summary>
        public table.ActivityInfiniteConfigStruct.Diffs InfiniteRecord
        {
            get
            {
                if (_adapter == null || _adapter.InfiniteConfigRecord == null || diff_level >= _adapter.InfiniteConfigRecord.diffs.Count)
                {
                    return null;
                }
                return _adapter.InfiniteConfigRecord.diffs[(int)diff_level];
            }
        }

        public bool Valid
        {
            get { return Record != null; }
        }

        public bool InfiniteConfigValid
        {
            get { return InfiniteRecord != null; }
        }
    }
}
