/*
 * Pooled card for one duel hero that ties together its overlay layers, its drag handler and its
 * hero square. Instances come from the panel's duelHeroPool through Spawn or Clone and go back
 * through Despawn. OnDespawned clears the overlays, re-enables dragging and restores opacity, so a
 * reused card starts fresh.
 */
using UnityEngine;
using PathologicalGames;

namespace DorneLix.UI.DuelPrepare
{
    public class GridDuelHero : MonoBehaviour
    {
        public IRLayer irLayer;
        public DuelInfoLayer infoLayer;
        public DragDropDuelItem dragDrop;
        public DuelPreparePanel panel;

        [System.NonSerialized]
        public GridHeroSquare hero;

        [System.NonSerialized]
        public Transform xform;

        private UIWidget mWidget;

        private UIEventListener.VoidDelegate HeroOnClick
        {
            // Assigns rather than adds, so each call replaces any earlier click handler on this
            // object.
            set { UIEventListener.Get(gameObject).onClick = value; }
        }

        public static GridDuelHero Spawn(DuelPreparePanel panel, Transform parent)
        {
            Transform trans = panel.duelHeroPool.Spawn(panel.duelHeroPrefab, parent);
            trans.transform.Reset();
            return trans.GetComponent<GridDuelHero>();
        }

        public static void Despawn(GridDuelHero item)
        {
            if (null != item)
                item.panel.duelHeroPool.DespawnToPool(item.transform);
        }

        public static void Despawn(Transform t)
        {
            GridDuelHero item = t.GetComponent<GridDuelHero>();
            Despawn(item);
        }

        public static GridDuelHero Clone(GridDuelHero item)
        {
            // Spawns under the same parent and copies the local transform so the copy sits exactly
            // over the original. It then shows the same hero data in the copy's hero square,
            // looking the square up among the children if it is unset.
            GridDuelHero instance = Spawn(item.panel, item.transform.parent);
            instance.transform.localPosition = item.transform.localPosition;
            instance.transform.localRotation = item.transform.localRotation;
            instance.transform.localScale = item.transform.localScale;
            if (null == instance.hero)
                instance.hero = instance.GetComponentInChildren<GridHeroSquare>(true);
            if (null != instance.hero && null != item.hero)
                instance.hero.ShowHeroData(item.hero.hero);
            return instance;
        }

        public float alpha
        {
            // Without a UIWidget the card reads as fully opaque, and setting alpha does nothing.
            get { return null != mWidget ? mWidget.alpha : 1f; }
            set { if (null != mWidget) mWidget.alpha = value; }
        }

        public void UpdateBlood(float rate)
        {
            infoLayer.UpdateBlood(rate);
        }

        public void Despawned()
        {
            OnDespawned();
        }

        void Awake()
        {
            mWidget = GetComponent<UIWidget>();
            xform = transform;
        }

        void OnDespawned()
        {
            irLayer.Reset();
            infoLayer.Reset();
            dragDrop.enabled = true;
            if (mWidget != null) mWidget.alpha = 1f;
        }

        public void AddClickEvent()
        {
            HeroOnClick = ShowHeroClick;
        }

        private void ShowHeroClick(GameObject go)
        {
            // Reads hero data from the clicked object, not from this instance. It only opens the
            // strengthen panel when the card, its hero square and its hero data are all present.
            GridDuelHero info = go.GetComponent<GridDuelHero>();
            if (info != null && info.hero != null && info.hero.hero != null)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>(p =>
                {
                    (p as NewHeroStrengthenPanel).Open(info.hero.hero, 0);
                }));
            }
        }
    }
}
