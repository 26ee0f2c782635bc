/*
 * Map guide. With the pause button disabled, it fetches GuideAnimePanel, waits for ShowMapGuide
 * and then plays the dialogue. Only after the dialogue does it hide the panel and re-enable pause.
 * The config property is virtual, so a subclass can supply different dialogue arguments.
 */
using UnityEngine;
using System.Collections;

using DorneLix.UI;
using DorneLix.Adam;
using DorneLix.Adam.XInput;
using DorneLix.Adam.SceneWidgets;
using System;

namespace DorneLix.Adam.SceneDirectors
{
    // 地图引导
    public class MapGuide : SceneGuide
    {
        [Serializable]
        public class Config
        {
            public GuideNoticeDialogue.Args guideNoticeDialogue;
        }

        protected virtual Config config
        {
            get
            {
                return sceneDirector.mapGuideConfig;
            }
        }

        public override bool enableTouchInput
        {
            get
            {
                return false;
            }
        }

        public override bool enableCameraSystem
        {
            get
            {
                return true;
            }
        }

        public override IEnumerator Play()
        {
            SceneGuide.disablePauseBtn = true;

            GuideAnimePanel panel = null;
            // The panel is assigned in the callback, and yielding the fetch ensures it is set
            // before ShowMapGuide runs.
            yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>(
                (p) => { panel = (GuideAnimePanel)p; }));
            yield return StartCoroutine(panel.ShowMapGuide());

            yield return StartCoroutine(GuideNoticeDialogue.Play(config.guideNoticeDialogue, true));

            // The panel stays visible throughout the dialogue and is hidden only afterwards.
            panel.Show = false;
            SceneGuide.disablePauseBtn = false;
        }
    }
}
