namespace DorneLix
{
    /// <summary>
    /// Picks the home props of one kind (resource packs or speed-ups) from the bag: a home prop
    /// whose sub type is the filter's kind passes, any other prop is filtered out.
    /// </summary>
    public class HomePropFilter
    {
        /// <summary> Values are the home group of table.PropItemSubType. </summary>
        public enum HomePropFilterType
        {
            Resourse = table.PropItemSubType.PIHT_RESOURCE,
            SpeedUp = table.PropItemSubType.PIHT_SPEEDUP,
            Resource = Resourse,
        }

        public HomePropFilterType FilterType { get; set; }

        public bool IsFilterOut(PropItemAdapter item)
        {
            if (item == null || !item.Valid)
            {
                return true;
            }
            return item.Record.type != (int)table.PropItemType.PROPITEMTYPE_HOME || item.Record.sub_type != (int)FilterType;
        }
    }
}
