/// <summary>
/// 新手教程邪龙战 1/2。
/// </summary>
namespace DorneLix.Adam.SceneDirectors
{
    using UnityEngine;

    using System.Collections;

    using PathologicalGames;
    using DorneLix.Adam.Motion;
    using DorneLix.Adam.SceneWidgets;
    using DorneLix.Adam.XInput;
    using DorneLix.BattleLogic;
    using table;
    using DorneLix.UI;
    using System;

    /// <summary>
    /// Runs the first half of the tutorial dragon fight as one coroutine chain. The dragon's flying
    /// entrance can be skipped. A roll guide is played while time is frozen, then the partners are
    /// summoned and made to cast. Control then passes to DemoBossStunning.
    /// </summary>
    public class DemoBattleDragonPhase : DemoBattleCommon
    {
        /// <summary>
        /// Comes from Setup as p[0]. It is hidden when UnleashHeros starts pulling the partners in.
        /// </summary>
        private GameObject mFireRings;
        /// <summary>
        /// Set in Prepare from the first monster the dragon spawnpoint produces. DemoBossStunning
        /// receives it at the end of Play.
        /// </summary>
        private Character mDragon;
        /// <summary>
        /// Either DragonAttack (once the clip passes 0.65) or ConstructStage spawns it.
        /// ConstructStage only spawns it when it is still null. DodgeDamage returns it to the pool
        /// and clears the field.
        /// </summary>
        private Transform mAlarmFx;
        /// <summary>
        /// Comes from Setup as p[1]. DestroyEruptFx destroys each element and then nulls the array.
        /// </summary>
        private GameObject[] mEruptFx;

        /// <summary>
        /// Reads sceneDirector.demoBattleDragonPhaseConfig on every access, so the current
        /// director's config is always used.
        /// </summary>
        private Config config => sceneDirector.demoBattleDragonPhaseConfig;

        /// <summary>
        /// Expects p[0] to be the fire-ring GameObject and p[1] a GameObject array. A wrong type
        /// throws InvalidCastException, and fewer than two arguments throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override void Setup(params object[] p)
        {
            mFireRings = (GameObject)p[0];
            mEruptFx = (GameObject[])p[1];
        }

        /// <summary>
        /// Step order matters. Prepare must spawn mDragon before DragonOn, DodgeDamage and
        /// DragonQuest use it. The VFX preload must finish before DragonAttack spawns alarmFx.
        /// </summary>
        public override IEnumerator Play()
        {
            BGM.Play(config.bgm);

            // The preload is started before Prepare, so asset loading overlaps with spawning and
            // warping. The yield below then waits for it to finish.
            Coroutine loadVfxs = StartCoroutine(LoadVfxs());

            Prepare();

            yield return loadVfxs;

            // 1.召唤邪龙
            if (!DemoSkipArrow.skip)
                yield return StartCoroutine(DragonOn());

            // 2.闪躲邪龙的释放的喷火魔法
            yield return StartCoroutine(DodgeDamage());

            // 3.自由指导
            SceneGuide.enableFreeGuide = true;

            // 4.召唤伙伴
            yield return StartCoroutine(DragonQuest());

            // 5.进入下一个 Demo 场景指导
            sceneDirector.Push<DemoBossStunning>(mDragon, MoveStroyUIs());
        }

        /// <summary>
        /// Queues the two dragon effects into the VFX pool and polls until the manager reports it
        /// is no longer loading.
        /// </summary>
        private IEnumerator LoadVfxs()
        {
            SpawnPool vfxPool = SpawnPoolManager.Instance.vfxPool;

            // 预加载邪龙喷火魔法和邪龙视线扫荡特效。
            vfxPool.Preload(config.dragonOnStage.atkFx, ResourceManager.AssetType.Effect, null);
            vfxPool.Preload(config.dragonOnStage.alarmFx, ResourceManager.AssetType.Effect, null);

            // Waits on the manager-wide loading flag, so it also waits for any other loads that
            // are in flight.
            while (SpawnPoolManager.Instance.loading)
                yield return null;
        }

