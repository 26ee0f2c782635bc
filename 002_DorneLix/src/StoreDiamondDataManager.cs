using System.Collections.Generic;
using proto;

namespace DorneLix
{
    /// <summary>
    /// The diamond store's products (recharge packs and month cards) as MSG_SC_DiamondStoreList
    /// last gave them; prices are in hundredths.
    /// </summary>
    public class StoreDiamondDataManager
    {
        private static StoreDiamondDataManager s_instance = new StoreDiamondDataManager();
        public static StoreDiamondDataManager Instance { get { return s_instance; } }

        /// <summary>
        /// Shown before a price.
        /// </summary>
        public string pricePrefix = "$";

        /// <summary>
        /// Null until the store list has come.
        /// </summary>
        public MSG_SC_DiamondStoreList RechargeData = null;

        public void ParseData(MSG_SC_DiamondStoreList message)
        {
            RechargeData = message;
        }

        public List<DiamondStoreItem> GetStoreItems()
        {
            return RechargeData == null ? null : RechargeData.items;
        }

        public DiamondStoreItem GetStoreItemByID(int id)
        {
            if (RechargeData != null)
            {
                foreach (var item in RechargeData.items)
                {
                    if (item.id == id)
                    {
                        return item;
                    }
                }
            }
            return null;
        }
    }
}
