/*
 * A single clickable arrow held in a static instance. Show loads the arrow prefab under the UI
 * root, stores its component and routes clicks to OnArrowClick. Each activation fades the panel
 * in; a click fades it out, hides it and sets mSkip. skip reports that flag, and reports true
 * whenever no instance exists. Destroy drops the instance so that the next Show loads a fresh
 * arrow.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.UI;

namespace DorneLix.Adam.SceneDirectors
{
    // 箭头标志
    public class DemoSkipArrow : MonoBehaviour
    {
        public static DemoSkipArrow instance
        {
            get;
            private set;
        }

        /// <summary>
        /// With no instance, this reports true, so callers treat a missing arrow as already
        /// skipped.
        /// </summary>
        public static bool skip
        {
            get
            {
                return null != instance ? instance.mSkip : true;
            }
        }

        // UI参照
        private UIPanel mPanel;
        // 是否点击了
        private bool mSkip;

        /// <summary>
        /// Cached for Fade, which changes this panel's alpha.
        /// </summary>
        private void Awake()
        {
            mPanel = GetComponent<UIPanel>();
        }

        /// <summary>
        /// Runs on every activation, including the first one made in Show's load callback.
        /// </summary>
        private void OnEnable()
        {
            StartCoroutine(Fade(1f));
        }

        private void OnDestroy()
        {
            UIEventListener.Get(gameObject).onClick = null;
        }

        /// <summary>
        /// StopAllCoroutines cancels a running fade-in so two fades never act on alpha at once.
        /// </summary>
        private static void OnArrowClick(UnityEngine.GameObject go)
        {
            if (null != instance)
            {
                instance.StopAllCoroutines();
                instance.StartCoroutine(instance.Fade(0f));
                instance.mSkip = true;
            }
        }

        /// <summary>
        /// 整体淡出（或淡入
        /// </summary>
        private IEnumerator Fade(float alpha)
        {
            // 渐显
            float t = 0f;
            // Each frame lerps the current alpha toward the target by t/0.25. For example, at t =
            // 0.125 the alpha moves halfway from its current value. Unscaled time keeps the fade
            // running when game time is frozen, and alpha is set exactly afterwards.
            while (t <= 0.25f)
            {
                mPanel.alpha = Mathf.Lerp(mPanel.alpha, alpha, t / 0.25f);
                yield return null;
                t += Time.unscaledDeltaTime;
            }
            mPanel.alpha = alpha;

            // 淡出则需要把自己隐藏
            if (Mathf.Approximately(alpha, 0f))
            {
                gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// 显示
        /// </summary>
        public static Coroutine Show()
        {
            // Loads only when no arrow exists. Otherwise it returns null, which a caller can still
            // yield.
            if (null == instance)
            {
                MainRoot mainRoot = MainRoot.Instance;

                ResourceManager.OnLoadAsset onLoaded = (path, obj) =>
                {
                    GameObject go = UICommon.InstantiatePrefabToHolder(obj as GameObject, UIManager.Instance.UIRoot.transform, 1f, -200, -500);
                    go.SetActive(true);
                    instance = go.GetComponent<DemoSkipArrow>();
                    instance.mSkip = false;
                    UIEventListener.Get(go).onClick = OnArrowClick;
                };

                return mainRoot.StartCoroutine(ResourceManager.LoadAsset("Story/skip_arrow", ResourceManager.AssetType.UI, onLoaded, null, null, true));
            }
            return null;
        }

        /// <summary>
        /// 隐藏
        /// </summary>
        public static void Hide()
        {
            // Deactivates without fading and without resetting mSkip.
            instance.gameObject.SetActive(false);
        }

        /// <summary>
        /// 销毁这个箭头
        /// </summary>
        public static void Destroy()
        {
            // Clearing instance makes skip report true again and lets Show load a new arrow.
            if (null != instance)
            {
                GameObject.Destroy(instance.gameObject);
                instance = null;
            }
        }
    }
}