        private void Prepare()
        {
            // config.dragonMsp selects the spawnpoint. Spawn(0, null) is expected to fill
            // monsters, because index 0 is read right away.
            MonsterSpawnpoint dragonMsp = FindMonsterSpawnpoint(config.dragonMsp);
            dragonMsp.Spawn(0, null);
            mDragon = dragonMsp.monsters[0];
            mDragon.indicator.DestroyStatusBar();
            // Turns off the dragon's AI and movement so the scripted warp and later position
            // writes are not overridden. UnfreezeTimeAndRestoreDragonAI turns them back on.
            mDragon.controller.enabled = false;
            mDragon.movement.enabled = false;
            // The config stores the position as a Vector2 on the ground plane: x maps to world X
            // and y maps to world Z, with height fixed at 0.
            mDragon.movement.Warp(new Vector3(config.volcanoPosition.x, 0f, config.volcanoPosition.y));

            // The player's controller stays off through the entrance. RollGuide re-enables it.
            SceneGuide.player.controller.enabled = false;
            SceneGuide.player.motion.CancelMotion(true);
            // Places the player at playerPotision (x to X, y to Z), facing -90 degrees about Y.
            SceneGuide.player.movement.Warp(new Vector3(config.playerPotision.x, 0f, config.playerPotision.y), Quaternion.Euler(0f, -90, 0f));

            // 设置摄像机参数。
            config.cameraParams.Apply();
        }

        /// <summary>
        /// Plays the dragon's entrance with a dedicated camera attached to the dragon. It then
        /// starts the sweep attack and freezes time partway through it. Each wait checks
        /// DemoSkipArrow.skip and returns early once skipping starts, so DodgeDamage's
        /// ConstructStage can finish the scene instead.
        /// </summary>
        private IEnumerator DragonOn()
        {
            AddSfx(10030);

            // 沿用中庭拉开战邪龙的召唤动画。
            mDragon.blender.Play("boss_long_skill_02_jiazhandou");

            // 配置 Dragon 飞行摄像机系统。
            GameObject dragonFlyingCamera = DemoBattleCameras.Instance.dragonFlying;
            // Parenting to the dragon makes the sc0N camera clips play relative to the dragon
            // while it moves.
            dragonFlyingCamera.transform.parent = mDragon.cachedTransform;
            dragonFlyingCamera.transform.Reset();
            dragonFlyingCamera.SetActive(true);
            // Matching the clear colour to the fog colour keeps the empty background consistent
            // with the fogged scene.
            dragonFlyingCamera.camera.backgroundColor = RenderSettings.fogColor;

            // 隐藏正常的摄像机系统。
            CameraSystem camSystem = CameraSystem.Instance;
            // The normal camera system stays off for the whole flight. It is turned back on at the
            // end of this method, or in ConstructStage when the flight is skipped.
            camSystem.gameObject.SetActive(false);

            // 销毁地震黑屏控制器。
            if (null != earthQuakeBlackoutTime) earthQuakeBlackoutTime.Dispose();

            // 按预设的飞行镜头播放邪龙的飞行路线。
            for (int index = 1; index <= 5 && !DemoSkipArrow.skip; ++index)
            {
                // 飞行过程中屏幕自然消隐。
                screenFader.Fade(ScreenFader.Flag.Black_Clear, screenFader.defaultSpeeds[2] * config.dragonOnStage.fadeSpeedFactor, null, false);

                // Builds names jiazhandou_camera_longboss_sc01 to sc05 from index 1 to 5.
                string clip = "jiazhandou_camera_longboss_sc0" + index;
                dragonFlyingCamera.animation.Play(clip);

                // 每段镜头播放完后，屏幕淡出至黑带播放下一段镜头。
                if (index != 5)
                {
                    // Division binds before subtraction, so this is the clip length minus
                    // 0.7/fadeSpeedFactor. With a 3 s clip and a factor of 2 that is 3 - 0.35 =
                    // 2.65 s, which leaves time for the fade to black before the next clip.
                    yield return WaitForSeconds(
                        dragonFlyingCamera.animation[clip].length - 0.7f / config.dragonOnStage.fadeSpeedFactor,
                        () => !DemoSkipArrow.skip,
                        true);

                    // The fade to black only runs when not skipping, so a skip does not sit
                    // through an extra fade.
                    if (!DemoSkipArrow.skip) yield return screenFader.Fade(ScreenFader.Flag.Clear_Black, screenFader.defaultSpeeds[1] * config.dragonOnStage.fadeSpeedFactor, null, false);
                }
            }

            // The fifth clip has no fade-out, so its duration comes from lastFlyClipTime instead
            // of the clip length.
            yield return WaitForSeconds(
                config.dragonOnStage.lastFlyClipTime,
                () => !DemoSkipArrow.skip,
                true);

            // On skip the flying camera is left active and the dragon unplaced. ConstructStage,
            // called from DodgeDamage, hides the camera and sets the end state.
            if (DemoSkipArrow.skip) yield break;

            // 切换摄像机锁定的对象到 SceneGuide.player
            dragonFlyingCamera.transform.parent = DemoBattleCameras.Instance.transform;
            // The camera is moved back under DemoBattleCameras, so the sc06 clip plays in that
            // space rather than the dragon's.
            dragonFlyingCamera.transform.Reset();
            dragonFlyingCamera.animation.Play("jiazhandou_camera_longboss_sc06");

            // 开始释放魔法区扫荡预警。
            float startTime = config.dragonOnStage.atkTimeRange.x;
            // Both bounds are normalized times in boss_long_skill_02. DragonDisplace maps this
            // span onto the moveStart to moveEnd path.
            float endTime = config.dragonOnStage.atkTimeRange.y;
            var state = mDragon.blender["boss_long_skill_02"];
            // Started without waiting, so the freeze delay below counts down while the dragon is
            // already sweeping.
            var attackRT = StartCoroutine(DragonAttack(state, startTime, endTime));

            // 到预设的时间点后冻结时间。
            float freezeDelay = Mathf.Clamp(config.dragonOnStage.freezeDelay, 0f, state.length * (endTime - startTime));
            yield return WaitForSeconds(
                freezeDelay,
                () => !DemoSkipArrow.skip,
                true);

            if (DemoSkipArrow.skip)
            {
                // Stops only the outer attack coroutine. DragonDisplace stops itself because its
                // loop also checks the skip flag.
                StopCoroutine(attackRT);
                yield break;
            }

            // 时间冻结
            Coroutine freezeRT = SceneDirector.Director.FreezeTime(config.dragonOnStage.freezeSpeed, 0.1f);
            // Runs until DragonDisplace reaches endTime or skip is set. Under the slowed time from
            // FreezeTime this takes longer in real time.
            yield return attackRT;
            // The gradual freeze coroutine is stopped here, and FreezeTime() with no arguments is
            // then called. ConstructStage makes the same call, so both the played and skipped
            // paths enter DodgeDamage with it done.
            StopCoroutine(freezeRT);

            SceneDirector.Director.FreezeTime();

            if (DemoSkipArrow.skip) yield break;

            // 淡出画面。
            yield return screenFader.Fade(ScreenFader.Flag.Clear_Black, 2f, null, true);

            // 停止邪龙飞行摄像机系统，切换摄像回角色默认的摄像机系统。
            dragonFlyingCamera.SetActive(false);
            // Setting both the GameObject active and the component enabled restores the camera
            // system, whichever of the two had been turned off.
            camSystem.gameObject.SetActive(true);
            camSystem.enabled = true;

            // 销毁邪龙出生时的喷火特效
            DestroyEruptFx();
        }

