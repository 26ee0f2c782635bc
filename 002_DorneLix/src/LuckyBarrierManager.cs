/*
 * Provides one shared instance through Instance; the private constructor blocks other instances,
 * and CleanUp does nothing.
 */
namespace DorneLix
{
    using UnityEngine;
    using table;
    
    public class LuckyBarrierManager
    {
        private LuckyBarrierManager()
        {

        }
        public void CleanUp()
        {

        }
        static LuckyBarrierManager instance = new LuckyBarrierManager();
        public static LuckyBarrierManager Instance
        {
            get
            {
                return instance;
            }
        }

    }
}
