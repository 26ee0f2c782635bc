/*
 * Runs the opening of the demo battle: it plays the intro story clips and the opening cutscene,
 * then hands control to the player with a walking guide. It also hooks scene rigs that pause input
 * for story and guide prompts. Setup swaps the clip names for the current region and registers
 * StartBossPhase on the scene transport fade, so the next phase is pushed only when that fade
 * fires. Play must run after Setup, because it reads the story panel, the DemoOpening instance and
 * the region-adjusted clip names that Setup and its own loading steps provide. The rest is driven
 * by rig and death events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PathologicalGames;
using DorneLix.UI;
using DorneLix.Adam;
using DorneLix.Adam.Motion;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Adam.SkillEffect;
using DorneLix.Adam.XInput;
using DorneLix.Locale;
using UnityEngine;
using table;

namespace DorneLix.Adam.SceneDirectors {
public class DemoBattleStart : DemoBattleCommon {
  [Serializable]
  public class Config {
    /// <summary>
    /// Spawnpoint id of the last monster group; when that group is all dead, the closing story
    /// plays.
    /// </summary>
    public int lastMonsterPointId;
    /// <summary>
    /// Rig ids along the walking route. Every entry but the last shows a move-on hint and the last
    /// one starts the attack guide, so the list needs at least one entry.
    /// </summary>
    public List<int> routePoints = new List<int>();

    public int comboSkill;

    /// <summary>
    /// Story ids: index 0 is shown before the first fight and index 1 after the last group dies.
    /// </summary>
    public int[] stories;
    /// <summary>
    /// Story UI clip names played in sequence before the opening; Setup may overwrite them with the
    /// region's names.
    /// </summary>
    public string[] animation1;
    public string animation2;
    public int bgm1;
    public int bgm2;

    public int bubbleID = 190;

    /// <summary>
    /// Voice lines played in order during the opening; each delay is counted from the previous
    /// line's start.
    /// </summary>
    public CV[] cvs;
  }

  [Serializable]
  public class CV {
    public float delay;
    public int cv;
    /// <summary>
    /// Sound group returned when the line starts playing. It stays -1 until then and is used to
    /// stop the voice early.
    /// </summary>
    [NonSerialized] public int group = -1;
  }

  DemoOpening mOpening;
  DorneLix.UI.NewStoryPanel mStoryPanel;

  public DemoBattleStart() {}

  Config config { get { return sceneDirector.demoBattleStartConfig; } }

  /// <summary>
  /// Registers StartBossPhase on the transport fade. StartBossPhase unregisters itself when it
  /// runs, so the boss phase is pushed once.
  /// </summary>
  public override void Setup(params object[] p) {
    mOpening = UnityEngine.Object.FindObjectOfType<DemoOpening>();
    TransportInScene.fadeInception += StartBossPhase;

    var configs = sceneDirector.regionConfig.config;
    // Only the first region entry that matches the current region is applied; if none matches, the
    // clip names from the config are kept.
    for (int i = 0; i < configs.Length; ++i) {
      if (Localization.regionID == configs[i].region) {
        ResetAnimationClip(configs[i]);
        break;
      }
    }
  }
  
  /// <summary>
  /// The yields run strictly in order: sounds, story UIs and both panels are loaded before the skip
  /// arrow appears. Animation1 and Opening both need those UIs and mStoryPanel.
  /// </summary>
  public override IEnumerator Play() {
    ToggleBattlePanel(false);
    ModifyBattlePanelComponents();
    InitializePlayer();
    SubcribeRigEvents();

    yield return StartCoroutine(LoadSfx());
    yield return StartCoroutine(PreloadStoryUIs(null, config.animation1));
    yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<TouchGuidePanel>(
          delegate(Panel p) { SceneGuide.touchGuide = (TouchGuidePanel) p; }));
    yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>(
          delegate(Panel p) { mStoryPanel = (NewStoryPanel) p; }));
    SceneGuide.touchGuide.showFreeGuide = false;
    mStoryPanel.DestrotyOnClose = false;
    yield return DemoSkipArrow.Show();

    BGM.Play(config.bgm1);
    yield return StartCoroutine(Animation1());
    // Fades to black at speed 0 so the switch from the intro clips to the opening happens on a
    // black screen.
    yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black, 0f, null, true);
    DestroyAllStoryUI();
    
    BGM.Play(config.bgm2);
    // If the player pressed skip, the whole opening cutscene is skipped. Its music has already
    // started.
    if (!DemoSkipArrow.skip) yield return StartCoroutine(Opening());
    DemoSkipArrow.Destroy();

    SceneGuide.battlefield.battlePhase = BattlefieldManager.BattlePhase.Battle;
    // Not awaited. Play finishes while the guide panel loads, and the screen fades in from black
    // only once that panel is available.
    StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideOperationPanel>(
      delegate(Panel panel) {
        UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 2);
        ((GuideOperationPanel)panel).GuideWalkInDemoBattle();
        SceneGuide.touchGuide.showFreeGuide = true;
        SceneGuide.touchGuide.showTwoFingerGuide = true;
      }));
  }
  
  IEnumerator Animation1() {
    // The loop also stops as soon as skip is pressed. The motion index sent is the clip's
    // position, so with two clips it sends 0 and then 1.
    for (int i = 0; i < config.animation1.Length && !DemoSkipArrow.skip; ++i) {
      ElmeroBiConfig.SendDemoBattleMotion(i);
      var go = mStoryUIs[config.animation1[i]];
      var length = go.animation.clip.length;
      
      go.SetActive(true);
      // Waits one frame after the clip is activated before the screen clears from black.
      yield return null;
      UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0f, null, true);
      // Waits for the clip's length, or less if skip is pressed.
      yield return WaitForSeconds(length, () => !DemoSkipArrow.skip, false);
      yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black, 0f, null, true);
      go.SetActive(false);
    }
    DestroyAllStoryUI();
  }

  void ModifyBattlePanelComponents() {
    // 在這關只能二指移動。
    SceneGuide.battlePanel.upperLeft.ForEach(
      (Transform t) => t.gameObject.SetActive(false));
    SceneGuide.battlePanel.upperRight.ForEach(
      (Transform t) => {
        // Of the upper-right controls, only the object named "map" stays visible.
        if (string.CompareOrdinal(t.name, "map") != 0)
          t.gameObject.SetActive(false);
     });
    SceneGuide.battlePanel.transform.Find("switch").gameObject.SetActive(false);
    // 關閉切換英雄aciton
    SceneGuide.battlePanel.transform.Find("switch_click_area").collider.enabled = false;

    // 移除可以用來切換英雄的頭像，並填充不能使用的頭像外框
    var partner = SceneGuide.battlePanel.partnerPane;
    for (int i = 0; i < partner.partnerGrid.transform.childCount; ++i)
      partner.partnerGrid.transform.GetChild(i).gameObject.SetActive(false);
    // Adds three empty-frame placeholders in place of the hidden portraits. The grid is
    // repositioned at once so they lay out this frame.
    for (int i = 0; i < 3; ++i) {
      var obj = (GameObject) UnityEngine.Object.Instantiate(partner.nullFramePrefab);
      obj.transform.parent = partner.partnerGrid.transform;
      obj.transform.Reset();
      obj.SetActive(true);
    }
    partner.partnerGrid.repositionNow = true;
    partner.partnerGrid.Reposition();
  }

  void InitializePlayer() {
    // Index 0 is the controlled hero; the loop below starts at 1, so only the other heroes have
    // their AI index set to 0.
    SceneGuide.player.indicator.DestroyStatusBar();

    // 阿肯蘇以外的英雄，在這關不會主動參與戰鬥。
    for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; ++i)
      SceneGuide.battlePlayer.heros[i].controller.controller.aiIndex = 0;

    SceneGuide.player.events.Subscribe(CharacterEvents.Event.OnDead,
                                       AutoReviveHero);
  }
  
  /// <summary>
  /// Ignores the dying target and revives the player's current hero. The method is static, so the
  /// coroutine runs on BattlefieldManager.
  /// </summary>
  static void AutoReviveHero(TargetObject targetObject, params int[] p) {
    Character hero = BattlefieldManager.Instance.player.mine.hero;
    BattlefieldManager.Instance.StartCoroutine(AutoReviving(hero));
  }

  static IEnumerator AutoReviving(Character hero) {
    // Plays the revive effect, then restores the hero fully after half a second.
    hero.effects.Add((int)VFX.Revive, 1);
    yield return new WaitForSeconds(0.5f);
    FullyRecover(hero);
  }

  void SubcribeRigEvents() {
    Rig rig = null;
    // 訂閱移動通知的rig
    for (int i = 0; i < config.routePoints.Count - 1; ++i) {
      rig = SceneWidgetManager.Instance.root.FindRig(config.routePoints[i]);
      rig.InternalSubscribe(Rig.Event.OnTrigger, MoveOnNotice);
    }

    // 訂閱攻擊通知的rig
    int id = config.routePoints.Count - 1;
    rig = SceneWidgetManager.Instance.root.FindRig(config.routePoints[id]);
    rig.InternalSubscribe(Rig.Event.OnTrigger, AttackGuide);

    // 訂閱最後故事的rig
    rig = SceneWidgetManager.Instance.root.FindRig(config.lastMonsterPointId);
    rig.InternalSubscribe(Rig.Event.OnGroupMonstersAllDead, FinishStory);
  }

  IEnumerator LoadSfx() {
    SpawnPool sfxPool = SpawnPoolManager.Instance.sfxPool;
    foreach(int id in Prefabs.BattleSfx.DemoBattle.Each()) {
      SoundResRecord record = TableManager.Instance.sound_res_.GetRecord(id);
      sfxPool.Preload(record.prefab, ResourceManager.AssetType.Sound);
    }
    while(SpawnPoolManager.Instance.loading) yield return null;
  }

  IEnumerator Opening() {
    // Hides the battle camera and scene widgets while the cutscene uses its own camera; the last
    // frame of Opening turns them back on.
    CameraManager.Instance.current.SetActive(false);
    SceneWidgetManager.Instance.gameObject.SetActive(false);
    ElmeroBiConfig.SendDemoBattleMotion(2);

    yield return StartCoroutine(PreloadStoryUIs(null, new string[] { config.animation2 }));
    // The opening takes the Animation from the preloaded clip object and the voice list. It then
    // destroys itself, so it can run only once.
    yield return StartCoroutine(mOpening.Play(mStoryUIs[config.animation2].animation, config.cvs));
    UnityEngine.Object.Destroy(mOpening.gameObject);

    DestroyAllStoryUI();
    
    // Waits one frame after the cutscene objects are destroyed before the battle camera comes
    // back.
    yield return null;
    CameraManager.Instance.current.SetActive(true);
    SceneWidgetManager.Instance.gameObject.SetActive(true);
  }

  void PrepareMiniMap() {
    MiniMap map = MiniMap.Create();
    map.EnterScene();
  }

  /// <summary>
  /// Runs when the transport fade fires and unsubscribes itself, so later fades do not trigger it
  /// again.
  /// </summary>
  IEnumerator StartBossPhase() {
    UIManager.Instance.UnLoadPanel<GuideOperationPanel>();
    UIManager.Instance.UnLoadPanel<NewStoryPanel>();
    TransportInScene.fadeInception -= StartBossPhase;
    
    PrepareHeros();

    // 具有特別狀態的特效需要獨立出來
    GameObject fireRings = new GameObject("fire_rings");
    // The ring objects exist only after this load finishes, so the next phase is pushed after it.
    yield return StartCoroutine(LoadFireRings(fireRings));

    // 往下個序列推入下一個場景流程。
    sceneDirector.Push<DemoBattleCaptainSkeletonPhaseV2>(fireRings);
  }

  void PrepareHeros() {
    GameObject root = GameObject.Find("hero_pos");

    // Hero i is placed at child i-1 of "hero_pos", so there must be at least as many children as
    // there are extra heroes. Each hero has its controller, target and movement turned off, so it
    // only stands in its idle pose.
    for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; ++i) {
      var hero = SceneGuide.battlePlayer.heros[i];
      hero.SetActive(true);
      hero.indicator.DestroyStatusBar();
      hero.controller.enabled = false;
      hero.targetObject.enabled = false;
      hero.movement.enabled = false;

      var t = root.transform.GetChild(i - 1);
      hero.movement.Warp(t.position, t.rotation);

      int standby = hero.action.BehaviourRTIndex(MotionType.Idle, 1);
      // 只播放第一個備戰動作。
      hero.motion.DirectTransit(standby, 1, false, null);
      SceneGuide.battlePlayer.State(i, BattlePlayer.HeroState.Combat);
    }
  }

  IEnumerator LoadFireRings(GameObject fireRings) {
    const string assetUri = "Prefabs_Effect/effect_combat@jiazhandou_huohuan";
    // Runs when the effect asset is loaded and creates one ring per extra hero (index 1 and up),
    // placed at that hero's position under the shared root.
    ResourceManager.OnLoadAsset onLoaded = delegate(string prefabName, UnityEngine.Object prefab) {
      fireRings.transform.Reset();

      for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; ++i) {
        GameObject fire = (GameObject) UnityEngine.Object.Instantiate(prefab);
        fire.transform.parent = fireRings.transform;
        fire.transform.position = SceneGuide.battlePlayer.heros[i].position;
      }
    };

    // Returns the loader's enumerator without running it; StartBossPhase runs it as a coroutine.
    return ResourceManager.LoadAsset(assetUri, ResourceManager.AssetType.Effect, onLoaded);
  }

  void MoveOnNotice(Rig sourceRig, Rig.Event e, params object[] p) {
    StartCoroutine(PlayMoveOnNotice());
  }

  IEnumerator PlayMoveOnNotice() {
    SceneGuide.touchGuide.ShowMoveOn();
    // Blocks input for one second while the move-on hint shows.
    InputSystem.enabled = false;
    yield return new WaitForSeconds(1);
    InputSystem.enabled = true;
  }

  void AttackGuide(Rig sourceRig, Rig.Event e, params object[] p) {
    StartCoroutine(BeforeBattle());
  }

  IEnumerator BeforeBattle() {
    InputSystem.enabled = false;
    // Peace is turned on only while the story panel is open; input is blocked for the same time.
    BattlefieldManager.Instance.Peace(true);
    yield return StartCoroutine(mStoryPanel.OpenByCoroutine(config.stories[0]));
    BattlefieldManager.Instance.Peace(false);
    InputSystem.enabled = true;

    // The attack guide is shown only after the story closes and input is back.
    yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideOperationPanel>(
      delegate(Panel panel) {
        ((GuideOperationPanel)panel).GuideAttackInDemoBattle();
      }));
  }

  void FinishStory(Rig sourceRig, Rig.Event e, params object[] p) {
    SceneGuide.player.indicator.AddBubble(config.bubbleID);
    StartCoroutine(FinishStory());
  }
  
  IEnumerator FinishStory() {
    InputSystem.enabled = false;
    yield return StartCoroutine(mStoryPanel.OpenByCoroutine(config.stories[1]));
    InputSystem.enabled = true;
  }

  void ResetAnimationClip(SceneDirectorConfig.Config cconfig) {
    // Copies only as many names as the config already holds, so the region data needs at least
    // that many entries.
    for (int i = 0; i < config.animation1.Length; ++i)
      config.animation1[i] = cconfig.data.animation1[i]; 

    config.animation2 = cconfig.data.animation2; 
  }
} // end DemoBattleStart

} // DorneLix.Adam.SceneDirectors
