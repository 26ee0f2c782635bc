/*
 * Draws a row of star sprites for a hero, lighting the first stars up to its current star count.
 * UpdateShowStar hides the slots a smaller star cap does not use. UpdateStar(current, max) gathers
 * the remaining visible slots in order and passes them to the list overload, which lights the
 * first entries and dims the rest.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI.Strengthen
{
    public class DragonStar : MonoBehaviour
    {
        public List<UISprite> dragonStar;

        public void UpdateShowStar(int starMax)
        {
            for (int i = 0; i < dragonStar.Count; i++)
            {
                switch (starMax)
                {
                    // A cap of 6 hides slots 2 and 5, a cap of 7 hides slot 5 and a cap of 8 shows
                    // all; any other cap, 5 included, leaves the active states as they were.
                    case 6:  // 5,4外边框
                        if (i == 2 || i == 5)
                        {
                            dragonStar[i].gameObject.SetActive(false);
                        }
                        else
                        {
                            dragonStar[i].gameObject.SetActive(true);
                        }
                        break;
                    case 7:
                        if (i == 5)
                        {
                            dragonStar[i].gameObject.SetActive(false);
                        }
                        else
                        {
                            dragonStar[i].gameObject.SetActive(true);                    
                        }
                        break;
                    case 8:
                        dragonStar[i].gameObject.SetActive(true);
                        break;
                }
            }
        }

        public void UpdateStar(int currentStar, List<UISprite> dragonStar)
        {
            // currentStar must not exceed the list size. Lit stars get a fixed sprite, white and
            // width 60; the rest get another sprite, black and width 30.
            for (int j = 0; j < currentStar; j++)
            {
                dragonStar[j].color = Color.white;
                dragonStar[j].spriteName = "ewew";
                // Width is set after MakePixelPerfect so the fixed width replaces the sprite's
                // native size.
                dragonStar[j].MakePixelPerfect();
                dragonStar[j].width = 60;
            }
            for (int i = currentStar; i < dragonStar.Count; i++)
            {
                dragonStar[i].spriteName = "daxingxing";
                dragonStar[i].MakePixelPerfect();
                dragonStar[i].color = Color.black;
                dragonStar[i].width = 30;
            }
        }

        public void UpdateStar(int pCurStar, int pStarMax)
        {
            int curStar = pCurStar;
            int startMax = pStarMax;

            UpdateShowStar(startMax);
            List<UISprite> list = new List<UISprite>();
            switch (startMax)
            {
                // Cap 5 hides nothing here and lights from the full list.
                case 5:
                    UpdateStar(curStar, dragonStar);
                    break;
                case 6:
                    for (int i = 0; i < dragonStar.Count; i++)
                    {
                        // With cap 6 the lit order skips slots 2 and 5: current star 3 lights
                        // slots 0, 1 and 3.
                        if (i != 2 && i != 5)
                        {
                            list.Add(dragonStar[i]);
                        }
                    }
                    UpdateStar(curStar, list);
                    list.Clear();
                    break;
                case 7:
                    for (int i = 0; i < dragonStar.Count; i++)
                    {
                        if (i != 5)
                        {
                            list.Add(dragonStar[i]);
                        }
                    }
                    UpdateStar(curStar, list);
                    list.Clear();
                    break;
                case 8:
                    UpdateStar(curStar, dragonStar);
                    break;
            }
        }

        public void UpdateDragonStar(UserHero hero, table.HeroRecord heroRecord)
        {
            int curStar = hero.Star;
            int width = heroRecord.star_max;
            UpdateStar(curStar, width);           
        }

        public Transform GetStarByStarLevel(int star)
        {
            // star is 1-based and indexes the full list, not the visible subset; an index past the
            // end returns null.
            if (dragonStar.Count > star - 1 && dragonStar[star - 1] != null && dragonStar[star - 1].transform != null)
            {
                return dragonStar[star - 1].transform;
            }
            return null;
        }
    }
}
