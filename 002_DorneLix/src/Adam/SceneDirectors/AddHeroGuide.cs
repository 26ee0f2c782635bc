/*
 * Shows the add-hero notice dialogue while the battle is held still. Before the dialogue it
 * disables the pause button, puts the battlefield in peace, pauses battle timers and turns input
 * off. After the dialogue it reverses all four, using the dialogue arguments in
 * sceneDirector.addHeroConfig.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using UnityEngine;
using DorneLix.UI;
using DorneLix.Adam;
using DorneLix.Adam.XInput;

namespace DorneLix.Adam.SceneDirectors
{
    public class AddHeroGuide : SceneGuide
    {
        [Serializable]
        public class AddheroConfig
        {
            public GuideNoticeDialogue.Args addHeroGuide;// 段落标准化
        }

        public AddheroConfig config
        {
            get
            {
                return sceneDirector.addHeroConfig;
            }
        }

        public override IEnumerator Play()
         {
            // The four settings changed here are reverted in the same order once the dialogue
            // coroutine finishes.
            SceneGuide.disablePauseBtn = true;
            SceneGuide.battlefield.Peace(true);
            BattleTimeManager.Instance.pauseTimers = true;
            InputSystem.enabled = false;

            yield return StartCoroutine(GuideNoticeDialogue.Play(config.addHeroGuide, true));
            
            SceneGuide.disablePauseBtn = false;
			SceneGuide.battlefield.Peace(false);
            BattleTimeManager.Instance.pauseTimers = false;
            InputSystem.enabled = true;
        }
    }
}
