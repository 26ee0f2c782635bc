/*
 * Moves the selected heroes to new positions within the current scene and updates each hero's
 * scene area. It does this either behind a black screen fade or with vanish and appear effects.
 * Setup takes seven arguments that Play then uses. Play turns off each hero's partner calling,
 * runs FadeTo or MoveTo by transport type, turns partner calling back on, fires OnTransported on
 * the first hero and empties the hero list. Interrupt restores the screen and hero visibility if
 * the sequence is cut short.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Adam.SceneWidgets;
using DorneLix.UI;

namespace DorneLix.Adam.SceneDirectors
{
    public class TransportInScene : SceneDirector.Director
    {
        public delegate IEnumerator FadeInception();

        [System.Serializable]
        public class Config
        {
            public float fadeTime = 1f;
            public float fxDuration = 1f;
            public float transitDelay = 0.5f;
            public float moveSpeed = 1f;
            public float positionTolerance = 0.1f;
        }

        private Config config
        {
            get { return sceneDirector.transportInSceneConfig; }
        }

        private int mArea;
        private float mFacing;
        private float mCameraAngle;
        private Transport.Type mType;
        private bool mAutoFadeIn;
        private object mParams;
        private List<Character> mSelectedHeros;
        private Vector3[] mPositions;

        /// <summary>
        /// Shared by all instances. When non-null, FadeTo starts it after fading to black and waits
        /// for it before warping the heroes.
        /// </summary>
        public static FadeInception fadeInception;

        public TransportInScene()
            : base()
        {
        }

        public override bool enableCameraSystem
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Arguments in order: transport type as a boxed int, facing yaw in degrees, camera angle
        /// in degrees, scene area, auto fade-in flag, hero list, target positions. The float and
        /// int casts unbox, so each argument must be boxed as exactly that type; a boxed double for
        /// the facing would throw.
        /// </summary>
        public override void Setup(params object[] p)
        {
            mType = (Transport.Type)(int)p[0];
            mFacing = (float)p[1];
            mCameraAngle = (float)p[2];
            mArea = (int)p[3];
            mAutoFadeIn = (bool)p[4];
            mSelectedHeros = (List<Character>)p[5];
            mPositions = (Vector3[])p[6];
        }

        public override IEnumerator Play()
        {
            // Each hero's player is looked up through BattlefieldManager; partner calling stays
            // off until the chosen transport coroutine returns.
            for (int a = 0; a < mSelectedHeros.Count; ++a)
            {
                // 暂时不支持传送同行者
                BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(mSelectedHeros[a]);
                player.callPartner.enabled = false;
            }

            // Any other transport type moves nobody but still fires OnTransported.
            if (mType == Transport.Type.FadeToPoint)
            {
                yield return StartCoroutine(FadeTo());
            }
            else if (mType == Transport.Type.MoveToPoint)
            {
                yield return StartCoroutine(MoveTo());
            }

            for (int a = 0; a < mSelectedHeros.Count; ++a)
            {
                BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(mSelectedHeros[a]);
                player.callPartner.enabled = true;
            }

            // Needs at least one hero. Clearing empties the very list passed to Setup, because its
            // reference was stored rather than a copy.
            mSelectedHeros[0].events.Fire(CharacterEvents.Event.OnTransported);
            mSelectedHeros.Clear();
        }

        public override void Interrupt()
        {
            base.Interrupt();

            // Forces the fader to its White_Clear state at once instead of animating, then shows
            // again any heroes MoveTo had hidden.
            screenFader.FadeImmediate(ScreenFader.Flag.White_Clear);

            for (int a = 0; a < mSelectedHeros.Count; ++a)
            {
                mSelectedHeros[a].SetActive(true);
            }

            mSelectedHeros.Clear();
        }

        private IEnumerator FadeTo()
        {
            yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black);

            if (fadeInception != null)
            {
                yield return StartCoroutine(fadeInception());
            }

            // Stops at the shorter of the hero and position lists, so heroes without a position
            // stay where they are. Each warped hero faces mFacing and loses its aggro.
            for (int a = 0; a < mSelectedHeros.Count && a < mPositions.Length; ++a)
            {
                Character hero = mSelectedHeros[a];

                Vector3 pos = mPositions[a];
                Quaternion rot = Quaternion.Euler(0, mFacing, 0);
                hero.movement.Warp(pos, rot);
                hero.aggro.Clear();

                // Also warps the AI navigation and records the new scene area on the hero's
                // player.
                hero.ai.navigation.Warp();
                BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(hero);
                player.sceneArea = mArea;
            }

            // Heroes are set active even though FadeTo never hides them, which undoes any earlier
            // deactivation.
            ActiveHeros(true);

            // Example: a camera angle of 90 degrees gives about 1.571 radians, set on both the
            // manual and the current orbit before the camera warps.
            float radian = mCameraAngle * Mathf.Deg2Rad;
            CameraSystem.Instance.orbit.manual.radian = radian;
            CameraSystem.Instance.orbit.radian = radian;
            CameraSystem.Instance.Warp();

            // Without auto fade-in the screen is left black, and something else must fade it back
            // in.
            if (mAutoFadeIn)
            {
                yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear);
            }
        }

        private IEnumerator MoveTo()
        {
            yield return WaitForSeconds(config.transitDelay); // 播放传送魔法前等待一段时间

            // Heroes are hidden before the vanish effect spawns at their positions.
            ActiveHeros(false);

            // Each iteration overwrites fxTime, so the wait below uses only the last-spawned
            // effect's duration; with no heroes it stays 0.
            float fxTime = 0;
            for (int a = 0; a < mSelectedHeros.Count; ++a)
            {
                Character hero = mSelectedHeros[a];
                fxTime = VfxPlayer.PlayAndDespawn(SpawnPoolManager.Instance.vfxPool.SpawnVfx(64, hero.position, hero.rotation));
            }

            yield return WaitForSeconds(fxTime); // 消失魔法播放完毕后瞬移角色
            
            for (int a = 0; a < mSelectedHeros.Count; ++a)
            {
                Character hero = mSelectedHeros[a];

                // Positions repeat every four heroes (or fewer when fewer positions are given),
                // e.g. the fifth hero takes position 0.
                Vector3 pos = mPositions[a % Mathf.Min(4, mPositions.Length)];
                Quaternion rot = Quaternion.Euler(0, mFacing, 0);
                hero.movement.Warp(pos, rot);

                BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(hero);
                player.sceneArea = mArea;
            }

            // Only when the camera is looking at a hero does this wait, one frame at a time, until
            // the position deviation is 0.01 or less; otherwise it moves straight on.
            if (CameraIsLookingAtAny())
            {
                while (CameraSystem.Instance.positionDeviation > 0.01f)
                {
                    yield return null;
                }
            }

            yield return WaitForSeconds(0.5f); // 角色显现前稍微等待半秒，防止摄像机角度变化导致角色瞬间显现

            for (int a = 0; a < mSelectedHeros.Count; ++a)
            {
                Character hero = mSelectedHeros[a];
                VfxPlayer.PlayAndDespawn(SpawnPoolManager.Instance.vfxPool.SpawnVfx(65, hero.position, hero.rotation));
            }

            ActiveHeros(true);
        }

        /// <summary>
        /// Shows or hides every selected hero; MoveTo hides them, and both transports show them
        /// again at the end.
        /// </summary>
        private void ActiveHeros(bool val)
        {
            for (int a = 0; a < mSelectedHeros.Count; ++a)
            {
                mSelectedHeros[a].SetActive(val);
            }
        }

        /// <summary>
        /// True as soon as the camera is looking at any one selected hero.
        /// </summary>
        private bool CameraIsLookingAtAny()
        {
            for (int a = 0; a < mSelectedHeros.Count; ++a)
            {
                if (CameraSystem.Instance.IsLookingAt(mSelectedHeros[a]))
                    return true;
            }
            return false;
        }
    }
}
