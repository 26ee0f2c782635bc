/*
 * Plays a short scene when a hero's talent element is activated. It then closes itself. The
 * coroutine creates the hero model, enables only the background effect whose index equals the
 * hero's element type, and starts the element effect. After 0.8 seconds it shows the animator and
 * sets its "play" flag, then waits 3 seconds and hides the panel. If no hero exists for the index,
 * the panel hides at once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class HeroTalentElementActivePanel : Panel
    {
        public Transform tr_avatarAnchor;               //头像锚点
        public Animator amtor_element_;
        public ElementShow es_element;
        public List<EffectPoint> ep_hero_bg;            //武将的背景以及光效

        protected override void OnEventSetup()
        {
        }

        public void Open(int grid_index)
        {
            Show = true;
            StartCoroutine(ShowHeroElementOpen(grid_index));
        }

        private IEnumerator ShowHeroElementOpen(int grid_index)
        {
            UserHero userHero = HeroManager.Instance.GetUserHero((uint)grid_index);
            if (userHero != null)
            {
                AvatarModel.Create(tr_avatarAnchor, this.PanelObj, userHero.heroRecord.id, -1);
                    
                for (int i = 0; i < ep_hero_bg.Count; i++)
                {
                    // List index doubles as element type, so exactly the matching effect is on.
                    // None is on if the type is outside the list.
                    ep_hero_bg[i].gameObject.SetActive(i == userHero.heroRecord.element_type);
                }

                gameObject.SetActive(true);
                es_element.ShowEffect(userHero.heroRecord.element_type);
                amtor_element_.gameObject.SetActive(false);

                yield return new WaitForSeconds(0.8f);
                amtor_element_.gameObject.SetActive(true);
                amtor_element_.SetBool("play", true);
                yield return new WaitForSeconds(3f);
            }
            Show = false;
            yield return null;
        }
    }
}
