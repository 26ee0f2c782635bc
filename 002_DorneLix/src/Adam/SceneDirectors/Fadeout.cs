/*
 * Director clip that plays the loading screen's fade. Setup takes an optional ScreenFader.Flag as
 * its first argument and keeps Clear_Black otherwise. Play yields ShowLoading with that flag.
 */
using UnityEngine;
using DorneLix.UI;

using System.Collections;
using System.Collections.Generic;

namespace DorneLix.Adam.SceneDirectors
{
    // 淡出片段
    public class Fadeout : SceneDirector.Director
    {
        // 默认：全黑
        private ScreenFader.Flag mFlag = ScreenFader.Flag.Clear_Black;

        public override void Setup(params object[] p)
        {
            // A first argument that is not a flag is ignored, and the default is kept.
            if (p.Length > 0 && p[0] is ScreenFader.Flag)
            {
                mFlag = (ScreenFader.Flag)p[0];
            }
        }

        public override IEnumerator Play()
        {
            yield return UIManager.Instance.Loading.ShowLoading(false, mFlag);
        }
    }
}
