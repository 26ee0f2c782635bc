/*
 * Plays the scripted stun of the boss. The boss and heroes are moved to set spawnpoints, and a
 * dedicated camera follows the boss through its clips while the boss takes a hit and gets a stun
 * effect. Then control returns and the skill-showcase phase starts. Setup must receive the boss
 * character and the story UI dictionary from the previous phase. Inside Play, the camera sequence
 * and the boss reaction run at the same time, and only the camera sequence is awaited. All scene
 * changes inside the fog block are undone before the fog is restored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix.UI;
using DorneLix.Adam.Motion;
using DorneLix.Adam.SkillEffect;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Adam.XInput;
using UnityEngine;


namespace DorneLix.Adam.SceneDirectors {
public class DemoBossStunning : DemoBattleCommon {
    [Serializable]
    public class Config {
      public List<string> camLookAtBossClips = new List<string>();
      public string camLookAtHerosClip;
      public int mspBoss;
      public int mspPlayerStand1;
      public int mspPlayerStand2;
      [Range(0.1f, 1)]
      public float hpPctAfterTakeHit = 0.5f;
      public float comicTime;
      /// <summary>
      /// Time scale used while the camera clips play; it is set back to 1 afterwards.
      /// </summary>
      public float cameraAnimatingTimeScale;
      public float delayBeforeComic;
      public Vector2 fog;
      public int stunningEffect;
    }

    Character        mBoss;
    GameObject       mCamera;

    public DemoBossStunning() {}

    Config config { get { return sceneDirector.demoBossStunningConfig; } }

    public override void Setup(params object[] p) {
      // p[0] must be the boss Character and p[1] the story UI dictionary; the casts throw if they
      // are not.
      mBoss = (Character) p[0];
      mCamera = DemoBattleCameras.Instance.stunning;
      // Uses the fog color as the camera background so the far edge blends into the fog.
      mCamera.camera.backgroundColor = RenderSettings.fogColor;
      mStoryUIs = (Dictionary<string, GameObject>) p[1];
    }
    
    public override IEnumerator Play() {
      FadeUI(SceneGuide.battlePanel.PanelObj, false, false);
      FadeBossBloodUI(false, false);
      // 在這關是不能按切換技能按鈕的。
      SceneGuide.battlePanel.skillBtn.activeFx = null;

      // The fog values apply only inside this block and are restored when it ends, before the UI
      // cleanup below.
      using (new FogSetting(config.fog.x, config.fog.y)) {
        EnableControllers(false);
        Position(mBoss, config.mspBoss);
        EnableHeros(false);
        Position(SceneGuide.battlePlayer.heros, config.mspPlayerStand1);

        mBoss.indicator.HideStatusBar();
        SwitchCameras(true);
        var cameraAnimatingRoutine = StartCoroutine(CameraAnimations());
        // Not awaited. The boss reaction runs beside the camera clips, and only the camera
        // sequence sets how long this step lasts.
        StartCoroutine(BossReacts());
        yield return cameraAnimatingRoutine; // wait until the animation complete.

        // freeze scene director a little while to avoid the mistake of skip story.
        SceneDirector.Director.FreezeTime();
        yield return screenFader.Fade(ScreenFader.Flag.Clear_Black, 0, null, true); 
        SceneDirector.Director.UnfreezeTime();

        EnableHeros(true);
        // The heroes reappear at the second stand points only after the screen is black, so the
        // move is not seen.
        Position(SceneGuide.battlePlayer.heros, config.mspPlayerStand2);
        EnableControllers(true);

        SwitchCameras(false);
        mBoss.indicator.ShowStatusBar();
      }

      DestroyAllStoryUI();
      mCamera.SetActive(false);
      SceneGuide.touchGuide.showFreeGuide = false;
      FadeBossBloodUI(true, false);

      // Hands the same boss to the next phase.
      sceneDirector.Push<DemoBattleShowSkills>(mBoss);
    }

    void EnableControllers(bool value) {
      mBoss.controller.enabled = value;
      for (int i = 0; i < SceneGuide.battlePlayer.heros.Count; ++i)
        SceneGuide.battlePlayer.heros[i].controller.enabled = value;
    }

    void EnableHeros(bool value) {
      // 剪短時間撥放鏡頭，主角們起立後，會瞬間站到動畫的錯誤位置(例如x軸位置)；
      // 所以只能隱藏，等最後再一起出現。
      for (int i = 0; i < SceneGuide.battlePlayer.heros.Count; ++i) {
        // Cancels the current motion before hiding, so a hero does not resume it when shown again.
        SceneGuide.battlePlayer.heros[i].motion.CancelMotion(true);
        SceneGuide.battlePlayer.heros[i].SetActive(value);
      }
    }

    void SwitchCameras(bool value) {
      CameraManager.Instance.current.SetActive(!value);
      mCamera.SetActive(value);
    }

    void Position(Character c, int mspId) {
      MonsterSpawnpoint msp = FindMonsterSpawnpoint(mspId);
      // Uses the spawnpoint's first point in world space; the facing is the point's yaw added to
      // the spawnpoint's own yaw.
      c.movement.Warp(msp.transform.TransformPoint(msp.points[0].position),
                      Quaternion.Euler(0, msp.points[0].facing + msp.transform.rotation.eulerAngles.y, 0));
    }
    
    void Position(List<Character> c, int mspId) {
      MonsterSpawnpoint msp = FindMonsterSpawnpoint(mspId);
      // Character i goes to point i, so the spawnpoint needs at least as many points as there are
      // characters.
      for (int i = 0; i < c.Count; ++i)
        c[i].movement.Warp(msp.transform.TransformPoint(msp.points[i].position),
                           Quaternion.Euler(0, msp.points[i].facing + msp.transform.rotation.eulerAngles.y, 0));
    }

    IEnumerator CameraAnimations() {
      // Parents the camera to the boss and resets it, so the clips play relative to the boss.
      mCamera.transform.parent = mBoss.cachedTransform;
      mCamera.transform.Reset();
      Time.timeScale = config.cameraAnimatingTimeScale;
      var camAnim = mCamera.animation;
      // Plays the clips one after another, waiting each clip's length.
      for (int i = 0; i < config.camLookAtBossClips.Count; ++i) {
        string clip = config.camLookAtBossClips[i];
        camAnim.Play(clip);
        yield return WaitForSeconds(camAnim[clip].length);
      }
      yield return WaitForSeconds(config.delayBeforeComic);
      Time.timeScale = 1f;
    }

    IEnumerator BossReacts() {
      // Sets health to a share of maximum health before the hit plays.
      mBoss.status.SetHp((int)(mBoss.attr.GetAttr(Attr.Health) * config.hpPctAfterTakeHit),
                         null, true);
      mBoss.movement.enabled = false;
      mBoss.motion.CancelMotion(false);
      int index = mBoss.action.ReactionRTIndex(MotionType.TakeHit, 1);
      mBoss.motion.DirectTransit(index, 1, false, null);
      AddSfx(10036);
      // Waits the length of the hit motion before applying the stun.
      yield return WaitForSeconds(mBoss.motion.MotionTime(index));

      EffectCustomDataQueryer.Instance.Query(config.stunningEffect);
      var stunning = EffectBase.CreateEffect(config.stunningEffect);
      // If no effect is created, the stun is skipped.
      if (null != stunning) {
        stunning.ctx.Capture(mBoss.targetObject);
        mBoss.targetObject.Accept(stunning);
      }
    }

    IEnumerator ScanHeros() {
      mCamera.transform.parent = DemoBattleCameras.Instance.transform;
      mCamera.transform.Reset();
      var camAnim = mCamera.animation;
      camAnim.Play(config.camLookAtHerosClip, PlayMode.StopAll);
      yield return WaitForSeconds(camAnim[config.camLookAtHerosClip].length);
    }

    IEnumerator PlayComic() {
      yield return WaitForSeconds(config.comicTime);
      var comic = mStoryUIs["animation_xinshouyindao_sigemanhua"];
      comic.SetActive(true);
      yield return WaitForSeconds(comic.animation.clip.length);
    }
  } // class DemoBossStunning
} // namespace DorneLix.Adam.SceneDirectors
