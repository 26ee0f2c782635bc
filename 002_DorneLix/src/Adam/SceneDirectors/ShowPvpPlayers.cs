/*
 * Runs the versus introduction. After every battle player's hero is ready, it plays a named clip
 * on the CameraSystem's animation component, fades in, holds for timeout seconds and fades out.
 * Alongside that, ShowHeroSequentially hides all active heroes and brings them back one by one in
 * showSequence order, each with a switch-in motion, effect and sound. mFinishNow is the shared
 * stop signal: Play or Interrupt sets it when the camera part ends, which ends the reveal loop and
 * shows any heroes still hidden.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UI = DorneLix.UI;

using BM = DorneLix.SkillGuideBinding;

namespace DorneLix.Adam.SceneDirectors {
public class ShowPvpPlayers : SceneDirector.Director {
    [System.Serializable]
    public class Seq {
        public float delay;
        public int playerIndex;
        public int heroIndex;
    }

    [System.Serializable]
    public class Config {
        public string clip;
        public float timeout;
        public float fadeSpeed;
        public List<Seq> showSequence;
    }

    Config config {
        get { return sceneDirector.showPvpPlayersConfig; }
    }

    List<Character> mCachedHeros = new List<Character>();
    bool mFinishNow;

    public override bool skipPlaying {
        get { return true; }
    }

    public override IEnumerator Play() {
        var battlefield = BattlefieldManager.Instance;

        if(!battlefield.Multiplayer) {  // pvp 需要立刻开始
            battlefield.battlePhase = BattlefieldManager.BattlePhase.Battle;
        }

        BGM.Play(20008);
        ToggleBattlePanel(false);

        var players = BattlefieldManager.Instance.player.battlePlayers;
        for(int i = 0; i < players.Count; ++i) {
            while(!players[i].heroReady) {
                yield return null;
            }
        }
        // Started without waiting, so the hero reveals run in parallel with the camera clip and
        // fades that follow.
        StartCoroutine(ShowHeroSequentially());
        var camSystem = CameraSystem.Instance;
        var camAnim = camSystem.animation;
        camAnim.enabled = true;
        camAnim.Play(config.clip);
        screenFader.Fade(UI.ScreenFader.Flag.White_Clear, 0f);
        yield return WaitForSeconds(config.timeout);
        yield return screenFader.Fade(UI.ScreenFader.Flag.Clear_White, config.fadeSpeed);
        camAnim.Stop();
        camAnim.enabled = false;  // anim后需要清除anim组建，否则等相机跟随后重置回路径初始值
        mFinishNow = true;
        ToggleBattlePanel(true);
    }

    public override void Interrupt() {
        base.Interrupt();
        var camSystem = CameraSystem.Instance;
        var camAnim = camSystem.animation;
        camAnim.Stop();
        camAnim.enabled = false;
        mFinishNow = true;
    }

    IEnumerator ShowHeroSequentially() {
        var players = BattlefieldManager.Instance.player.battlePlayers;

        // Only heroes that are active at this point are hidden and cached; later sequence entries
        // for heroes outside this cache are ignored.
        mCachedHeros.Clear();
        for(int i = 0; i < players.Count; ++i) {
            for(int j = 0; j < players[i].heros.Count; ++j) {
                var hero = players[i].heros[j];
                if(hero.activeSelf) {
                    hero.SetActive(false);
                    mCachedHeros.Add(hero);
                }
            }
        }

        for(int i = 0; i < config.showSequence.Count && !mFinishNow; ++i) {
            var seq = config.showSequence[i];

            // Entries whose player or hero index is out of range are skipped instead of throwing.
            BattlePlayer player = seq.playerIndex >= 0 && seq.playerIndex < players.Count
                ? players[seq.playerIndex]
                : null
            ;

            if(null == player) {
                continue;
            }

            Character hero = seq.heroIndex >= 0 && seq.heroIndex < player.heros.Count
                ? player.heros[seq.heroIndex]
                : null
            ;

            if(null == hero || !mCachedHeros.Contains(hero)) {
                continue;
            }

            if(seq.delay > 0f) {
                yield return WaitForSeconds(seq.delay, () => !mFinishNow);
            }

            hero.SetActive(true);
            hero.action.React(Motion.MotionType.SwitchIn);

            const int swIn = 76;
            hero.effects.Add(swIn, 1f);

            const int swInSfx = 5015;
            SfxManager.Instance.Add(swInSfx);
        }

        // Whether the sequence finished or was cut short by mFinishNow, every hero hidden above is
        // shown again here, so none stays invisible.
        for(int i = 0; i < mCachedHeros.Count; ++i) {
            if(!mCachedHeros[i].activeSelf) {
                mCachedHeros[i].SetActive(true);
            }
        }
    } // End of ShowHeroSequentially
} // End of ShowPvpPlayers
} // End of namespace DorneLix.Adam.SceneDirectors
