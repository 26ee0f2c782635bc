/*
 * Waits until the local player's hero is ready, then plays the opening camera animation around it,
 * with music and white fades at start and end. No UI effect is shown; the text timing fields only
 * set how long the sequence holds.
 */
using System.Collections;
using UnityEngine;
using UI = DorneLix.UI;

using BM = DorneLix.SkillGuideBinding;

namespace DorneLix.Adam.SceneDirectors {
public class ShowPlayers : SceneDirector.Director {
    [System.Serializable]
    public class Config {
        public AnimationClip clip;
        public float cut;
        public float textEffectTime = 1f;
        public float textEffectLength = 0.75f;
    } // End of Config

    Config config {
        get { return sceneDirector.showPlayersConfig; }
    }

    public override IEnumerator Play() {
        var battlePlayer = BattlefieldManager.Instance.player.mine;
        while(!battlePlayer.heroReady) { yield return null; }

        BGM.Play(20009);

        Transform actor = battlePlayer.hero.transform;
        using(cameraAnimation = new CameraAnimation(config.clip.name, transform, actor)) {
            screenFader.Fade(UI.ScreenFader.Flag.White_Clear, 0f);

            yield return WaitForSeconds(config.textEffectTime, NoTouching);

            // The total hold is textEffectTime plus this value, e.g. 1 + (max(3, 1.75) - 0.5) =
            // 3.5 s for a 3 s clip with cut 0.5.
            float wait = Mathf.Max(config.clip.length, config.textEffectTime + config.textEffectLength) - config.cut;
            yield return WaitForSeconds(wait, NoTouching);

            yield return screenFader.Fade(UI.ScreenFader.Flag.Clear_White, 0f);
        }
    } // End of Play
} // End of ShowPlayers
} // End of namespace DorneLix.Adam.SceneDirectors
