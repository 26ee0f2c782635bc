/*
 * Plays the overlay shown after the local player's PVP level rises. It compares the old and new
 * level records. A change in dan color index swaps the level icon after an animation and an
 * effect. Otherwise, within the same tier, the newly gained stars are lit one at a time. OpenTips
 * runs in parallel and keeps the close hint and collider disabled for a configured number of
 * seconds. The caller supplies the close behaviour through CloseClick.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.UI;
using proto;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    public class PvpStatisticsLevelUpAnimation : MonoBehaviour
    {
        public GameObject go;
        PvpLevelIcon pvpLevelIcon;
        public Transform fight_level_hoder;
        public UILabel levelTips;
        public UILabel close_tips;
        public BoxCollider close_box;

        public EffectPoint effectLevelUp;
        public EffectPoint effectXingXing;

        // Use this for initialization
        void Start()
        {
            effectLevelUp.gameObject.SetActive(false);
            effectXingXing.gameObject.SetActive(false);
        }

        /// <summary>
        /// Assigns with = rather than +=, so only the most recently set handler runs on the close
        /// box.
        /// </summary>
        public UIEventListener.VoidDelegate CloseClick
        {
            set
            {
                UIEventListener.Get(close_box.gameObject).onClick = value;
            }
        }

        /// <summary>
        /// Instantiated once into fight_level_hoder; later calls keep the first icon.
        /// </summary>
        public void ClonePvpLevel(GameObject go)
        {
            if (pvpLevelIcon == null)
            {
                pvpLevelIcon = UICommon.InstantiatePrefabToHolder(go, fight_level_hoder).GetComponent<PvpLevelIcon>();
            }
        }

        /// <summary>
        /// Returns without changing its active state if any argument is null, and hides itself when
        /// the level did not rise. OpenIconUp, OpenStarUp and OpenTips run concurrently as separate
        /// coroutines.
        /// </summary>
        public void OpenLevelUpAnimation(GameObject go, PlayStatistic playerStatistic , MatchPointLevelRecord recordOld , MatchPointLevelRecord recordNew)
        {
            if (playerStatistic == null)
            {
                return;
            }
            if (recordOld == null)
            {
                return;
            }
            if (recordNew == null)
            {
                return;
            }
            if(recordOld.id<recordNew.id)
            {
                ClonePvpLevel(go);
                if (pvpLevelIcon!=null)
                {
                    gameObject.SetActive(true);

                    // A different color index means a tier change, which gets the icon swap; the
                    // same color index means only stars were gained.
                    if (recordOld.pvp_dan_color_index != recordNew.pvp_dan_color_index)
                    {
                        StartCoroutine(OpenIconUp(playerStatistic));
                    }
                    else
                    {
                        StartCoroutine(OpenStarUp(playerStatistic, recordOld.pvp_dan_star_num , recordNew.pvp_dan_star_num));
                    }

                    StartCoroutine(OpenTips());
                }
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Looks up both records itself and requires pvp_data to be non-null. It uses the go field
        /// as the icon prefab and, unlike the other overload, hides the overlay when either record
        /// is missing.
        /// </summary>
        public void OpenLevelUpAnimation(PlayStatistic playerStatistic)
        {
            MatchPointLevelRecord recordOld = TeamManager.Instance.PvpPointRecord(playerStatistic.pvp_data.old_match_point);
            MatchPointLevelRecord recordNew = TeamManager.Instance.PvpPointRecord(playerStatistic.pvp_data.new_match_point);
            if (recordOld == null || recordNew == null)
            {
                gameObject.SetActive(false);
                return;
            }

            if (recordOld.id < recordNew.id)
            {
                ClonePvpLevel(go);
                if (pvpLevelIcon != null)
                {
                    gameObject.SetActive(true);

                    if (recordOld.pvp_dan_color_index != recordNew.pvp_dan_color_index)
                    {
                        StartCoroutine(OpenIconUp(playerStatistic));
                    }
                    else
                    {
                        StartCoroutine(OpenStarUp(playerStatistic, recordOld.pvp_dan_star_num, recordNew.pvp_dan_star_num));
                    }

                    StartCoroutine(OpenTips());
                }
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Shows the old level first so the holder animation and effect play over it, then switches
        /// to the new level after one second.
        /// </summary>
        IEnumerator OpenIconUp( PlayStatistic playerStatistic)
        {
 
            pvpLevelIcon.SetPvpLevelIcon(playerStatistic.pvp_data.old_match_point);

            Animation iconAnimation = fight_level_hoder.GetComponent<Animation>();

            if (iconAnimation != null)
            {
                iconAnimation.enabled = true;
                iconAnimation.Play();
            }

            effectLevelUp.gameObject.SetActive(true);
            effectLevelUp.Play();

            yield return new WaitForSeconds(1);

            pvpLevelIcon.SetPvpLevelIcon(playerStatistic.pvp_data.new_match_point);
        }

        /// <summary>
        /// Example: old 1 star, new 3 stars activates stars[1] and stars[2], each with a scale
        /// tween, a 0.5 s wait and then a cloned star effect, so about one second in total. Star
        /// indices are zero-based, so stars must hold at least the new star count.
        /// </summary>
        IEnumerator OpenStarUp(PlayStatistic playerStatistic, int old_pvp_dan_star_num, int new_pvp_dan_star_num)
        {
            pvpLevelIcon.SetPvpLevelIcon(playerStatistic.pvp_data.old_match_point);

            for (int i = old_pvp_dan_star_num; i < new_pvp_dan_star_num; ++i)
            {
                pvpLevelIcon.stars[i].gameObject.SetActive(true);
                UISprite star = pvpLevelIcon.stars[i].GetComponent<UISprite>();
                if (star != null)
                {
                    PlayStarTween(star.gameObject);
                    yield return new WaitForSeconds(0.5f);

                    CloneStarEffect(star.transform);
                }
            }
            yield return null;
        }

        /// <summary>
        /// Clones the hidden template under the given star; the clones are not destroyed here.
        /// </summary>
        void CloneStarEffect(Transform hoder)
        {
            EffectPoint effect = UICommon.InstantiatePrefabToHolder(effectXingXing.gameObject, hoder).GetComponent<EffectPoint>();
            if (effect != null)
            {
                effect.gameObject.SetActive(true);
                effect.Play();
            }
        }

        void PlayStarTween(GameObject star)
        {
            TweenScale tween = star.GetComponent<TweenScale>();
            if (tween != null)
            {
                tween.PlayForward();
            }
        }

        /// <summary>
        /// Waits G_PVP_LEVEL_UP_WAITING_TIME whole seconds, defaulting to 0. A value of 3 gives
        /// three one-second waits; 0 or less re-enables closing at once.
        /// </summary>
        IEnumerator OpenTips()
        {
            close_tips.gameObject.SetActive(false);
            close_box.enabled = false;

            int waitTime=TableManager.Instance.GetGlobalInt("G_PVP_LEVEL_UP_WAITING_TIME",0);

            for (int i = 0; i < waitTime; ++i)
            {
                yield return new WaitForSeconds(1);
            }

            close_tips.gameObject.SetActive(true);
            close_box.enabled = true;
            yield return null;
        }
    }
}