        /// <summary>
        /// Each call destroys every remaining erupt effect. A second call returns at once because
        /// the array has been nulled.
        /// </summary>
        private void DestroyEruptFx()
        {
            if (null == mEruptFx) return;

            for (int index = 0; index < mEruptFx.Length; ++index)
            {
                if (null == mEruptFx[index]) continue;
                UnityEngine.Object.Destroy(mEruptFx[index]);
                mEruptFx[index] = null;
            }
            mEruptFx = null;
        }

        /// <summary>
        /// Places the dragon at moveStart and starts the attack clip at startTime. It spawns the
        /// alarm effect at normalized time 0.65 and finishes when the displacement coroutine does.
        /// </summary>
        private IEnumerator DragonAttack(Blender.State state, float startTime, float endTime)
        {
            mDragon.cachedTransform.position = new Vector3(config.dragonOnStage.moveStart.x, 0f, config.dragonOnStage.moveStart.y);
            mDragon.cachedTransform.localRotation = Quaternion.identity;
            // normalizedTime is set after Play, so the earlier part of the clip before startTime
            // is skipped.
            mDragon.blender.Play(state);
            state.normalizedTime = startTime;
            var displace = StartCoroutine(DragonDisplace(state, startTime, endTime));

            // 邪龙平扫金币区域其实更适合从 Hover 帧开始，这里简单修改一下邪龙的起始动作。
            while (state.normalizedTime < 0.65f && !DemoSkipArrow.skip)
                yield return null;

            // 释放扫描火圈
            mAlarmFx = SpawnPoolManager.Instance.vfxPool.Spawn(config.dragonOnStage.alarmFx, mDragon.cachedTransform);
            mAlarmFx.Reset();

            // Waiting on the displacement coroutine makes DragonAttack end when the dragon reaches
            // moveEnd, so Play's yield on attackRT covers the whole sweep.
            yield return displace;
        }

