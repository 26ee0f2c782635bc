/*
 * Fills one hero portrait widget from a UserHero. Init sets the head icon and element badge,
 * colours the frame by the star quality from GetTalentQuality, shows one gem per talent level, and
 * resets the skill gem and both bars. Init can be called again on the same frame to show another
 * hero, because every widget it touches is overwritten.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Interact;
using table;

namespace DorneLix.UI.Interact
{
    public class InteractHeroFrame : MonoBehaviour
    {
        [Serializable]
        public class StateLayer
        {
            public GameObject gameObject;
            public UISprite cd;
            public UILabel countdown;
            public UILabel label;
        }

        public UITexture headIcon;
        public UISprite frame;
        public UISprite frameLight;
        public UISprite fillLight;
        public UISprite element;
        public UIGrid qualityGems;
        public UIProgressBar hpBar;
        public UIProgressBar spBar;
        public GameObject spGem;
        public UILabel spLabel;
        public StateLayer stateLayer;
        public UIWidget wgMask;

        private UserHero mHero;

        private List<UISprite> spQualityGemsList;

        public void Init(UserHero hero)
        {
            mHero = hero;

            // icon
            headIcon.mainTexture = InterActSceneManager.Instance.GetIcon(hero.heroRecord.icon);
            element.spriteName = Atlas.Sprite.elemet_type_icon[hero.heroRecord.element_type];

            // frame color
            int star, talent;
            // star indexes the sprite and colour tables below, and talent sets how many gems are
            // shown.
            hero.GetTalentQuality(out star, out talent);

            frame.spriteName = Atlas.Sprite.quality_to_color_string[star];
            fillLight.color = ColorConst.new_light_color[star];
            frameLight.color = ColorConst.new_kuang_color[star];

            // quality
            spQualityGemsList = new List<UISprite>();
            // Children whose index is below talent are activated and the rest hidden; for example,
            // talent 3 over five gem children shows the first three. A child without a UISprite is
            // still toggled but is skipped for the sprite and the list.
            for (int i = 0, max = qualityGems.transform.childCount; i < max; ++i)
            {
                Transform child = qualityGems.transform.GetChild(i);
                child.gameObject.SetActive(i < talent);
                UISprite sp = child.GetComponent<UISprite>();
                if (null == sp) continue;
                spQualityGemsList.Add(sp);

                sp.spriteName = Atlas.Sprite.order_star[star];
            }

            // Reposition runs at once so the grid packs only the active gems before the frame is
            // seen.
            qualityGems.repositionNow = true;
            qualityGems.Reposition();

            // skill gem
            spGem.SetActive(false);

            // hp
            hpBar.gameObject.SetActive(true);
            // Both bars start full; nothing in Init reads the hero's current values.
            hpBar.value = 1f;

            // sp
            spBar.gameObject.SetActive(true);
            spBar.value = 1f;
        }
    }
}
