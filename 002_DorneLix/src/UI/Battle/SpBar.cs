/*
 * Shows the on-field hero's SP as a number and a row of blocks, one per child of the SP grid. When
 * SP is spent, the matching block in the flash grid flashes. Awake pairs blocks and flashes by
 * child index; Init enables per-frame updates and forces the first redraw.
 */
using UnityEngine;
using System.Collections.Generic;

using DorneLix.Adam;

namespace DorneLix.UI.Battle
{
    public class SpBar : MonoBehaviour
    {
        public UILabel  spNum;
        public UIGrid   spGrid;
        public UIGrid   flashGrid;

        private List<GameObject>    mSpBlocks   = new List<GameObject>();
        private List<TweenAlpha>    mFlashes    = new List<TweenAlpha>();

        private Character   mHero   = null;

        private BattlefieldManager battlefield  { get { return BattlefieldManager.Instance; } }
        private BattlePlayer player { get { return battlefield.player.mine; } }

        private bool    mInitialized    = false;

        private int mTotalSp    = 0;
        private int mLastSp     = 0;

        public void Init() {
            mInitialized    = true;
            mHero           = null;

            // -1 never equals a clamped value, so the next Update redraws.
            mLastSp         = -1;
        }
        void UpdateBar() {
            Character hero  = player.hero;
            // True only when the hero is unchanged since last frame, so blocks lost through a hero
            // switch hide without flashing.
            bool visible    = mHero == hero;
            mHero           = hero;

            // SP is stored in thousandths: 3500 gives 3 blocks, clamped to the block count.
            int sp  = Mathf.Clamp(hero.status.sp / 1000, 0, mTotalSp);
            if (sp != mLastSp) {
                mLastSp     = sp;
                spNum.text  = sp.ToString();
                for (int i = 0, count = mSpBlocks.Count; i < count; ++i) {
                    GameObject go   = mSpBlocks[i];
                    bool active     = i < sp;
                    // Only blocks going from shown to hidden flash.
                    if (visible && go.activeSelf && !active) {
                        mFlashes[i].ResetToBeginning();
                        mFlashes[i].PlayForward();
                    }
                    go.SetActive(active);
                }
            }
        }

        void Awake() {
            mTotalSp    = spGrid.transform.childCount;
            for (int i = 0, count = mTotalSp; i < count; ++i) {
                mSpBlocks.Add(spGrid.transform.GetChild(i).gameObject);
                mFlashes.Add(flashGrid.transform.GetChild(i).GetComponent<TweenAlpha>());
            }
        }
        void Update() {
            if (mInitialized) {
                UpdateBar();
            }
        }
    }
}
