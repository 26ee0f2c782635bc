/*
 * Caches the first child UIWidget and all child tweeners, inactive ones included, at Awake. Play
 * rewinds every tweener and starts only the first, and the context-menu test plays after a
 * one-second wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class FloatingTextAnimation : MonoBehaviour
    {
        [System.NonSerialized]
        public UIWidget widget;
        [System.NonSerialized]
        public List<UITweener> tweeners;

        void Awake()
        {
            widget = GetComponentInChildren<UIWidget>();
            // Passing true includes inactive children, so tweeners on hidden objects are rewound
            // too.
            tweeners = new List<UITweener>(GetComponentsInChildren<UITweener>(true));
        }

        public void Play()
        {
            for (int i = 0; i < tweeners.Count; ++i)
            {
                tweeners[i].ResetToBeginning();
            }
            tweeners[0].PlayForward();
        }

        [ContextMenu("Test Play")]
        void TestPlay()
        {
            StartCoroutine(TestPlaying());
        }

        IEnumerator TestPlaying()
        {
            yield return new WaitForSeconds(1);
            Play();
        }
    }
}
