/*
 * Shows one drawn reward as a card that starts face down and turns over when its back is clicked.
 * CloneItem must run first to create the award display under hoder; without it ShowData,
 * ShowDataEnd and ShowHeroCard leave the award display untouched. ShowHeroCard stores the result
 * and callbacks on its first call, wires the back's click to FlipCard, plays an entry tween, and
 * has SetbackEffect load rarity-based effects and choose a flip sound id. FlipCard rotates the
 * back to -90 degrees, swaps faces, rotates the front in from 90, then fades in the name and runs
 * the stored callbacks.
 */
using DorneLix;
using DorneLix.Table;
using proto;
using table;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using System;
using DorneLix.BaseModule.Sound;



namespace DorneLix.UI
{
    public class CallGridHero : MonoBehaviour
    {
        public Transform hoder;
        public UILabel itemName;
        public GameObject itemMaxStars;
        public EffectPoint BackEffectPoint;
        public EffectPoint ClickEffectPoint;
        /// <summary>
        /// Created once by CloneItem; the Show methods skip all award binding while it is null.
        /// </summary>
        GridAwardSquare award;

        /// <summary>
        /// Stored only by the first ShowHeroCard call; FlipCard hands it to
        /// openSpecialCardCallback.
        /// </summary>
        proto.DrawAward result;

        public proto.DrawAward ResultItem
        {
            get
            {
                return result;
            }
        }

        public string MaxStartEffct;

        public List<string> BackEffect;
        public List<string> ClickEffect;

        public GameObject front;
        public GameObject back;
        public GameObject backBg;
        [HideInInspector]
        public bool isBack =true;
        [HideInInspector]
        public bool ExcuteTrigger = true;

        private float flidTime = 0.2f;
        /// <summary>
        /// Guards the one-time setup in ShowHeroCard, so the click handler is added once and the
        /// entry tween plays once.
        /// </summary>
        private bool isInit = false;

        Action flipCardCallback;
        Action<List<proto.DrawAward>> openSpecialCardCallback;

        bool setIcon = false;
        /// <summary>
        /// Set by SetbackEffect so the two effects are loaded only once per card.
        /// </summary>
        bool preloadEffect = false;
        /// <summary>
        /// Played by FlipCard; SetbackEffect sets it to 10062 plus a rarity offset.
        /// </summary>
        int mSoundId = -1;
        /// <summary>
        /// Instantiates the prefab under hoder only on the first call; later calls keep the
        /// existing award display.
        /// </summary>
        public void CloneItem(GameObject go)
        {
            if (award == null)
            {
                GameObject gocard = UICommon.InstantiatePrefabToHolder(go, hoder, 1f, 0f, 0f);
                award = gocard.GetComponent<GridAwardSquare>();
                award.SetDetailClick();
            }
        }

        /// <summary>
        /// Coroutine: binds the reward, plays a sound, then waits 0.1 s, so a caller that yields on
        /// it spaces out successive cards.
        /// </summary>
        public IEnumerator ShowData(proto.DrawAward result)
        {
            if (award != null)
            {
                gameObject.SetActive(true);
                award.BindData(new GridAward.AwardInfo(result.type, result.id, result.cnt));
                award.SetAwardName(itemName, true);
            }

            Debug.LogWarning("draw active true id=" + result.id.ToString());
            UISound.Play(10020);
            yield return new WaitForSeconds(0.1f);
        }

        /// <summary>
        /// Binds like ShowData but without sound or wait, then puts the card at its local origin
        /// with unit scale.
        /// </summary>
        public void ShowDataEnd(proto.DrawAward result)
        {
            if (award != null)
            {
                gameObject.SetActive(true);
                award.BindData(new GridAward.AwardInfo(result.type, result.id, result.cnt));
                award.SetAwardName(itemName, true);
            }

            Debug.LogWarning("draw active true id=" + result.id.ToString());
            gameObject.transform.localPosition = Vector3.zero;
            gameObject.transform.localScale = new Vector3(1,1,1);
        }

       

        /// <summary>
        /// The callbacks and stored result come only from the first call; later calls refresh the
        /// icon, name, face-down state and effects, but FlipCard keeps using the first call's
        /// values.
        /// </summary>
        public void ShowHeroCard(proto.DrawAward result, Action callback = null, Action<List<proto.DrawAward>> openSpecialCallback = null, bool isTen = true)
        {
            if (award != null)
            {
                if (!isInit)
                {
                    
                    isInit = true;
                    this.result = result;

                    flipCardCallback = callback;
                    openSpecialCardCallback = openSpecialCallback;

                    if (backBg)
                    {
                        UIEventListener.Get(backBg).onClick += FlipCard;
                    }

                    // Tweens from the holder's origin to the card's current local position, so the
                    // card moves out from the centre into its laid-out place.
                    if (isTen)
                    {
                        TweenPosition tp = gameObject.GetComponent<TweenPosition>();
                        if (tp == null)
                        {
                            tp = gameObject.AddComponent<TweenPosition>();
                        }

                        if (tp != null)
                        {
                            tp.duration = 0.3f;
                            tp.from = Vector3.zero;
                            tp.to = transform.localPosition;
                            tp.PlayForward();
                        }
                    }
                    else 
                    {
                        // Fades the back in from transparent to opaque over 0.2 s instead of
                        // moving the card.
                        TweenAlpha ta = backBg.AddComponent<TweenAlpha>();
                        ta.to = 1;
                        ta.from = 0;
                        ta.duration = 0.2f;
                        ta.PlayForward();
                    }
                }

                gameObject.SetActive(true);
                SetAwardIcon(result);
                award.SetAwardName(itemName, true);

                SetbBack();
                SetbackEffect(result);
            }
        }

