namespace DorneLix
{
    /// <summary>
    /// Filters of the bag pages. Each FilterType is cast straight from a radio button's FilterId,
    /// so its members keep the buttons' order, All first. IsFilterOut returns true to leave an
    /// item out; null, invalid and removed items are always left out, and an unknown filter value
    /// leaves out everything.
    /// </summary>
    public class BagEquipFilter
    {
        public enum BagEquipFilterType
        {
            All = 0,
            Green,
            Blue,
            Purple,
            Orange,
        }

        public BagEquipFilterType FilterType { get; set; }

        /// <summary>
        /// Each colour keeps one equip quality: Green 1, Blue 2, Purple 3, Orange 4.
        /// </summary>
        public bool IsFilterOut(EquipItemAdapter adapter)
        {
            if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
            {
                return true;
            }
            switch (FilterType)
            {
                case BagEquipFilterType.All:
                    return false;
                case BagEquipFilterType.Green:
                case BagEquipFilterType.Blue:
                case BagEquipFilterType.Purple:
                case BagEquipFilterType.Orange:
                    return adapter.Record.quality != (int)FilterType;
                default:
                    return true;
            }
        }
    }

    /// <summary>
    /// The props page: every prop but fragments and home props, or its materials only.
    /// </summary>
    public class BagPropFilter
    {
        public enum BagPropFilterType
        {
            All = 0,
            Material,
        }

        public BagPropFilterType FilterType { get; set; }

        public bool IsFilterOut(PropItemAdapter adapter)
        {
            if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
            {
                return true;
            }
            int type = adapter.Record.type;
            switch (FilterType)
            {
                case BagPropFilterType.All:
                    return type == (int)table.PropItemType.PROPITEMTYPE_FRAGMENT || type == (int)table.PropItemType.PROPITEMTYPE_HOME;
                case BagPropFilterType.Material:
                    return type != (int)table.PropItemType.PROPITEMTYPE_MATERIAL;
                default:
                    return true;
            }
        }
    }

    /// <summary>
    /// The fragments page: every fragment, equip fragments or prop fragments.
    /// </summary>
    public class BagFragFilter
    {
        public enum BagFragFilterType
        {
            All = 0,
            Equip,
            Prop,
        }

        public BagFragFilterType FilterType { get; set; }

        public bool IsFilterOut(PropItemAdapter adapter)
        {
            if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
            {
                return true;
            }
            if (adapter.Record.type != (int)table.PropItemType.PROPITEMTYPE_FRAGMENT)
            {
                return true;
            }
            switch (FilterType)
            {
                case BagFragFilterType.All:
                    return false;
                case BagFragFilterType.Equip:
                    return adapter.Record.sub_type != (int)table.PropItemSubType.PIFT_EQUIP;
                case BagFragFilterType.Prop:
                    return adapter.Record.sub_type != (int)table.PropItemSubType.PIFT_PROP;
                default:
                    return true;
            }
        }
    }
}
