namespace table
{
    public partial class HeroCvRecord
    {
        /// <summary>
        /// Picks one of the voice lines by weight and returns its sfx id; -1 when there is none to
        /// pick (no entries, or no positive weight).
        /// </summary>
        public int RandomCv()
        {
            int total = 0;
            for (int i = 0; i < sfx.Count; ++i)
            {
                if (sfx[i].weight > 0)
                    total += sfx[i].weight;
            }
            if (total <= 0)
                return -1;
            int roll = UnityEngine.Random.Range(0, total);
            for (int i = 0; i < sfx.Count; ++i)
            {
                if (sfx[i].weight <= 0)
                    continue;
                if (roll < sfx[i].weight)
                    return sfx[i].id;
                roll -= sfx[i].weight;
            }
            return -1;
        }
    }
}