        /// <summary>
        /// True only when an openSpecialCallback was passed to the first ShowHeroCard call.
        /// </summary>
        public bool IsShowableCard
        {
            get
            {
                return openSpecialCardCallback != null;
            }
        }

        /// <summary>
        /// Fragment rewards are shown as hero souls: count times the hero's summon_soul_num, e.g. 2
        /// fragments with summon_soul_num 10 show 20, and the max-stars marker is turned on.
        /// </summary>
        public void SetAwardIcon(proto.DrawAward pDrawAward)
        {
            if (pDrawAward != null && !setIcon)
            {
                if (pDrawAward.is_frag)
                {
                    HeroRecord record = TableManager.Instance.hero_.GetRecord(pDrawAward.id);

                    award.BindData(new GridAward.AwardInfo(AwardType.HERO_SOUL, pDrawAward.id, pDrawAward.cnt * record.summon_soul_num));
                    itemMaxStars.gameObject.SetActive(true);
                }
                else
                {
                    award.BindData(new GridAward.AwardInfo(pDrawAward.type, pDrawAward.id, pDrawAward.cnt));
                    itemMaxStars.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Rarity picks list indices: the back effect uses 1 when rare &gt;= 2, else 0; the click
        /// effect uses rare-1 when rare &gt;= 2, else 0. Example: rare 3 gives back index 1, click
        /// index 2 and sound 10064.
        /// </summary>
        public void SetbackEffect(proto.DrawAward pDrawAward)
        {
            int rare = UICommon.GetAwardRatity(pDrawAward.type, pDrawAward.id);
            if (pDrawAward != null && !preloadEffect)
            {
                preloadEffect = true;
                int his_rarelevel = rare >= 2 ? 1 : 0;
                BackEffectPoint.LoadEffect(BackEffect[his_rarelevel], null);

                int rarelevel = rare >= 2 ? rare-1 : 0;
                ClickEffectPoint.LoadEffect(ClickEffect[rarelevel], null);
            }

            // Recomputed on every call, even when the effects were loaded earlier.
            mSoundId = 10062;

            // Rare 0 or 1 gives offset 0; rare 2 gives 1, rare 4 gives 3.
            int soundRank = rare <= 1 ? 0 : rare - 1;
            mSoundId += soundRank;
        }

        private void SetbBack()
        {
            isBack = true;
            if (front != null && back != null)
            {
                front.SetActive(false);
                back.SetActive(true);
            }
        }

        [ContextMenu("playani")]
        public void FlipCard(GameObject go = null)
        {

            if (isBack)
            {
                isBack = false;
                // Back effect is hidden during the turn and shown again once the front has
                // finished rotating.
                BackEffectPoint.ShowEffect = false;

                ClickEffectPoint.Play();

                back.SetActive(true);
                itemName.gameObject.SetActive(false);
                front.SetActive(false);

                // The back turns to -90 degrees (edge-on); its onFinished delegate then swaps the
                // faces.
                TweenRotation rota = back.GetComponent<TweenRotation>();
                rota.to = new Vector3(0, -90, 0);
                rota.duration = flidTime;
                
                UISound.Play(mSoundId);

                // The true argument makes the delegate one-shot, so each flip adds a handler that
                // runs once instead of piling up on the tween.
                EventDelegate.Add(rota.onFinished, delegate()
                {
                    back.SetActive(false);
                    front.SetActive(true);

                    // The front starts edge-on at 90 degrees and rotates to flat, finishing the
                    // turning motion begun by the back.
                    front.transform.localEulerAngles = new Vector3(0, 90, 0);
                    TweenRotation rotb = front.GetComponent<TweenRotation>();
                    rotb.to = Vector3.zero;
                    rotb.from = new Vector3(0, 90, 0);
                    rotb.duration = flidTime;
                    rotb.ResetToBeginning();
                    rotb.PlayForward();
                    EventDelegate.Add(rotb.onFinished, delegate()
                            {
                                BackEffectPoint.ShowEffect = true;
                                BackEffectPoint.Play();
                                itemName.gameObject.SetActive(true);
                                
                                // Reuses an existing TweenAlpha on the name if one exists and
                                // otherwise adds it.
                                TweenAlpha ta = itemName.GetComponent<TweenAlpha>();
                                if (ta == null)
                                {
                                    ta = itemName.gameObject.AddComponent<TweenAlpha>();
                                }
                                ta.from = 0;
                                ta.to = 1;
                                ta.duration = 0.2f;
                                ta.ResetToBeginning();
                                ta.PlayForward();

                                if (ExcuteTrigger)
                                {
                                    // openSpecialCardCallback runs before flipCardCallback and
                                    // gets a one-item list holding the stored result.
                                    if (openSpecialCardCallback != null)
                                    {
                                        List<proto.DrawAward> tmp = new List<proto.DrawAward>();
                                        tmp.Add(result);
                                        openSpecialCardCallback(tmp);
                                    }

                                    if (flipCardCallback != null)
                                    {
                                        flipCardCallback();
                                    }
                                }
                            }, true);
                }, true);

                // Reset first so the tween starts again from its from value each time.
                rota.ResetToBeginning();
                rota.PlayForward();

            }

        }

        /// <summary>
        /// Editor context-menu helper that puts the card face down; it does not reset the front's
        /// rotation or the tweens.
        /// </summary>
        [ContextMenu("Reset")]
        private void ResetCard()
        {
            isBack = true;
            back.SetActive(true);

            front.SetActive(false);

            back.transform.localEulerAngles = Vector3.zero;
        }
    }
}
