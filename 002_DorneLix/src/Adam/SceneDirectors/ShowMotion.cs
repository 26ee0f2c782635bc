/*
 * Briefly takes over the battle camera to show a moment such as the last kill or a skill cast. The
 * static Play disables CameraSystem and sets global time to the category's timeScale. It orbits
 * the camera around the target to a sample position, lingers, sets time back to 1 and orbits back
 * in half the time, then re-enables CameraSystem. Positions are kept in the target's local space
 * and all timing uses unscaled time, so the slow motion does not stretch the camera moves.
 */
using DorneLix.Adam.XInput;

using System.Collections;
using UnityEngine;
using UI = DorneLix.UI;

using BM = DorneLix.SkillGuideBinding;

namespace DorneLix.Adam.SceneDirectors {
using Random = SRand;

public class ShowMotion : SceneDirector.Director {
    /// <summary>
    /// Each value indexes Config.catArgs by its integer value, so catArgs must hold the
    /// LastMonsterKilled settings first and the CastingSkill settings second.
    /// </summary>
    public enum Cat {
        LastMonsterKilled, // 最后一个怪物被杀
        CastingSkill, // 攻击或技能
    }

    [System.Serializable]
    public class CatArgs {
        public float slerpTime;
        public float timeScale;
        public float linger;
        public bool sampleFarthestPosition;
    }

    [System.Serializable]
    public class Config {
        public Vector3 samplePosition;
        public AnimationCurve sampleCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
        public CatArgs[] catArgs;
    }

    Cat mCat;
    float mStay;
    Transform mTarget;

    public override bool enableCameraSystem {
        get { return true; }
    }

    Config config {
        get { return sceneDirector.showMotionConfig; }
    }

    /// <summary>
    /// p[0] is the category; p[1] is an optional target Transform that defaults to the local
    /// player's hero, and p[2] is an optional minimum duration that must be a boxed float, since
    /// casting a boxed int to float throws.
    /// </summary>
    public override void Setup(params object[] p) {
        mCat = (Cat)p[0];
        mTarget = p.Length > 1 ? (Transform)p[1] : BattlefieldManager.Instance.player.mine.hero.cachedTransform;
        mStay = p.Length > 2 ? (float)p[2] : 0f;
    }

    public override IEnumerator Play() {
        ToggleBattlePanel(false);
        yield return StartCoroutine(Play(mCat, mTarget, mStay));
        ToggleBattlePanel(true);
    }

    public static IEnumerator Play(Cat cat, Transform target, float stay = 0f) {
        var config = SceneDirector.Instance.showMotionConfig;
        var catArgs = config.catArgs[(int)cat];

        // Disable camera logic to paly anim
        CameraSystem.Instance.enabled = false;
        var cam = CameraSystem.Instance.transform;

        // Save camera relative position for restoring
        var pitchOffset = CameraSystem.Instance.axis.pitchOffset;
        var invoker = SceneDirector.Instance;
        // Kept in target-local space so the return slerp lands at the same offset even if the
        // target has moved or turned meanwhile.
        var savedPosition = target.InverseTransformPoint(cam.position);

        var start = Time.unscaledTime;

        // Self time stopping
        Time.timeScale = catArgs.timeScale;

        // Lerping to sample position
        yield return invoker.StartCoroutine(
            Slerp(
                  cam
                , target
                , TargetPosition(savedPosition, config.samplePosition, catArgs.sampleFarthestPosition)
                , new Vector2(pitchOffset, 0f)
                , catArgs.slerpTime
                , config.sampleCurve
            )
        );

        // Wait for seconds
        float t = 0f;
        while (t < catArgs.linger) {
            yield return null;
            t += Time.unscaledDeltaTime;
        }

        // Restore time
        Time.timeScale = 1f;

        // Restore prev setting
        yield return invoker.StartCoroutine(
            Slerp(
                  cam
                , target
                , savedPosition
                , new Vector2(0f, pitchOffset)
                , catArgs.slerpTime * .5f
                , config.sampleCurve
            )
        );

        CameraSystem.Instance.enabled = true;

        // Pads the sequence to last at least stay seconds: with stay 3 and 2.2 unscaled seconds
        // elapsed it waits 0.8 more, and if the camera work already took longer it returns at
        // once.
        float wait = stay - (Time.unscaledTime - start);
        if (wait > 0f) {
            yield return new WaitForSeconds(wait);
        }
    }

    /// <summary>
    /// Moves the camera over lerpTime unscaled seconds, eased by curve. The horizontal offset from
    /// the target is slerped, so the camera swings around the target rather than cutting through
    /// it, and the height is lerped separately. pitchOffsetGradient.x and .y are the start and end
    /// pitch offsets. A lerpTime of zero leaves the camera untouched.
    /// </summary>
    static IEnumerator Slerp(Transform cam, Transform target, Vector3 targetPosition, Vector2 pitchOffsetGradient, float lerpTime, AnimationCurve curve) {
        var startPosition = target.InverseTransformPoint(cam.position);

        var startHeight = startPosition.y;
        startPosition.y = 0f;

        var targetHeight = targetPosition.y;
        targetPosition.y = 0f;

        var startPitchOffset = pitchOffsetGradient.x;

        var time = 0f;

        while (time < lerpTime) {
            var t = curve.Evaluate(time / lerpTime);
            var position = Vector3.Slerp(startPosition, targetPosition, t);
            var height = Mathf.Lerp(startHeight, targetHeight, t);

            cam.position = Position(
                target
                , position
                , height
            );

            var pitchOffset = Mathf.Lerp(startPitchOffset, pitchOffsetGradient.y, t);
            cam.rotation = Rotation(
                target.position - cam.position
                , pitchOffset
            );

            yield return null;
            time += Time.unscaledDeltaTime;
        }
    } // End of Slerp

    /// <summary>
    /// With farthest, the camera's horizontal offset is mirrored to the opposite side and scaled to
    /// the sample's length. For example, camera (2, 5, -4) and sample (3, 2, 4), length about 5.39,
    /// give (-2, 2, 4), length about 4.90, which scales to about (-2.20, 2.20, 4.40). Otherwise the
    /// sample's x and z are each flipped with even odds.
    /// </summary>
    static Vector3 TargetPosition(Vector3 camPosition, Vector3 samplePosition, bool farthest) {
        Vector3 position;
        if (farthest) {
            position = new Vector3(
                - camPosition.x
                , samplePosition.y
                , - camPosition.z
            );
            position = position.normalized * samplePosition.magnitude;
        }
        else {
            position = samplePosition;
            position.x = Random.value < .5f ? position.x : - position.x;
            position.z = Random.value < .5f ? position.z : - position.z;
        }
        return position;
    }

    static Vector3 Position(Transform xform, Vector3 pos, float height) {
        pos.y = height;
        return xform.TransformPoint(pos);
    }

    static Quaternion Rotation(Vector3 dir, float pitchOffset) {
        var rotation = Quaternion.LookRotation(dir);
        var eulerAngles = rotation.eulerAngles;
        // Euler x is pitch, so the offset tilts the look-at view up or down without changing its
        // heading.
        eulerAngles.x += pitchOffset;
        return Quaternion.Euler(eulerAngles);
    }
} // End of ShowMotion
} // End of namespace DorneLix.Adam.SceneDirectors
