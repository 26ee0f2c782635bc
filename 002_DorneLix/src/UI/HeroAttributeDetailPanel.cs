/*
 * Panel that shows a hero's combat power and attributes by passing the hero to HeroAttrs when
 * opened.
 */
using UnityEngine;
using DorneLix.Table;
using GCGame.Table;

namespace DorneLix.UI
{
    public class HeroAttributeDetailPanel : Panel
    {
        //英雄属性
        public HeroAttrs heroAttrs;

        protected override void OnEventSetup()
        {

        }

        public void Open(UserHero user_hero)
        {
            Show = true;

            //展示属性
            heroAttrs.ShowAttr(user_hero);
        }
    }
}
