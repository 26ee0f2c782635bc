/*
 * Shows the result after a hero is summoned. Open displays the hero's model panel and occupation
 * icon, then checks that a user hero exists for the given index, and closes with an error log if
 * not. The action buttons start hidden. With animation, a coroutine plays a sound and shows the
 * buttons 0.5 seconds later. Without animation, only the close button appears at once. In both
 * cases the tutorial guide is resumed once the buttons are shown. Closing stops the coroutine, and
 * the hero-list button opens the detail panel for an active hero.
 */
using System.Collections;
using DorneLix.UI.Strengthen;
using UnityEngine;

namespace DorneLix.UI
{
    internal sealed class HeroSummonSuccessPanel : Panel
    {
        public GameObject btn_avatar;
        public GameObject btn_close;
        public GameObject btn_hero_list;
        public UISprite heroOccupation;
        public HeroPane heroPanel;
        public EffectPoint hero_effect;
        public GameObject center_root;
        private GameObject gridHeroTemplate;
        private GridHeroSquare getHero;
        /// <summary>
        /// -1 until Open runs. Read again by the hero-list button to look up the same hero.
        /// </summary>
        private int grid_index_ = -1;
        [HideInInspector]
        public bool has_close = false;
        /// <summary>
        /// False while the entrance coroutine waits and true once the buttons are shown.
        /// </summary>
        private bool has_played;

        protected override void OnLoadRes()
        {
        }

        protected override void OnEventSetup()
        {
            hero_effect.gameObject.SetActive(true);
            UIEventListener.Get(btn_close).onClick += OnExitButtonClick;
            UIEventListener.Get(btn_hero_list).onClick += OnHeroListButtonClick;
        }

        private void ShowHero(int id)
        {
            // A negative id shows nothing, and Open's hero lookup then decides whether the panel
            // stays.
            if (id < 0)
            {
                return;
            }
            heroPanel.gameObject.SetActive(true);
            heroPanel.playEnteringClips = true;
            heroPanel.Open();
            // A new UserHero is built from the id only to feed the display panel and read its
            // occupation icon.
            var hero = new UserHero(id, true);
            heroPanel.UpdateContent(hero);
            heroPanel.stars.gameObject.SetActive(false);
            heroOccupation.spriteName = hero.heroRecord.occupation_icon;
        }
        public void Open(int grid_index, bool playAni = true)
        {
            ShowHero(grid_index);

            grid_index_ = grid_index;
            UserHero userHero = HeroManager.Instance.GetUserHero((uint)grid_index_);
            if (userHero == null)
            {
                Debug.LogError("Summon hero fail => " + grid_index_);
                Show = false;
                return;
            }

            Show = true;
            btn_hero_list.gameObject.SetActive(false);
            btn_close.gameObject.SetActive(false);
            btn_avatar.gameObject.SetActive(false);
            table.HeroRecord hero_nfo = userHero.heroRecord;
            // Animation runs only when requested and the hero has a table record. Otherwise the
            // close button is shown immediately, and the hero-list and avatar buttons stay hidden.
            if (hero_nfo != null && playAni)
            {
                StartCoroutine(ShowAnimation(hero_nfo.id, hero_nfo.star_initial));
            }
            else
            {
                btn_close.gameObject.SetActive(true);
                GuideManager.Instance.GuideResumeCheck(GetType().Name, new System.Collections.Generic.List<int>());
            }
        }

        private IEnumerator ShowAnimation(int model, int starNum)
        {
            has_played = false;

            UISound.Play(UISound.UISoundType.se_card_deal);
            yield return new WaitForSeconds(0.5f);

            btn_hero_list.gameObject.SetActive(true);
            btn_close.gameObject.SetActive(true);
            btn_avatar.gameObject.SetActive(true);

            has_played = true;
            GuideManager.Instance.GuideResumeCheck(GetType().Name, new System.Collections.Generic.List<int>());


        }

        private void OnExitButtonClick(GameObject go)
        {
            Show = false;
            // Stopping coroutines keeps a pending ShowAnimation from re-showing buttons or
            // resuming the guide after the panel closes.
            StopAllCoroutines();
        }

        private void OnHeroListButtonClick(GameObject go)
        {
            UserHero hero = HeroManager.Instance.GetUserHero((uint)grid_index_);
            if (hero != null && hero.IsActive)
            {
                // The detail panel is fetched asynchronously and opened with the hero's table id
                // inside the callback.
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>((p) =>
                {
                    ((NewHeroDetailPanel)p).Open(hero.heroRecord.id);
                }));
            }
        }
    }
}
