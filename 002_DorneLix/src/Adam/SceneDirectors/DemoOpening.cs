/*
 * Plays the opening cutscene: hero models run toward a set point, the camera plays its clips, and
 * the boss appears, followed by a UI clip and voice lines. Awake starts loading the hero models at
 * once, so loading overlaps the earlier parts of the demo; Play waits for that load. Play starts
 * three coroutines that run at the same time. It ends when the boss sequence sets the finished
 * flag or skip is pressed, and then stops whatever is still running. SetupEnv sets the fog and
 * shows the cutscene root for the length of Play and hides them afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix.UI;
using DorneLix.Adam;
using DorneLix.Adam.Preload;
using DorneLix.Adam.SceneDirectors;
using UnityEngine;
using table;

namespace DorneLix.Adam.SceneDirectors {
public class DemoOpening : MonoBehaviour {
  [Serializable]
  public class DemoHero {
    public Transform pos;
    public int id;
    /// <summary>
    /// Filled in by LoadHeros; until it ends, these are empty.
    /// </summary>
    [NonSerialized] public GameObject go;
    [NonSerialized] public Animation anim;
    [NonSerialized] public string prefix;
  }

  public Vector2 openingFog;
  public Vector2 cameraClipFog;
  public float overlayTime = 0.5f;
  public float openingFadeSpeed;
  public float finishFadeSpeed;

  /// <summary>
  /// Moves from StartPosition to endPosition over movingTime.
  /// </summary>
  public Transform         movingObject; // NOTE: 兀鷹組隊伍往撒卡斯汗走近的父節點
  public Vector3           StartPosition;
  public Vector3           endPosition;
  public float             movingTime;

  public GameObject        theCamera;

  public List<DemoHero>    demoHeros;

  public Transform         boss;
  public List<AnimationClip>
                           bossClips;
  public float             appearDelay;
  public float             startTime;
  public float             showDelay;
  public float             cutTime;

  GameObject               mRoot;
  Animation                mUIAnim;

  DemoBattleStart.CV[]     mCvs;

  /// <summary>
  /// Set by the boss sequence once the UI clip stops playing; Play waits on it.
  /// </summary>
  bool                     mFinished;
  private Coroutine mLoadHeros;

  void Awake() {
    mRoot = transform.GetChild(0).gameObject;
    mLoadHeros = StartCoroutine(LoadHeros());
  }

  public IEnumerator Play(Animation uiAnim, DemoBattleStart.CV[] cvs) {
    mCvs = cvs;
    mUIAnim = uiAnim;
    ElmeroBiConfig.SendDemoBattleMotion(3);
    using (new SetupEnv(this)) {
      // Waits for the hero load started in Awake, so Play does not start until the models exist.
      yield return mLoadHeros;

      UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear,
                                       openingFadeSpeed, null, true);

      StartCoroutine(Moving());
      StartCoroutine(PlayCameraAnimations());
      StartCoroutine(BossDescent());
      while (!mFinished && !DemoSkipArrow.skip) yield return null;
      yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black,
                                       DemoSkipArrow.skip ? 0 : openingFadeSpeed,
                                       null, true);
      // 尽快关闭话音
      StopAllCoroutines();
      // Stops every voice group; lines not yet started still have group -1.
      for (int i = 0; i < mCvs.Length; ++i) CVSound.Stop(mCvs[i].group);
    }
  }

  IEnumerator LoadHeros() {
    for (int i = 0; i < demoHeros.Count; ++i) {
      var dh = demoHeros[i];
      // The table id leads to a hero id, which is then used to get both the hero record and its
      // animation record.
      var staticRecord = TableManager.Instance.static_heros.GetRecord(dh.id);
      var heroRecord = TableManager.Instance.hero_.GetRecord(staticRecord.hero_id);
      var animRecord = TableManager.Instance.motion_anim_.GetRecord(staticRecord.hero_id);
      UnityEngine.Object prefabObject = null;
      var coroutine = ResourceManager.LoadAsset(animRecord.prefab, ResourceManager.AssetType.Player, (string name, UnityEngine.Object obj) => {
        prefabObject = obj;
      });
      yield return StartCoroutine(coroutine);

      // Runs after the load coroutine ends, when the callback has set prefabObject.
      dh.go = (GameObject) Instantiate(prefabObject);
      dh.anim = dh.go.GetComponentInChildren<Animation>(true);
      dh.prefix = animRecord.anim_prefix;
      dh.go.transform.parent = dh.pos;
      dh.go.transform.Reset();

      yield return StartCoroutine(AvatarLoader.UpdateWeapon(
            dh.go, heroRecord.exclusive_weapon));
    }

    while (!Preloader.Instance.completed) yield return null;
    
    // The animation setup runs only after the shared preloader is done.
    for (int i = 0; i < demoHeros.Count; ++i) {
      var dh = demoHeros[i];
      HeroCommonAnimations.Instance.Setup(dh.go);
      HeroCommonAnimations.Instance.SetupClass(dh.go);
      // With prefix "p" the default clip becomes "p_run"; the component is then turned off and on
      // again.
      dh.anim.clip = dh.anim.GetClip(string.Format("{0}_run", dh.prefix));
      dh.anim.enabled = false;
      dh.anim.enabled = true;
    }
  }

  IEnumerator Moving() {
    var runningSfx = AddSfx(5000);

    movingObject.position = StartPosition;
    float distance = Vector3.Distance(StartPosition, endPosition);
    float timer = movingTime;

    while (timer > 0) {
      yield return null;
      // Each frame it moves distance/movingTime per second. With distance 10, time 5 and a 0.02 s
      // frame, that is 0.04 per frame. MoveTowards stops at the end point rather than going past
      // it.
      movingObject.position = Vector3.MoveTowards(
          movingObject.position, endPosition,
          Time.deltaTime / movingTime * distance);
      timer -= Time.deltaTime;
    }

    for (int i = 0; i < demoHeros.Count; ++i) {
      var h = demoHeros[i];
      string prefix = h.prefix;
      string clip = string.Format("{0}_standby", prefix);
      // After arriving, each hero blends into "{prefix}_standby" over 0.3 s.
      h.anim.CrossFade(clip, 0.3f);
    }

    RemoveSfx(runningSfx);
  }

  IEnumerator PlayCameraAnimations() {
    var clips = new List<AnimationClip>();
    foreach (AnimationState s in theCamera.animation)
      clips.Add(s.clip);

    var fogSetting = new DemoBattleCommon.FogSetting(cameraClipFog.x, cameraClipFog.y);

    for (int i = 0; i < clips.Count; ++i) {
      // The clip fog is on for the first two clips and is disposed of just before the third
      // starts.
      if (i > 1 && fogSetting != null) {
        fogSetting.Dispose();
        fogSetting = null;
      }
      theCamera.animation.Play(clips[i].name);
      yield return new WaitForSeconds(clips[i].length);
    }
  }

  IEnumerator BossDescent() {
    yield return new WaitForSeconds(appearDelay);

    boss.gameObject.SetActive(true);
    Animation bossAnim = boss.gameObject.animation;
    // Uses the Animation on the boss object or, if there is none, on one of its children.
    if (null == bossAnim) {
      bossAnim = boss.GetComponentInChildren<Animation>();
    }

    AddSfx(10027);
    // bossClips needs at least three entries. Clip 1 starts at startTime with clip 0 queued after
    // it, and clip 2 plays after showDelay.
    bossAnim.Play(bossClips[1].name);
    bossAnim[bossClips[1].name].time = startTime;
    bossAnim.PlayQueued(bossClips[0].name);

    yield return new WaitForSeconds(showDelay);
    AddSfx(10028);
    bossAnim.Play(bossClips[2].name);

    yield return new WaitForSeconds(cutTime);

    mUIAnim.gameObject.SetActive(true);
    ElmeroBiConfig.SendDemoBattleMotion(4);
    Debug.Log("Start the watch!!!");
    StartCoroutine(PlayCvs());
    yield return new WaitForSeconds(overlayTime);
    // After overlayTime, clip 2 is turned off, so the boss pose is no longer driven while the UI
    // clip finishes.
    bossAnim[bossClips[2].name].enabled = false;
    while (mUIAnim.isPlaying) yield return null;
    mFinished = true;
  }

  IEnumerator PlayCvs() {
    for (int i = 0; i < mCvs.Length; ++i) {
      var info = mCvs[i];
      // Each delay counts from the previous line, so delays 1 and 2 start lines at 1 s and 3 s.
      yield return new WaitForSeconds(info.delay);
      // Writes the group into the shared CV object, so Play can stop it later.
      CVSound.Play(info.cv, out info.group);
    }
  }

  int AddSfx(int id) {
    int index = -1;
    // A failing add is logged and gives -1, which RemoveSfx ignores.
    try {
      index = SfxManager.Instance.Add(id);
    } catch(Exception e) {
      Debug.LogException(e);
    }
    return index;
  }

  void RemoveSfx(int index) {
    if (index >= 0) SfxManager.Instance.Remove(index);
  }

  class SetupEnv : IDisposable {
    DemoBattleCommon.FogSetting fogSetting;
    DemoOpening        opening;

    public SetupEnv(DemoOpening opening) {
      this.opening = opening;
      fogSetting = new DemoBattleCommon.FogSetting(opening.openingFog.x,
                                  opening.openingFog.y);
      opening.mRoot.SetActive(true);
    }

    /// <summary>
    /// Hides the root and the boss, then restores the fog, whether Play ends normally or is
    /// stopped.
    /// </summary>
    public void Dispose() {
      opening.mRoot.SetActive(false);
      opening.boss.gameObject.SetActive(false);
      fogSetting.Dispose();
    }
  }
}
} // DorneLix.Adam.SceneDirectors
