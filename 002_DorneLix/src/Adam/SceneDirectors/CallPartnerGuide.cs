/*
 * Teaches calling a partner. FocusOnPartner loads two focus prefabs and parks them, hidden, under
 * the first active child of the partner grid. The illustration dialogue then plays, and its
 * paragraph callback enables partners and shows both objects on the last paragraph. Play polls
 * until any of the four partner slots reports a cooldown, which it treats as proof that a partner
 * was called. It then closes the dialogue, destroys both objects and restores hero switching, the
 * pause button and combat.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using DorneLix.UI;
using DorneLix.Adam;
using DorneLix.Adam.XInput;
using DorneLix.Adam.SceneWidgets;

namespace DorneLix.Adam.SceneDirectors
{
    public class CallPartnerGuide : SceneGuide
    {
        [Serializable]
        public class Config
        {
            public string uiFocusAnim; // 点击舞台万人面板动画ui
            public Vector3 animVec;
            public GuideNoticeDialogue.Args illustration;
            public string uiFocusFrameAnim;
        }

        /// <summary>
        /// Both are created hidden by FocusOnPartner, shown by showRollGuide and destroyed at the
        /// end of Play.
        /// </summary>
        private GameObject mFocusAnim = null;
        private GameObject mFocusAnimFrame = null;
        private TweenWidth mTweener = null;
        private bool mCast = false;

        private Config config
        {
            get
            {
                return sceneDirector.callPartnerGuideConfig;
            }
        }

        public override IEnumerator Play()
        {
            SceneGuide.battlefield.Peace(true);
            SceneGuide.disablePauseBtn = true;

            yield return StartCoroutine(FocusOnPartner());
            // Passing false leaves the dialogue open; it is closed only after a partner goes on
            // cooldown.
            yield return StartCoroutine(DorneLix.UI.GuideNoticeDialogue.Play(config.illustration, false, showRollGuide));

            // Polled each frame until one slot reports Cooldown.
            while (!IsCoolDown())
            {
                yield return null;
            }

            DorneLix.UI.GuideNoticeDialogue.Close(false);

            GameObject.Destroy(mFocusAnim);
            GameObject.Destroy(mFocusAnimFrame);

            SceneGuide.enableHeroSwitch = true;
            SceneGuide.disablePauseBtn = false;
            SceneGuide.battlefield.Peace(false);
        }

        /// <summary>
        /// Fires on the last paragraph only; with three contents, that is index 2. Partners are
        /// enabled at that point and not before.
        /// </summary>
        private void showRollGuide(int index)
        {
            if (index == config.illustration.contents.Length - 1)
            {
                SceneGuide.enablePartners = true;
                mFocusAnim.SetActive(true);
                mFocusAnimFrame.SetActive(true);
            }
        }

        private IEnumerator FocusOnPartner()
        {
            // The two loads run one after the other, and their results are read only after both
            // finish.
            CoroutineEx coroutine = LoadAsset(config.uiFocusAnim, ResourceManager.AssetType.Effect);
            yield return coroutine.coroutine;

            CoroutineEx coroutineFocus = LoadAsset(config.uiFocusFrameAnim, ResourceManager.AssetType.UI);
            yield return coroutineFocus.coroutine;

            // Any exception while placing the objects is logged and swallowed, and the guide
            // continues. The fields are assigned late in the block, so they stay null if the
            // failure happens earlier.
            try
            {
                GameObject go = coroutine.ReturnValue<GameObject>();
                GameObject goFrame = coroutineFocus.ReturnValue<GameObject>();

                var grid = SceneGuide.battlePanel.partnerPane.partnerGrid;
                // Parented to the grid first, then moved under the first active child. If no child
                // is active, both stay as direct children of the grid.
                go.transform.parent = grid.transform;
                goFrame.transform.parent = grid.transform;

                for (int index = 0; index < grid.transform.childCount; index++)
                {
                    var transform = SceneGuide.battlePanel.partnerPane.partnerGrid.transform.GetChild(index);
                    if (transform.gameObject.activeSelf)
                    {
                        go.transform.parent = transform;
                        goFrame.transform.parent = transform;
                        break;
                    }
                }

                // Both transforms are reset, but only the focus animation is then offset by
                // config.animVec.
                go.transform.Reset();
                goFrame.transform.Reset();
                go.transform.localPosition = config.animVec;

                mFocusAnim = go;
                mFocusAnimFrame = goFrame;
                mFocusAnim.SetActive(false);
                mFocusAnimFrame.SetActive(false);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        /// <summary>
        /// Checks slots 0 to 3 and looks only at the out reason, ignoring CanCall's return value.
        /// It returns true at the first slot whose reason is Cooldown; for example, if slot 2 is
        /// cooling down, it returns after three checks.
        /// </summary>
        private bool IsCoolDown()
        {
            CallPartner.CallFailedReson reson;
            bool isCD = false;
            for (int i = 0; i < 4; i++)
            {
                SceneGuide.battlefield.player.mine.callPartner.CanCall(i, out reson);
                if (reson == CallPartner.CallFailedReson.Cooldown)
                {
                    isCD = true;
                    break;
                }
            }
            return isCD;
        }
    }
}
