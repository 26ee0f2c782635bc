/*
 * On Awake, raises an attached UIPanel to the greatest depth UILevel gives for eUILevel.NUM and
 * sets its starting render queue to the same value.
 */
using UnityEngine;

namespace DorneLix
{

    public class BlackSidePanel : MonoBehaviour
    {

        void Awake()
        {
            var panel = GetComponent<UIPanel>();
            if (panel != null)
            {
                panel.depth = DorneLix.UI.UILevel.GetMaxLevelDepth(DorneLix.UI.eUILevel.NUM);
                panel.startingRenderQueue = panel.depth;
            }
        }

    }
}
