/*
 * Runs the arena rival carousel. Init hands a rival list to Load, which sorts it by rank, sizes a
 * set of avatar renderers to match and starts a coroutine that loads each rival's hero model, then
 * lays out one pooled ArenaRivalItem per renderer in the grid. Each frame, the item nearest the
 * center x is marked selected, which scales and fades it and refreshes the name, rank and combat
 * power labels. While a load runs, Init only stores the newest list, and the coroutine loads that
 * list when it finishes. After a drag, the spring panel snaps to the selected item.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// One rival slot that shows an avatar render texture. selected is set by the carousel every
    /// frame and drives how the slot looks.
    /// </summary>
    public class ArenaRivalItem : MonoBehaviour, IDisposable
    {
        public UITexture texture;
        public float selectedScale;
        public float unselectedAlpha;
        public float lerpSpeed;

        [NonSerialized]
        public UIDragScrollView dragScrollview;
        [NonSerialized]
        public bool selected;

        private Transform xform;
        private int mRtDepth;

        public void Dispose()
        {
            texture.mainTexture = null;
        }

        /// <summary>
        /// Caches the texture's transform and its original depth, which Update raises by one for
        /// the selected item. texture must be assigned before Awake runs.
        /// </summary>
        void Awake()
        {
            xform = texture.transform;
            mRtDepth = texture.depth;
            dragScrollview = gameObject.RequireComponent<UIDragScrollView>();
        }

        /// <summary>
        /// Moves scale and alpha toward their targets by a fraction of lerpSpeed * deltaTime each
        /// frame, so 10 * 0.02 covers 20% of the remaining gap. Depth switches at once, so the
        /// selected texture draws above its neighbours.
        /// </summary>
        void Update()
        {
            float targetScale = selected ? selectedScale : 1;
            Vector3 scale = new Vector3(targetScale, targetScale, targetScale);
            float alpha = selected ? 1 : unselectedAlpha;

            texture.depth = selected ? mRtDepth + 1 : mRtDepth;
            xform.localScale = Vector3.Lerp(xform.localScale, scale, lerpSpeed * Time.deltaTime);
            texture.alpha = Mathf.Lerp(texture.alpha, alpha, lerpSpeed * Time.deltaTime);
        }
    }

    public class ArenaRivals : MonoBehaviour
    {
        public UIScrollView scrollview;
        public SpringPanel springPanel;
        public UIGrid grid;
        public ArenaRivalItem rivalPrefab;
        /// <summary>
        /// The x value that each item's x plus the scroll view's x is compared with to pick the
        /// selected rival.
        /// </summary>
        public float center;
        public UILabel rivalName;
        public UILabel rivalRank;
        public UILabel rivalCombatPower;

        private SimplePool<ArenaRivalItem> ariPool;

        private List<AvatarRenderer> mAvatars = new List<AvatarRenderer>();
        private List<ArenaRivalItem> mRivalItems = new List<ArenaRivalItem>();
        /// <summary>
        /// Holds the newest list passed to Init during a load. Any earlier pending list is
        /// overwritten.
        /// </summary>
        private List<ArenaChallengeInfo> mCacheLoad;
        private List<ArenaChallengeInfo> mInfo;
        private int mSelected;

        /// <summary>
        /// Non-null while LoadAvatars runs; Init checks it to decide whether to defer a new list.
        /// </summary>
        private Coroutine mLoading;

        /// <summary>
        /// Returns null when no list is loaded or the index is out of range, as with an empty list.
        /// </summary>
        public proto.ArenaChallengeInfo selected
        {
            get
            {
                if (mInfo == null || mSelected < 0 || mSelected >= mInfo.Count)
                {
                    return null;
                }
                return mInfo[mSelected];
            }
        }


        public void Init(List<proto.ArenaChallengeInfo> list)
        {
            if (mLoading != null)
            {
                mCacheLoad = list;
                return;
            }
            
            Load(list);
        }

        /// <summary>
        /// Sorts the caller's list in place by ascending rank and keeps a reference to it, so index
        /// i in mInfo, mAvatars and mRivalItems refers to the same rival.
        /// </summary>
        void Load(List<proto.ArenaChallengeInfo> list)
        {
            mInfo = list;
            mInfo.Sort((proto.ArenaChallengeInfo a, proto.ArenaChallengeInfo b) => { return a.rank.CompareTo(b.rank); });
            mSelected = 0;    

            SetupRenderers(mInfo.Count);
            mLoading = StartCoroutine(LoadAvatars(mInfo));
        }

        private static AvatarRendererManager avm { get { return AvatarRendererManager.Instance; } }

        /// <summary>
        /// Grows mAvatars to count, taking new renderers from a single group, and deletes any
        /// extras. With 3 renderers, count 5 adds 2 and count 1 deletes 2.
        /// </summary>
        void SetupRenderers(int count)
        {
            int group = avm.nextGroup;
            int i = 0;
            for (; i < count; i++)
            {
                if (i >= mAvatars.Count)
                {
                    mAvatars.Add(avm.New(group));
                }
            }

            // i equals count here, so RemoveAt(i) keeps shifting the next extra into place until
            // only count renderers remain.
            while (i < mAvatars.Count)
            {
                AvatarRenderer obj = mAvatars[i];
                avm.Delete(ref obj);
                mAvatars.RemoveAt(i);
            }
        }

        IEnumerator LoadAvatars(List<ArenaChallengeInfo> list)
        {
            List<Coroutine> coroutines = new List<Coroutine>();
            // A rival whose hero can't be resolved gets no model load, but still gets an item
            // below that shows its renderer's texture.
            for (int i = 0; i < mAvatars.Count; i++)
            {
                ArenaChallengeInfo info = list[i];
                int hero;
                int weapon;
                if(GetInfo(info, out hero, out weapon))
                {
                    Coroutine c = mAvatars[i].Load(new AvatarLoader(hero, weapon, false, false, false));
                    coroutines.Add(c);
                }
            }
            // When no loads were started, this waits one frame before building the items.
            if (coroutines.Count == 0)
            {
                yield return null;
            }
            // Waits for each load in turn, so the items are built only after all of them finish.
            for (int i = 0; i < coroutines.Count; i++)
            {
                yield return coroutines[i];
            }

            // Hands the previous items back to the pool before allocating one per renderer, named
            // "1", "2" and so on in rank order.
            ariPool.Dealloc(mRivalItems);
            for (int i = 0; i < mAvatars.Count; ++i)
            {
                ArenaRivalItem item = ariPool.Alloc();
                item.name = (i + 1).ToString();
                item.texture.mainTexture = mAvatars[i].renderTexture;
                item.transform.parent = grid.transform;
                item.dragScrollview.scrollView = scrollview;
                mRivalItems.Add(item);
            }

            grid.repositionNow = true;
            grid.Reposition();
            OnSelectionChanged();
            // Cleared before the pending check so that Load can start a new coroutine and Init
            // stops deferring.
            mLoading = null;

            if (mCacheLoad != null)
            {
                List<ArenaChallengeInfo> next = mCacheLoad;
                mCacheLoad = null;
                Load(next);
            }
        }

        /// <summary>
        /// Picks the model from the rival's first hero only. It uses the hero's id when idSpecified
        /// is set, otherwise it maps monster_id through the static hero table, then reads that
        /// hero's exclusive weapon. Returns false when there are no heroes or either table lookup
        /// misses.
        /// </summary>
        private bool GetInfo(ArenaChallengeInfo info, out int hero, out int weapon)
        {
            hero = -1;
            weapon = -1;

            if (info.heros.Count == 0)
            {
                return false;
            }

            if (info.heros.Count > 0)
            {
                ArenaChallengeInfo.HeroInfo heroInfo = info.heros[0];

                hero = heroInfo.id;
                if(!heroInfo.idSpecified)
                {
                    table.StaticHerosRecord shRecord = TableManager.Instance.static_heros.GetRecord(heroInfo.monster_id);
                    if (shRecord == null)
                        return false;

                    hero = shRecord.hero_id;
                }
            }

            table.HeroRecord hRecord = TableManager.Instance.hero_.GetRecord(hero);
            if (hRecord == null)
                return false;

            weapon = hRecord.exclusive_weapon;
            return true;
        }

        void Awake()
        {
            scrollview.onDragFinished = OnDragFinished;
            // The pool clones rivalPrefab and parents its items to this transform.
            ariPool = new SimplePool<ArenaRivalItem>(base.transform, rivalPrefab.gameObject, 5);
            rivalName.text = string.Empty;
            rivalRank.text = string.Empty;
            rivalCombatPower.text = string.Empty;
        }

        /// <summary>
        /// Selects the item whose x plus the scroll view's x lies nearest center. Items at 0 and
        /// 160, with the view at -120 and center 0, give distances 120 and 40, so item 1 is
        /// selected. On a tie the earlier item wins, and the labels update only when the index
        /// changes.
        /// </summary>
        void Update()
        {
            int oldSelected = mSelected;

            float minDist = float.MaxValue;
            for (int i = 0; i < mRivalItems.Count; ++i)
            {
                var elem = mRivalItems[i];
                float dist = elem.transform.localPosition.x;
                dist += scrollview.transform.localPosition.x;
                dist = Mathf.Abs(dist - center);
                if (dist < minDist)
                {
                    minDist = dist;
                    mSelected = i;
                }
            }

            for (int i = 0; i < mRivalItems.Count; ++i)
            {
                mRivalItems[i].selected = i == mSelected;
            }

            if (oldSelected != mSelected)
            {
                OnSelectionChanged();
            }
        }

        /// <summary>
        /// Returns every renderer to the manager when the carousel is destroyed.
        /// </summary>
        void OnDestroy()
        {
            for (int i = 0; i < mAvatars.Count; ++i)
            {
                AvatarRenderer renderer = mAvatars[i];
                avm.Delete(ref renderer);
            }
            mAvatars.Clear();
        }

        void OnDragFinished()
        {
            SpringTo(mSelected);
        }


        /// <summary>
        /// Sets the spring target so the view shifts left by index cells; index 2 with cellWidth
        /// 160 gives x -320. Indexes outside the item list are ignored.
        /// </summary>
        void SpringTo(int index)
        {
            if (index >= 0 && index < mRivalItems.Count)
            {
                Vector3 vec = springPanel.target;
                vec.x = -index * grid.cellWidth;
                springPanel.target = vec;
                springPanel.enabled = true;
            }
        }

        /// <summary>
        /// Clears all three labels when nothing is selected.
        /// </summary>
        void OnSelectionChanged()
        {
            proto.ArenaChallengeInfo info = selected;
            if (info == null)
            {
                rivalName.text = string.Empty;
                rivalRank.text = string.Empty;
                rivalCombatPower.text = string.Empty;
                return;
            }
            rivalName.text = info.name;
            rivalRank.text = DorneLix.Table.StringTable.formatUiValue("D_UI_ARENA_PANEL_14", info.rank);
            
            int combatPower = 0;
            // When guid is above 0, the combat power comes straight from the info. Otherwise it is
            // summed from each hero's static hero record, skipping monster ids that are missing
            // from the table.
            if (info.guid > 0)
            {
                combatPower = info.combat_power;
            }
            else
            {
                for (int i = 0, imax = info.heros.Count; i < imax; ++i)
                {
                    var heroInfo = info.heros[i];
                    table.StaticHerosRecord record = TableManager.Instance.static_heros.GetRecord(heroInfo.monster_id);
                    if (record == null)
                        continue;

                    combatPower += DorneLix.UserHero.CalcCombatPower(record);
                }
            }
            rivalCombatPower.text = DorneLix.Table.StringTable.formatUiValue("D_UI_ARENA_PANEL_15", combatPower);
        }
    }
}
