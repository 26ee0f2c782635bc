/*
 * Two placements that FloatingText picks by exact TextFlag match. PvpScore shifts the number 10 to
 * the right and puts its text to the left of the label. None adds no offset and places text at the
 * origin.
 */
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// pvp分数偏移
    /// </summary>
    public class PvpSCoreVector : IFloatingTextVector
    {
        public FloatingText.TextFlag flag { get { return FloatingText.TextFlag.PvpScore; } }
        public UnityEngine.Vector2 hudOffset { get { return (Vector2)new Vector3(10, 0); } }
        public UnityEngine.Vector3 calculatePosition(UILabel hudtext, FloatingTextAnimation animation) 
        {
            Vector3 position = Vector3.zero;
            position = hudtext.transform.localPosition;
            // Example: a label width of 40 and a text width of 20 give x minus 38, with y raised
            // by 5.
            position.x -= (hudtext.width + animation.widget.width) * 0.5f + 8;
            position.y += 5;
            return position;
        }
    }
    public class CommonVector : IFloatingTextVector
    {
        public FloatingText.TextFlag flag { get { return FloatingText.TextFlag.None; } }
        public UnityEngine.Vector2 hudOffset { get { return Vector2.zero; } }
        public UnityEngine.Vector3 calculatePosition(UILabel hudtext, FloatingTextAnimation animation) { return Vector3.zero; }
    }
}
