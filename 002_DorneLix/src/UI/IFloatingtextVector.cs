/*
 * Supplies a text flag, a 2D HUD offset, and a position computed from a label and animation.
 */
using UnityEngine;

namespace DorneLix.UI {
    public interface IFloatingTextVector {
        FloatingText.TextFlag flag { get; }
        Vector2 hudOffset { get; }

        Vector3 calculatePosition(UILabel hudtext, FloatingTextAnimation animation);
    }
} 