        /// <summary>
        /// Drives the dragon's ground position from the clip's normalized time instead of from
        /// elapsed seconds. Any time scaling of the animation therefore moves the dragon at the
        /// same rate.
        /// </summary>
        private IEnumerator DragonDisplace(Blender.State state, float startTime, float endTime)
        {
            while (state.normalizedTime < endTime && !DemoSkipArrow.skip)
            {
                // 移动的进行的时间百分比。
                float t = (state.normalizedTime - startTime) / (endTime - startTime); // t: 0 -> 1

                // 移动的进行的具体距离。
                Vector2 pos = Vector2.Lerp(config.dragonOnStage.moveStart, config.dragonOnStage.moveEnd, t);

                // 改变邪龙位置。
                mDragon.cachedTransform.position = new Vector3(pos.x, 0f, pos.y);

                // The last position written is the one from the frame before normalizedTime
                // reaches endTime, so the dragon may stop slightly short of moveEnd.
                yield return null;
            }
        }

        /// <summary>
        /// 当跳过邪龙出场的演出后，需要手动构建演出结束后需要的所有场景。
        /// </summary>
        private void ConstructStage()
        {
            // 时间冻结。
            SceneDirector.Director.FreezeTime();

            // 将邪龙移动到演出最后的位置上。
            mDragon.cachedTransform.position = new Vector3(config.dragonOnStage.moveEnd.x, 0f, config.dragonOnStage.moveEnd.y);
            // Same end placement as DragonDisplace, but set directly at moveEnd with identity
            // rotation.
            mDragon.cachedTransform.localRotation = Quaternion.identity;

            // 释放邪龙的扫描魔法区。
            if (null == mAlarmFx)
            {
                // Only runs when the skip happened before DragonAttack spawned the effect. An
                // already spawned instance is reused, so there is never a duplicate for
                // DodgeDamage to despawn.
                mAlarmFx = SpawnPoolManager.Instance.vfxPool.Spawn(config.dragonOnStage.alarmFx, mDragon.cachedTransform);
                mAlarmFx.Reset();
                ParticleSystem[] particles = mAlarmFx.GetComponentsInChildren<ParticleSystem>();
                for (int i = 0; i < particles.Length; ++i)
                {
                    // Simulating 0.1 s and then playing makes each particle system appear already
                    // running instead of starting from empty. With withChildren false, each system
                    // found by GetComponentsInChildren is advanced exactly once.
                    particles[i].Simulate(0.1f, false);
                    particles[i].Play(false);
                }
            }

            // 直接采样动作到 boss_long_skill_02 的 0.773f 的百分比。
            mDragon.blender.Sample("boss_long_skill_02", 0.773f);

            // 隐藏演出用的摄像机系统。
            GameObject dragonFlyingCamera = DemoBattleCameras.Instance.dragonFlying;
            // Turns off the flight camera that the skipped DragonOn left active, because the skip
            // exits before its own shutdown steps.
            dragonFlyingCamera.SetActive(false);

            // 显示战斗用的摄像机系统。
            CameraSystem.Instance.gameObject.SetActive(true);
            // Mirrors the end of DragonOn so the camera system is usable whichever path was taken.
            CameraSystem.Instance.enabled = true;

            // 销毁邪龙出生时的喷火特效
            DestroyEruptFx();
        }

