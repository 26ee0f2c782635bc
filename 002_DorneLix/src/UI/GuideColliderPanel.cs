/*
 * Static helpers show and hide an otherwise empty panel; Open loads it asynchronously via
 * UIManager and returns the coroutine so callers can yield until it is shown.
 */
using UnityEngine;
using static HyperlinkSystem;

namespace DorneLix.UI {

    internal sealed class GuideColliderPanel : Panel {

        protected override void OnEventSetup() { }

        public static Coroutine Open() {
            return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideColliderPanel>((Panel p) => {
                p.Show = true;
            }));
        }

        public static void Close() {
            UIManager.Instance.ClosePanel<GuideColliderPanel>();
        }
    }
}
