/*
 * Plays the boss-introduction cutscene for the boss Transform passed to Setup. Play puts the
 * battlefield into peace, pauses battle timers, turns on the skybox, hides the battle panel and
 * starts music. It then runs a camera animation anchored on the boss, with fades and the ShowBoss
 * UI text effect over it. When the animation block ends, each of those flags is put back, and
 * Interrupt performs the same restoring steps.
 */
using System.Collections;
using UnityEngine;
using UI = DorneLix.UI;

using BM = DorneLix.SkillGuideBinding;

namespace DorneLix.Adam.SceneDirectors {
public class ShowBoss : SceneDirector.Director {

    [System.Serializable]
    public class Config {
        public AnimationClip clip;
        public float cut;
        public float textEffectTime = 1f;
        public float textEffectLength = 0.75f;
    } // End of Config

    Transform mBossPosition; 

    Config config {
        get { return sceneDirector.showBossConfig; }
    }

    public override void Setup(params object[] p) {
        mBossPosition = (Transform)p[0];
    }

    public override IEnumerator Play() {
        BattlefieldManager.Instance.Peace(true);
        BattleTimeManager.Instance.pauseTimers = true;
        BattlefieldManager.Instance.enableSkyBox = true;

        ToggleBattlePanel(false);
        BGM.Play(20004);

        using(cameraAnimation = new CameraAnimation(config.clip.name, transform, mBossPosition)) {
            screenFader.Fade(UI.ScreenFader.Flag.Black_Clear, 5f, null, true);

            yield return WaitForSeconds(config.textEffectTime);
            uiEffect.Show(UIEffect.Type.ShowBoss, -250f);

            // This wait starts after textEffectTime has already passed: with a 3 s clip,
            // textEffectTime 1, textEffectLength 0.75 and cut 0.5 it is max(3, 1.75) - 0.5 = 2.5
            // s, so about 3.5 s in all.
            float wait = Mathf.Max(config.clip.length, config.textEffectTime + config.textEffectLength) - config.cut;
            yield return WaitForSeconds(wait, NoTouching);

            yield return screenFader.Fade(UI.ScreenFader.Flag.Clear_White, 5f, null, false);
            uiEffect.Clear();
            ToggleBattlePanel(true);
        }

        BattleTimeManager.Instance.pauseTimers = false;
        BattlefieldManager.Instance.Peace(false);
        BattlefieldManager.Instance.enableSkyBox = false;
    } // End of Play

    public override void Interrupt() {
        base.Interrupt();
        ToggleBattlePanel(true);
        BattleTimeManager.Instance.pauseTimers = false;
        BattlefieldManager.Instance.Peace(false);
        BattlefieldManager.Instance.enableSkyBox = false;
    }
} // End of ShowBoss
} // End of namespace DorneLix.Adam.SceneDirectors