        /// <summary>
        /// Brings both the played and skipped entrances to the same frozen state. It then runs the
        /// roll guide, shows the battle UI and releases the alarm effect.
        /// </summary>
        private IEnumerator DodgeDamage()
        {
            // 预加载战斗提示动画。
            yield return StartCoroutine(PreloadStoryUIs("GroupDemoBattle",
                "animation_xinshouyindao_fangunduihua",
                "animation_xinshouyindao_unleash"));

            // 如果过场动画被跳过，直接构建演出完成后的场景。
            if (DemoSkipArrow.skip)
            {
                while (screenFader.playing) yield return null;
                // ConstructStage waits until the screen fader is idle, so it does not overlap a
                // fade that was still running when the skip happened.
                ConstructStage();
            }

            // Runs on both paths after the last skip check in this phase.
            DemoSkipArrow.Destroy();

            // 淡出到底色
            yield return screenFader.Fade(ScreenFader.Flag.Black_Clear, 0f, null, true);

            // 1.滚动指导
            yield return StartCoroutine(RollGuide());

            // 2.战场踩雷闪避
            FadeUI(SceneGuide.battlePanel.PanelObj, true, false);
            // The battle panel and boss blood bar are faded in only after the roll guide ends.
            FadeBossBloodUI(true, false);

            // 返还警示特效对象
            SpawnPool vfxPool = SpawnPoolManager.Instance.vfxPool;
            // mAlarmFx was set by DragonAttack or ConstructStage, so by this point it holds the
            // spawned alarm instance. Clearing it afterwards lets a later ConstructStage spawn a
            // fresh one.
            vfxPool.DespawnToPool(mAlarmFx);
            mAlarmFx = null;
        }

        /// <summary>
        /// 邪龙释放火魔法的指导。
        /// </summary>
        private IEnumerator RollGuide()
        {
            // Waits rollGuideDelay seconds before handing control to the player.
            yield return WaitForSeconds(config.rollGuideDelay, null, true);

            // Control is given back while the player is invincible. The frozen fire attack
            // therefore cannot hit during the guide, and invincibility is removed after the roll
            // input.
            SceneGuide.player.controller.enabled = true;
            SceneGuide.player.status.SetFlag(CharacterStatus.Flag.Invincible, true);

            // 屏幕变暗。
            BattleSceneFader.FadeToDark();
            // The key must match one of the names preloaded in DodgeDamage, or the lookup fails.
            mStoryUIs["animation_xinshouyindao_fangunduihua"].SetActive(true);

            // 记录滚动指导提示起始时间
            ElmeroBiConfig.SendDemoBattleMotion(7);

            CVSound.Play(config.rollGuideCv);

            // 打开滚动指导动画
            yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>(
                delegate (Panel panel)
                {
                    (panel as GuideAnimePanel).DemoBattleScroll(false);
                },
                false, false));

            // Finishes when DetectRollInput reports a roll or rollInputTimeout runs out. The guide
            // panel closes after this.
            yield return StartCoroutine(DetectRollInput(config.rollInputTimeout));

            UIManager.Instance.ClosePanel<GuideAnimePanel>();

            // 邪龙跳火魔法释放完毕。
            StartCoroutine(UnfreezeTimeAndRestoreDragonAI());

            // 允许使用输入系统。
            InputSystem.enabled = true;

            // 取消主角无敌状态。
            SceneGuide.player.status.SetFlag(CharacterStatus.Flag.Invincible, false);

            // 屏幕变亮。
            BattleSceneFader.FadeToNormal();

            // 播放 滚动异常1 的结束动画。
            Animation anim = mStoryUIs["animation_xinshouyindao_fangunduihua"].GetComponentInChildren<Animation>();
            // The null check lets the UI object work without an Animation child. In that case the
            // closing clip is simply not played.
            if (null != anim) anim.Play("animation_xinshouyindao_fangunduihua_b");

            // 等当前的动作结束。
            MotionWatcher motionWatcher = SceneGuide.player.motion.currentNode.watcher;
            // Waits for the player's current motion node to stop running before healing, so the
            // heal and bubble come after the move that answered the guide.
            while (motionWatcher.state == MotionWatcher.State.Running)
                yield return null;

            // 主角全满血。
            FullyRecover(SceneGuide.player);

            // config.bubbleAfterRollGuide is passed straight to the player's indicator as the
            // bubble to show.
            SceneGuide.player.indicator.AddBubble(config.bubbleAfterRollGuide);
        }

