using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Hero tile of the line-up screen: the line-up hero tile with a mark for a hero not yet looked
    /// at.
    /// </summary>
    public class LineUpHeroItem : NewSmallLineUpHeroItem
    {
        public GameObject new_flag;
    }
}
