/*
 * Abstract base for a stage map point, whose subclasses report visibility, whether to show on the
 * step path and animate, and refresh their display as a coroutine.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public abstract class StagePoint : MonoBehaviour
    {
        public enum VisableState
        {
            Hide,
            Gray,
            Open
        }

        public abstract VisableState IsVisible();
        public abstract bool IsNeedShowOnStepPath();
        public abstract bool IsNeedShowStepAnimation();

        public abstract IEnumerator RefreshShow(bool show_on_step);
    }
}