        /// <summary>
        /// Unfreezes time, finishes the dragon's fire attack if its clip is still playing, then
        /// gives the dragon its AI back.
        /// </summary>
        private IEnumerator UnfreezeTimeAndRestoreDragonAI()
        {
            SceneDirector.Director.UnfreezeTime();

            Blender.State state = mDragon.blender["boss_long_skill_02"];
            // A disabled state means the clip is no longer playing, so no fire effect or wait is
            // needed.
            if (state.enabled)
            {
                // 邪龙跳火魔法释放完毕
                VfxPlayer.PlayAndDespawn(SpawnPoolManager.Instance.vfxPool.Spawn(config.dragonOnStage.atkFx, mDragon.position, mDragon.rotation));
                AddSfx(10027);

                // 等待动作结束
                yield return WaitForSeconds(state.length * (1f - state.normalizedTime), null, true);
            }

            // 恢复邪龙的 AI
            mDragon.controller.enabled = true;
            // Both were turned off in Prepare. Restoring them only after the attack clip stops
            // keeps the AI from cutting the attack short.
            mDragon.movement.enabled = true;
        }

        /// <summary>
        /// 邪龙释放解放魔法，并召唤伙伴的教学。
        /// </summary>
        private IEnumerator DragonQuest()
        {
            // Waits unleashDelay seconds after the roll guide before the unleash prompt appears.
            yield return WaitForSeconds(config.unleashDelay, null, true);

            // 显示解放提示
            mStoryUIs["animation_xinshouyindao_unleash"].SetActive(true);
            CVSound.Play(config.unleashCv);

            // 等待1.5秒
            yield return WaitForSeconds(1.5f, null, true);

            // 播放 光幕 拉下的动画
            Animation anim = mStoryUIs["animation_xinshouyindao_unleash"].GetComponentInChildren<Animation>();
            // The null check lets the UI object work without an Animation child.
            if (null != anim) anim.Play("animation_xinshouyindao_fangunduihua_b");

            // 召唤伙伴
            yield return StartCoroutine(UnleashHeros());

            // 一个接一个的指导释放魔法
            for (int i = 0; i < config.castTimes; )
            {
                // Each pass of the outer loop is one cast group. The inner loop goes through the
                // partners from index 1 and counts every partner towards castTimes, even one with
                // no active skill.
                yield return WaitForSeconds(config.castGroupInterval, null, true);

                // For example, with castTimes 3 and two partners, group one casts heros[1] and
                // heros[2] (i becomes 2). After castGroupInterval, heros[1] casts again (i becomes
                // 3) and both loops end.
                for (int heroIndex = 1; heroIndex < SceneGuide.battlePlayer.heros.Count && i < config.castTimes; ++heroIndex)
                {
                    Character c = SceneGuide.battlePlayer.heros[heroIndex];
                    var skills = c.skill.GetSkills(Skill.Type.ActiveSkill);
                    if (null != skills && skills.Count > 0)
                    {
                        // Only the first active skill is cast. The loop below waits for its motion
                        // to stop running before castInterval starts.
                        skills[0].Cast(null, true);
                        var watcher = skills[0].motionNode.watcher;
                        while (watcher.state == MotionWatcher.State.Running)
                            yield return null;
                    }
                    yield return WaitForSeconds(config.castInterval, null, true);
                    ++i;
                }
            }
        }

        /// <summary>
        /// 伙伴被卷入石油后隐藏，
        /// 随后在召唤点逐个出现并恢复 AI 控制。
        /// </summary>
        private IEnumerator UnleashHeros()
        {
            // Hides the fire rings passed in through Setup before the partners are pulled in.
            mFireRings.SetActive(false);

            // 卷入伙伴
            for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; ++i)
            {
                Character c = SceneGuide.battlePlayer.heros[i];
                // Partners are hidden one at a time, unleashInterval seconds apart, starting from
                // heros[1].
                c.SetActive(false);
                // 伙伴被卷入石油的效果
                VfxPlayer.PlayAndDespawn(SpawnPoolManager.Instance.vfxPool.SpawnVfx(64, c.position, c.rotation));

                // Spaces out each partner's disappearance effect.
                yield return WaitForSeconds(config.unleashInterval, null, true);
            }

            // 停留片刻，强化卷入的效果
            yield return WaitForSeconds(config.unleashInterval, null, true);

            // config.unleashMsp selects the spawnpoint that provides the positions where the
            // partners reappear.
            MonsterSpawnpoint msp = FindMonsterSpawnpoint(config.unleashMsp);

