/*
 * Shows a health bar for a boss enemy during battle. Each frame, UpdateBoss picks a boss from the
 * hero's next target or, when no boss is tracked yet, from the first boss in the hero's aggro
 * list. SetBoss refreshes the name label and element icons only when the tracked character
 * changes. UpdateBlood passes current HP, max health and the monster's table hp to the layered
 * bar, and drops the tracked monster once it is no longer active in the hierarchy.
 * UpdateVisibility fades the panel in while the monster is active and fades it out after a delay
 * otherwise.
 */
using UnityEngine;

using DorneLix;
using DorneLix.UI;
using DorneLix.Adam;
using static DorneLix.Adam.AggroSystem;
using DorneLix.Adam.SceneWidgets;

namespace DorneLix.UI
{
    internal class BossBloodBar : MonoBehaviour
    {
        public MultiLayerBloodBar bloodLayers;
        public UILabel monsterName;
        public float fadeSpeed;
        public float timeBeforeFadeout;
        public StatusBarElementIcons elementIcons;




        /// <summary>
        /// Returns null when no BattlefieldManager instance exists, which lets Update test for a
        /// hero before UpdateBoss dereferences it.
        /// </summary>
        private Character hero
        {
            get
            {
                if (null != BattlefieldManager.Instance)
                {
                    return BattlefieldManager.Instance.player.mine.hero;
                }
                return null;
            }
        }


        private Character mMonster;
        private float mFadeoutTimer;
        private UIPanel mPanel;
        private void Awake()
        {
            mPanel = GetComponent<UIPanel>();
        }

        public void Update()
        {
            if (null != BattlefieldManager.Instance && BattlefieldManager.Instance.inBattle && null != hero)
            {
                UpdateBoss();
            }
            UpdateBlood();
            UpdateVisibility();
        }

        private void UpdateBoss()
        {
            // The hero's next target takes priority and can replace an already tracked boss; the
            // aggro list is only scanned when nothing is tracked, so an existing boss is kept
            // until UpdateBlood clears it.
            TargetObject t = hero.controller.nextTarget;
            if (IsBoss(t))
            {
                SetBoss(t);
            }
            else if (null == mMonster)
            {
                var lst = hero.aggro.aggroList;
                for (int i = 0; i < lst.Count; ++i)
                {
                    t = lst[i].targetObject;
                    if (IsBoss(t))
                    {
                        SetBoss(t);
                        break;
                    }
                }
            }
        }

        private bool IsBoss(TargetObject target)
        {
            return null != target && null != target.character && target.character.indicator.boss;
        }

        private void SetBoss(TargetObject target)
        {
            // Comparing with the tracked character keeps the label text and icons from being
            // rebuilt every frame for the same boss.
            if (mMonster != target.character)
            {
                mMonster = target.character;

                monsterName.text = string.Format("lv.{0} {1}", mMonster.attr.level, mMonster.status.characterName);
                elementIcons.Setup(mMonster.attr.elementType);
            }
        }

        private void UpdateBlood()
        {
            if (null != mMonster && mMonster.activeInHierarchy)
            {
                table.MonstersReferenceRecord tbl;
                // If no table record is found for the monster's tableId, the bar keeps its
                // previous state for this frame; tbl.hp decides how many layers the bar is split
                // into.
                if (MonsterSpawnpoint.MonsterRecord(mMonster.tableId, out tbl))
                {
                    bloodLayers.UpdateView(mMonster.status.hp, mMonster.attr.GetAttr(Attr.Health), tbl.hp);
                }
            }
            else
            {
                // Clearing here lets the next UpdateBoss call pick another boss from the aggro
                // list.
                mMonster = null;
            }
        }

        private void UpdateVisibility()
        {
            if (Character.IsActive(mMonster))
            {
                mPanel.alpha = Mathf.Lerp(mPanel.alpha, 1, Time.deltaTime * fadeSpeed);
                // Resetting the timer restarts the fade-out delay each time the boss stops being
                // active.
                mFadeoutTimer = 0;
            }
            else if ((mFadeoutTimer += Time.deltaTime) > timeBeforeFadeout)
            {
                // The timer grows inside the condition, so alpha only starts easing toward 0 after
                // timeBeforeFadeout seconds without an active boss; lerping by deltaTime times
                // fadeSpeed each frame gives an easing curve rather than a fade of fixed length.
                mPanel.alpha = Mathf.Lerp(mPanel.alpha, 0, Time.deltaTime * fadeSpeed);
            }
        }
    }
}
