/*
 * Plays queued cutscene and guide directors one at a time on a component reached through the
 * camera manager. Push creates a director by reflection, calls its Setup, enqueues it and starts
 * the Playing loop if none is running. Playing holds one Constraint for the whole queue, applies
 * each director's input, camera and delegation flags, runs its Play coroutine, and only then
 * dequeues it. When the queue empties it fires callbackOnEnd once. Clear stops everything,
 * interrupts the queued directors and undoes the constraint.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam.XInput;
using DorneLix.UI;
using DorneLix.UI.Battle;

using Random = UnityEngine.Random;


namespace DorneLix.Adam.SceneDirectors {

public class SceneDirector : MonoBehaviour {
    /// <summary>
    /// Base of a queued step. Play runs as a coroutine on the SceneDirector, and Playing reads the
    /// virtual flags before Play starts.
    /// </summary>
    public abstract class Director {
        /// <summary>
        /// Moves the camera's parent to the target's x and z at height 0 with the target's
        /// rotation, then plays clip. Dispose returns the parent to the origin and stops the
        /// animation, and it acts only once.
        /// </summary>
        public class CameraAnimation : IDisposable {
            private Transform m_camera;
            private bool m_disposed;

            public CameraAnimation(string clip, Transform camera, Transform target) {
                m_camera = camera;
                m_camera.parent.position = new Vector3(target.position.x, 0f, target.position.z);
                m_camera.parent.rotation = target.rotation;
                m_camera.animation.enabled = true;
                // Stopping first makes the clip restart even if it is already playing.
                m_camera.animation.Stop();
                m_camera.animation.Play(clip);
            }

            public void Dispose() {
                if(!m_disposed) {
                    m_camera.parent.position = Vector3.zero;
                    m_camera.parent.rotation = Quaternion.identity;
                    m_camera.animation.Stop();
                    m_camera.animation.enabled = false;
                    m_disposed = true;
                }
            }
        }

        public abstract IEnumerator Play();

        protected Director() {}

        public SceneDirector sceneDirector {
            get { return SceneDirector.Instance; }
        }

        /// <summary>
        /// Returns the battle camera transform, not an object of the director itself.
        /// </summary>
        protected Transform transform {
            get {  return sceneDirector.battleCamera; }
        }

        protected UIEffect uiEffect {
            get { return sceneDirector.m_uiEffect; }
        }

        protected CameraAnimation cameraAnimation {
            get; set;
        }

        protected ScreenFader screenFader {
            get { return UIManager.Instance.screenFader; }
        }

        /// <summary>
        /// Runs routines on the SceneDirector component, so Clear's StopAllCoroutines stops them
        /// too.
        /// </summary>
        protected new Coroutine StartCoroutine(IEnumerator routine) {
            return sceneDirector.StartCoroutine(routine);
        }

        protected CoroutineEx StartCoroutineEx(IEnumerator routine)
        {
            return sceneDirector.StartCoroutineEx(routine);
        }

        protected CoroutineEx StartCoroutineEx<T>(IEnumerator routine)
        {
            return sceneDirector.StartCoroutineEx<T>(routine);
        }

        protected new void StopCoroutine(Coroutine routine) {
            sceneDirector.StopCoroutine(routine);
        }

        protected void ToggleBattlePanel(bool visible) {
            BattlePanel battlePanel = UIManager.Instance.GetPanel<BattlePanel>();
            if(null != battlePanel) {
                battlePanel.Show = visible;
            }
        }

        /// <summary>
        /// Finishes when timeout seconds pass or when pred, if given, returns false. For example,
        /// timeout 2 with pred always true waits 2 seconds. Unscaled time is the default, so the
        /// wait still counts down while time is frozen.
        /// </summary>
        protected Coroutine WaitForSeconds(float timeout, Func<bool> pred = null, bool ignoreTimeScale = true) {
            return StartCoroutine(WaitForSecondsCoroutine(timeout, pred, ignoreTimeScale));
        }

        IEnumerator WaitForSecondsCoroutine(float timeout, Func<bool> pred, bool ignoreTimeScale) {
            float startTime = ignoreTimeScale ? Time.unscaledTime : Time.time;
            while(true) {
                float now = ignoreTimeScale ? Time.unscaledTime : Time.time;
                if(now - startTime >= timeout || (null != pred && !pred())) {
                    break;
                }
                yield return null;
            }
        }

        /// <summary>
        /// True only when no key or button went down this frame and FingerGestures reports no
        /// touches.
        /// </summary>
        protected bool NoTouching() {
            return !UnityEngine.Input.anyKeyDown && 0 == FingerGestures.Touches.Count;
        } // End of NoTouching

        /// <summary>
        /// Starts easing the time scale toward scale on the SceneDirector and returns the coroutine
        /// so callers can yield on it.
        /// </summary>
        public static Coroutine FreezeTime(float speed, float scale = 0f) {
            return SceneDirector.Instance.StartCoroutine(FreezingTime(speed, scale));
        } // End of FreezeTime

        public static void FreezeTime() {
            Time.timeScale = 0f;
        } // End of FreezeTime

        public static void UnfreezeTime() {
            Time.timeScale = 1f;
        } // End of UnfreezeTime

        /// <summary>
        /// Each frame the scale moves by unscaledDeltaTime times speed, so it keeps moving even at
        /// time scale 0. It stops within 0.001 of the goal and snaps to it. For example, speed 10
        /// at 60 fps closes about 17% of the remaining gap per frame. With speed 0 the scale never
        /// moves, so the loop ends only if it starts within 0.001.
        /// </summary>
        public static IEnumerator FreezingTime(float speed, float scale) {
            while(Mathf.Abs(Time.timeScale - scale) > .001f) {
                Time.timeScale = Mathf.Lerp(Time.timeScale, scale, Time.unscaledDeltaTime * speed);
                yield return null;
            }
            Time.timeScale = scale;
        } // End of FreezingTime

        /// <summary>
        /// Defaults that Playing reads: touch input off, camera system off, Play not skipped,
        /// battle delegate paused for the step.
        /// </summary>
        public virtual bool enableTouchInput {
            get { return false; }
        }

        public virtual bool enableCameraSystem {
            get { return false; }
        }

        public virtual bool skipPlaying {
            get { return false; }
        }

        public virtual bool pauseDelegation {
            get { return true; }
        }

        public virtual void Setup(params System.Object[] p) {}

        /// <summary>
        /// Clear calls this on queued directors. It drops any camera animation and clears the
        /// screen fader to white immediately. SceneGuide overrides it without calling this base.
        /// </summary>
        public virtual void Interrupt() {
            if(null != cameraAnimation) {
                cameraAnimation.Dispose();
                cameraAnimation = null;
            }
            screenFader.FadeImmediate(ScreenFader.Flag.White_Clear, true);
        }
    } // End of Director

    /// <summary>
    /// Scope object for one queue run. Creating it hides the status bars of active heroes. Dispose
    /// re-enables input and the camera system and shows the bars of heroes active at that moment,
    /// and it acts only once.
    /// </summary>
    private class Constraint : IDisposable {
        private bool m_disposed;

        public Constraint() {
            var bp = BattlefieldManager.Instance.player.battlePlayers;
            for(int i = 0; i < bp.Count; ++i) {
                var player = bp[i];
                var heros = player.heros;
                for(int j = 0; j < heros.Count; ++j) {
                    var hero = heros[j];
                    if(hero.gameObject.activeInHierarchy) {
                        hero.indicator.HideStatusBar();
                    }
                }
            }
        } // End of Ctor

        public void Dispose() {
            if(!m_disposed) {
                InputSystem.enabled = true;
                CameraSystem.Instance.enabled = true;
                var bp = BattlefieldManager.Instance.player.battlePlayers;
                for(int i = 0; i < bp.Count; ++i) {
                    var player = bp[i];
                    var heros = player.heros;
                    for(int j = 0; j < heros.Count; ++j) {
                        var hero = heros[j];
                        if(hero.gameObject.activeInHierarchy) {
                            hero.indicator.ShowStatusBar();
                        }
                    }
                }
                m_disposed = true;
            }
        } // End of Dispose
    } // End of Constraint

    public bool debug;
    public Transform battleCamera;

    [Header("Battle Scene Directors")]
    public ShowPlayers.Config showPlayersConfig;
    public ShowBoss.Config showBossConfig;
    public ShowMotion.Config showMotionConfig;
    public ShowVictory.Config showVictoryConfig;
    public TransportInScene.Config transportInSceneConfig;
    public ShowPvpPlayers.Config showPvpPlayersConfig;

    [Header("Drama Battle Director")]
    public DemoBattleStart.Config demoBattleStartConfig;
    public DemoBattleCaptainSkeletonPhaseV2.Config demoBattleCaptainSkeletonPhaseV2Config;
    public DemoBattleDragonPhase.Config demoBattleDragonPhaseConfig;
    public DemoBossStunning.Config demoBossStunningConfig;
    public DemoBattleShowSkills.Config demoBattleShowSkillsConfig;

    [Header("3v3 Guide Directors")]
    public G3MapView.Config guide3v3MapViewConfig;
    public G3CollectResource.Config collectResourceCofig;
    public G3MoveToPoint.Config moveToPointConfig;
    public G3GetPoint.Config getPointConfig;
    public G3Buff.Config buffConfig;
    public G3NeutralBoss.Config neutralBossConfig;
    public G3FindHero.Config findHeroConfig;
    public G3GuideFinish.Config finishConfig;

    [Header("Battle Guide Directors")]
    public GuidePreliminary.Config guidePreliminaryConfig;
    public TargetGuide.Config targetGuideConfig;
    public ActiveSkillGuide.Config activeSkillGuideConfig;
    public MapGuide.Config mapGuideConfig;
    public RigRollGuide.Config rigRollConfig;
    public AsstGuide.Config asstGuideConfig;
    public RollGuide2.Config rollGuide2Config;
    public CallPartnerGuide.Config callPartnerGuideConfig;
    public SwapHeroGuide.Config swapHerConfig;
    public ChargeGuide.ChargeConfig chargeConfig;
    public SwapHeroAndChargeGuide.SwapHeroAndChargeConfig swapHeroAndChargeConfig;
    public AddHeroGuide.AddheroConfig addHeroConfig;
    public QTEGuide2.Config qteGuide2Config;
    public DelegateGuide.Config delegateGuideConfig;
    public AttackBonusGuide.Config classBonusGuideConfig;

    public Action callbackOnEnd;

    /// <summary>
    /// Resolved through CameraManager on every access rather than stored.
    /// </summary>
    public static SceneDirector Instance {
        get { return CameraManager.Instance.sceneDirector; }
    }

    private Constraint m_constraint;

    /// <summary>
    /// True while Playing holds a Constraint: from the start of the queue loop until the loop ends
    /// or Clear runs.
    /// </summary>
    public bool isPlaying {
        get { return null != m_constraint; }
    }
    
    public Director current {
        get; private set;
    }

    public GameObject objCreatChar
    {
        get;
        set;
    }

    /// <summary>
    /// A director stays in the queue while it plays. The head is current, and it is dequeued only
    /// after its Play finishes.
    /// </summary>
    private Queue<Director> m_playQue = new Queue<Director>();
    public Queue<Director> playQue {
        get { return m_playQue; }
    }

    private UIEffect m_uiEffect = new UIEffect();
    private SceneDirectorConfig mRegionConfig;
    public SceneDirectorConfig regionConfig {
        get { return mRegionConfig; }
    }

    void Awake() {
        mRegionConfig = GetComponent<SceneDirectorConfig>();
    }

    public SceneDirector Push<T>(params object[] p) where T : Director, new() {
        Push(typeof(T), p);
        return this;
    } // End of Push<T>

    /// <summary>
    /// Setup runs immediately inside Push, before earlier directors finish. Playing assigns the
    /// constraint before its first yield, which runs within StartCoroutine. A second Push in the
    /// same frame therefore sees isPlaying true and does not start a second loop.
    /// </summary>
    public SceneDirector Push(Type type, params object[] p) {
        Director director = CreateDirector(type, p);
        m_playQue.Enqueue(director);
        if(!isPlaying) {
            StartCoroutine(Playing());
        }
        return this;
    } // End of Push

    /// <summary>
    /// The order matters. Coroutines stop first so Playing cannot dequeue or fire the callback.
    /// Then every queued director, the current one included, is interrupted, and delegation is
    /// unpaused if the current director paused it. The constraint is disposed by hand because its
    /// using block never finished. callbackOnEnd is dropped without being called.
    /// </summary>
    public void Clear() {
        StopAllCoroutines();
        foreach(Director director in m_playQue) {
            director.Interrupt();
        }
        m_playQue.Clear();
        if(null != current && current.pauseDelegation) {
            BattlefieldManager.Instance.battleDelegate.Pause(false);
        }
        current = null;
        if(null != m_constraint) {
            m_constraint.Dispose();
            m_constraint = null;
        }
        callbackOnEnd = null;
    } // End of Clear

    /// <summary>
    /// Matches the exact type only, so subclasses of T are not found. The director currently
    /// playing counts, since it is still queued.
    /// </summary>
    public bool Contains<T>() where T : Director {
        Type type = typeof(T);
        foreach(Director d in m_playQue) {
            if(d.GetType() == type) {
                return true;
            }
        }
        return false;
    } // End of Contains

    public T Get<T>() where T : Director {
        Type type = typeof(T);
        foreach(Director d in m_playQue) {
            if(d.GetType() == type) {
                return d as T;
            }
        }
        return null;
    } // End of Get<T>

    /// <summary>
    /// Peek is used instead of Dequeue so the running director stays visible to Contains and Get. A
    /// skipped director still gets its flags and delegation pause applied. The callback is copied
    /// and cleared before the call, so it may set a new callback or push again, which starts a
    /// fresh loop.
    /// </summary>
    private IEnumerator Playing() {
        using(m_constraint = new Constraint()) {
            while(m_playQue.Count > 0) {
                current = m_playQue.Peek();
                InputSystem.enabled = current.enableTouchInput;
                CameraSystem.Instance.enabled = current.enableCameraSystem;
                if(current.pauseDelegation) {
                    BattlefieldManager.Instance.battleDelegate.Pause(true);
                }
                if(!current.skipPlaying) {
                    yield return StartCoroutine(current.Play());
                }
                if(current.pauseDelegation) {
                    BattlefieldManager.Instance.battleDelegate.Pause(false);
                }
                m_playQue.Dequeue();
                current = null;
            }
        }
        m_constraint = null;
        var cb = callbackOnEnd;
        callbackOnEnd = null;
        if(null != cb) {
            cb();
        }
    } // End of Playing

    /// <summary>
    /// Calls the public parameterless constructor by reflection, so a type without one throws here.
    /// p goes to Setup, not to the constructor.
    /// </summary>
    private Director CreateDirector(Type type, object[] p) {
        Director director = (Director)type.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, null, new object[0]);
        director.Setup(p);
        return director;
    } // End of CreateDirector
} // End of SceneDirector
} // End of namespace DorneLix.Adam.SceneDirectors
