/*
 * Plays the assistant guide while the battlefield is in peace. The dialogue coroutine starts at
 * once and runs alongside a wait for the boss spawnpoint config.bossMsp to hold a monster. Facing
 * then runs with that first monster and the player. Play yields the dialogue's handle so peace is
 * lifted only after both parts are done.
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
    // 副将引导
    public class AsstGuide : SceneGuide
    {
        [Serializable]
        public class Config
        {
            public int bossMsp;
            public GuideNoticeDialogue.Args guideNoticeDialogue;
        }

        private Config config
        {
            get
            {
                return sceneDirector.asstGuideConfig;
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

        private Character hero
        {
            get
            {
                return BattlefieldManager.Instance.player.mine.hero;
            }
        }

        public override IEnumerator Play()
        {
            SceneGuide.battlefield.Peace(true);
            // Started but not yielded, so the dialogue shows while the spawn wait and Facing run.
            Coroutine dialogueRoutine = StartCoroutine(
                UI.GuideNoticeDialogue.Play(config.guideNoticeDialogue, true));

            var msp = FindMonsterSpawnpoint(config.bossMsp);
            // Polled each frame; if the spawnpoint never spawns, the guide waits here with the
            // battlefield in peace.
            while (msp.monsters.Count == 0)
            {
                yield return null;
            }

            yield return StartCoroutine(Facing(msp.monsters[0], SceneGuide.player));

            // Waits out the dialogue if it is still running after Facing.
            yield return dialogueRoutine;

            SceneGuide.battlefield.Peace(false);
        }
    }
}