            // 释放伙伴
            for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; ++i)
            {
                Character c = SceneGuide.battlePlayer.heros[i];
                // Partner i uses spawn point i-1, so the spawnpoint needs at least heros.Count - 1
                // points. The local position and facing are turned into world values using the
                // spawnpoint's transform and Y rotation.
                c.movement.Warp(
                    msp.transform.TransformPoint(msp.points[i - 1].position),
                    Quaternion.Euler(0f, msp.points[i - 1].facing + msp.transform.rotation.eulerAngles.y, 0f));
                // 恢复AI控制权
                c.controller.enabled = true;
                // AI, targeting and movement are all enabled before the partner is shown, so it
                // can act as soon as it appears.
                c.targetObject.enabled = true;
                c.movement.enabled = true;

                // Reactivated only after the warp, so the partner appears directly at its new
                // spot.
                c.SetActive(true);

                // 伙伴从石油中出现的效果
                VfxPlayer.PlayAndDespawn(SpawnPoolManager.Instance.vfxPool.SpawnVfx(65, c.position, c.rotation));
                AddSfx(10031);

                // Spaces out each partner's return with the same interval used when they were
                // pulled in.
                yield return WaitForSeconds(config.unleashInterval, null, true);
            }
        }

        /// <summary>
        /// Settings for the dragon's entrance flight and sweep attack, read by DragonOn,
        /// DragonAttack, DragonDisplace and ConstructStage.
        /// </summary>
        [Serializable]
        public class DragonOnStage
        {
            /// <summary>
            /// Multiplies the fade speeds in DragonOn and divides the 0.7 s lead before each clip's
            /// fade-out.
            /// </summary>
            public float fadeSpeedFactor;
            /// <summary>
            /// How long the fifth flight clip plays before the sweep begins.
            /// </summary>
            public float lastFlyClipTime;

            /// <summary>
            /// 演出开始时邪龙的位置。
            /// </summary>
            public Vector2 moveStart;
            /// <summary>
            /// 演出结束时邪龙的位置。
            /// </summary>
            public Vector2 moveEnd;

            /// <summary>
            /// 扫荡开始和结束的时间（0f, 1f）。
            /// </summary>
            public Vector2 atkTimeRange;

            /// <summary>
            /// 扫荡到第引起冻结的时间百分比。
            /// </summary>
            [Range(0f, 0.512f)]  // atkTimeRange.x == 0.431f 时需要喷火，因此此处的 delay 加上 0.431 后不可超过 0.943f 否则将导致喷火放不出来。
            public float freezeDelay;
            /// <summary>
            /// Passed to FreezeTime as the rate of the gradual freeze during the sweep.
            /// </summary>
            public float freezeSpeed;

            /// <summary>
            /// Pool names. Both are preloaded in LoadVfxs, and atkFx is spawned again when the
            /// dragon finishes its attack.
            /// </summary>
            public string atkFx;
            public string alarmFx;
        }

        /// <summary>
        /// Apply saves the current camera values and writes these settings. Revert writes the saved
        /// values back, and DemoBattleShowSkills.Finish calls it.
        /// </summary>
        [Serializable]
        public class CameraParams
        {
            /// <summary>
            /// height is written to axis.angle and pitch to axis.pitchOffset, while fov is in
            /// degrees. fog.x is the fog start distance and fog.y the end distance.
            /// </summary>
            public float height;
            public float pitch;
            public float fov;
            public float orbitAngle;
            public Vector2 fog;

            /// <summary>
            /// Not serialized, so these hold meaningful values only after Apply has run on this
            /// instance.
            /// </summary>
            [NonSerialized] public float heightSaved;
            [NonSerialized] public float pitchSaved;
            [NonSerialized] public float fovSaved;
            [NonSerialized] public Vector2 fogStartDistanceRangeSaved;
            [NonSerialized] public Vector2 fogEndDistanceRangeSaved;

            /// <summary>
            /// Each saved field is captured right before its value is overwritten, so Revert
            /// restores what was active when Apply ran.
            /// </summary>
            public void Apply()
            {
                var camSystem = CameraSystem.Instance;

                // The height setting is stored into axis.angle and its previous angle is saved as
                // heightSaved.
                heightSaved = camSystem.axis.angle;
                camSystem.axis.angle = height;

                pitchSaved = camSystem.axis.pitchOffset;
                camSystem.axis.pitchOffset = pitch;

                // orbitAngle is in degrees and becomes radians for the manual orbit, while the
                // alert orbit is zeroed.
                camSystem.orbit.manual.radian = Mathf.Deg2Rad * orbitAngle;
                camSystem.orbit.alert.radian = 0f;

                fovSaved = camSystem.camera.fieldOfView;
                camSystem.camera.fieldOfView = fov;

                fogStartDistanceRangeSaved = camSystem.fogStartDistanceRange;
                // Using the same value for both ends of each range fixes the fog distances. Fog
                // starts at exactly fog.x and ends at exactly fog.y.
                camSystem.fogStartDistanceRange = new Vector2(fog.x, fog.x);

                fogEndDistanceRangeSaved = camSystem.fogEndDistanceRange;
                camSystem.fogEndDistanceRange = new Vector2(fog.y, fog.y);

                FogSetting.Set(fog.x, fog.y);
            }

            /// <summary>
            /// Restores axis angle, pitch, field of view and the two fog ranges from the values
            /// saved by Apply.
            /// </summary>
            public void Revert()
            {
                var camSystem = CameraSystem.Instance;

                // Calling Revert before any Apply writes default zero values into the camera.
                camSystem.axis.angle = heightSaved;

                camSystem.axis.pitchOffset = pitchSaved;

                camSystem.camera.fieldOfView = fovSaved;

                camSystem.fogStartDistanceRange = fogStartDistanceRangeSaved;

                camSystem.fogEndDistanceRange = fogEndDistanceRangeSaved;
            }
        }

        /// <summary>
        /// 新手教程邪龙战演出1/2使用的全部配置参数。
        /// </summary>
        [Serializable]
        public class Config
        {
            /// <summary>
            /// Every field below is edited in the inspector and read through the config property.
            /// </summary>
            public float cameraShakeDuration;

            /// <summary>
            /// 从哪个位置刷出邪龙？
            /// </summary>
            public int dragonMsp;

            /// <summary>
            /// 喷火魔法 ID。
            /// </summary>
            public int flySkillId;

            /// <summary>
            /// 邪龙在战场上的固定位置。
            /// </summary>
            public Vector2 volcanoPosition;

            /// <summary>
            /// 开场时的主角在战场上的位置。
            /// </summary>
            public Vector2 playerPotision;

            //////////////////////////////////////////////////////////////////////////////////////////
            // 邪龙释放魔法瞬间的参数
            //////////////////////////////////////////////////////////////////////////////////////////

            public float freezeTime;

            //////////////////////////////////////////////////////////////////////////////////////////
            // 滚动指导的参数
            //////////////////////////////////////////////////////////////////////////////////////////

            /// <summary>
            /// 多久后开始滚动指导。
            /// </summary>
            public float rollGuideDelay;

            /// <summary>
            /// 未检测到正确滚动前的超时时间。
            /// </summary>
            public float rollInputTimeout;

            // 滚动指导后说什么？
            public int bubbleAfterRollGuide;

            //////////////////////////////////////////////////////////////////////////////////////////
            // 邪龙解放技能
            //////////////////////////////////////////////////////////////////////////////////////////

            /// <summary>
            /// 解放完毕后，多久开始指导第一个魔法技能。
            /// </summary>
            public float unleashDelay;

            /// <summary>
            /// 一组主动魔法与下一组主动魔法间的间隔。
            /// </summary>
            public float castGroupInterval;

            /// <summary>
            /// 一组主动魔法内，逐个释放主动魔法的间隔。
            /// </summary>
            public float castInterval;

            /// <summary>
            /// 共释放几个主动魔法后，进入下一个阶段？
            /// </summary>
            public int castTimes;

            /// <summary>
            /// 从哪个位置召唤角色？
            /// </summary>
            public int unleashMsp;

            /// <summary>
            /// 一批次召唤多个伙伴的间隔。
            /// </summary>
            public float unleashInterval;

            //////////////////////////////////////////////////////////////////////////////////////////
            // 演出用的摄像机参数。
            //////////////////////////////////////////////////////////////////////////////////////////
            public DragonOnStage dragonOnStage;
            /// <summary>
            /// Its Apply runs in Prepare. DemoBattleShowSkills reaches the same instance through
            /// sceneDirector to call Revert.
            /// </summary>
            public CameraParams cameraParams;

            //////////////////////////////////////////////////////////////////////////////////////////
            // 声效
            //////////////////////////////////////////////////////////////////////////////////////////
            public int bgm;
            /// <summary>
            /// Voice IDs passed to CVSound.Play at the start of the roll guide and the unleash
            /// prompt.
            /// </summary>
            public int rollGuideCv;
            public int unleashCv;
        }
    }
}
