/*
 * Rolling tutorial. It cancels the player's motion, turns off input and free guide, makes peace
 * and disables pause. It then opens the dialogue, starts the panel's scroll demo and, after
 * rollOpDelay seconds, waits in DetectRollInput. Control returns once that ends, but the dialogue
 * stays up. CloseNotice, subscribed to the OnTrigger event of rig closeRigID, closes the dialogue
 * and panel and re-enables free guide when that rig fires.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using DorneLix.UI;
using DorneLix.Adam;
using DorneLix.Adam.Motion;
using DorneLix.Adam.XInput;
using DorneLix.Adam.SceneWidgets;

namespace DorneLix.Adam.SceneDirectors
{
    // 碰撞体滚动引导
    public class RigRollGuide : SceneGuide
    {
        [Serializable]
        public class Config
        {
            public GuideNoticeDialogue.Args guideNoticeDialogue;	// 段落标准化
            /// <summary>
            /// Rig ID handed to FindRig, whose trigger ends the guide's notice.
            /// </summary>
            public int closeRigID = 37;
            public float rollOpDelay = 2.0f;	// 出现滚动按钮的延迟时间
        }

        private Config config
        {
            get
            {
                return sceneDirector.rigRollConfig;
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
            SceneGuide.player.motion.CancelMotion(false);

            InputSystem.enabled = false;
            BattlefieldManager.Instance.Peace(true);

            SceneGuide.disablePauseBtn = true;

            // Passing false leaves the dialogue open after Play returns; only CloseNotice closes
            // it.
            yield return StartCoroutine(UI.GuideNoticeDialogue.Play(config.guideNoticeDialogue, false));

            yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>(
                (panel) => { ((GuideAnimePanel)panel).DemoBattleScroll(false); }));

            yield return WaitForSeconds(config.rollOpDelay);
            // The 15f argument is passed as given.
            yield return StartCoroutine(DetectRollInput(15f));

            UIManager.Instance.ClosePanel<GuideAnimePanel>();

            SceneGuide.disablePauseBtn = false;
            BattlefieldManager.Instance.Peace(false);
            InputSystem.enabled = true;

            Rig rig = SceneWidgetManager.Instance.root.FindRig(config.closeRigID);
            // Subscribed only after control is restored. FindRig's result is used without a null
            // check.
            rig.InternalSubscribe(Rig.Event.OnTrigger, CloseNotice, 1);
        }

        /// <summary>
        /// 碰撞体触发时的回调
        /// </summary>
        private void CloseNotice(Rig sourceRig, Rig.Event e, params object[] p)
        {
            GuideNoticeDialogue.Close(false);
            UIManager.Instance.ClosePanel<GuideAnimePanel>();
            SceneGuide.enableFreeGuide = true;
        }
    }
}
