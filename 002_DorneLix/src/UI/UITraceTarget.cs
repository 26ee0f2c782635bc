using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The half extents of a widget that follows a target, set by its owner from the widget's
    /// current layout.
    /// </summary>
    public class UITraceTarget : MonoBehaviour
    {
        public Vector2 size;
    }
}
