/*
 * New-target guide. With free guide and the pause button off, it waits until the player's
 * controller has a nextTarget. It then disables input, makes peace, plays the dialogue and
 * restores peace, pause and free guide.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using DorneLix.Adam;
using DorneLix.Adam.XInput;
using DorneLix.UI;

namespace DorneLix.Adam.SceneDirectors
{
    // 新目标引导
    public class TargetGuide : SceneGuide
    {
        [Serializable]
        public class Config
        {
            public float circleScale;	// 目标圆圈显示大小
            public GuideNoticeDialogue.Args guideNoticeDialogue;
        }

        private Config config
        {
            get
            {
                return sceneDirector.targetGuideConfig;
            }
        }

        public override bool enableTouchInput
        {
            get
            {
                return true;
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
            SceneGuide.enableFreeGuide = false;
            SceneGuide.disablePauseBtn = true;	// 禁用暂停功能，防止地图卡死
            // Touch input stays on during this wait, because enableTouchInput is true and
            // InputSystem is disabled only afterwards.
            while (null == SceneGuide.player.controller.nextTarget)
            {
                yield return null;
            }

            InputSystem.enabled = false;
            SceneGuide.battlefield.Peace(true);
            yield return StartCoroutine(UI.GuideNoticeDialogue.Play(config.guideNoticeDialogue, true));
            SceneGuide.battlefield.Peace(false);
            SceneGuide.disablePauseBtn = false;
            SceneGuide.enableFreeGuide = true;

        }
    }
}
