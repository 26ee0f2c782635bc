/*
 * A health, SP and charge bar that follows a world target. Create takes a pooled instance and
 * calls Setup, which copies the current hp and totals, picks the boss or normal slider and resets
 * the faders. Each frame, Update checks the target, reads hp and sp from the shared AOStatus into
 * the sliders and drives the charge display from chargeTimer. The Fader helpers turn recent
 * changes into a fade-in followed by a fade-out. Lock stops the per-frame health write, so values
 * set through SetHp stay on screen.
 */
using DorneLix.Adam;
using System;
using UnityEngine;

namespace DorneLix.UI
{
    public sealed class StatusBarPanel : MonoBehaviour
    {
        public UIPanel panel;
        public UILabel charName;
        public UILabel charLevel;
        public UILabel boosLevel;
        public UISprite barOverlay;
        public UISprite bossOverlay;
        public UISlider sliderNormal;
        public UISlider sliderBoss;
        public UISlider sliderSp;
        public Fader    infoFader;
        public Fader    chargeFader;
        public UISprite chargeTimerSprite;
        public UILabel  chargeLevelLabel;
        public Fader    insufficientSPFader;
        public TweenScale chargeScale;
        public UISprite chargeFlicker;
        public float ValueChangeSpeed = 5.0f; //血条和蓝条变化速度
        public UIFollowTarget followTarget;
        public UITraceTarget traceTarget;
        public GameObject mainHeroEffect;
        public StatusBarElementIcons elementIcons;
        public Transform bossEleIconsAnchor;
        public Transform normalEleIconsAnchor;

        /// <summary>
        /// Status that is read every frame for hp and sp; while it is null, both sliders stay
        /// frozen.
        /// </summary>
        private AOStatus m_status;
        private AOAttr m_attr;

        private int m_health;
        private int m_healthTotal;
        private int m_sp;
        private int m_spTotal;

        private float m_updateChargeTime;
        private BarColor m_barColor;

        private UITweener[] tweens;

        /// <summary>
        /// Spawns a status bar and binds it to the target.
        /// </summary>
        /// <param name="target">Target to follow.</param>
        /// <param name="status">AOStatus.</param>
        /// <param name="attr">AOAttr.</param>
        /// <param name="offset">Offset.</param>
        public static StatusBarPanel Create(Transform target, AOStatus status, AOAttr attr, Vector3 offset, int sliderType)
        {
            // The local transform is reset after spawning so that only the follow target places
            // the bar. sliderType arrives as an int and is cast to SliderType.
            Transform barTransform = SpawnPoolManager.Instance.uiPool.SpawnUI((int)UIPoolPrefabType.THEBAR, UIManager.Instance.statusBarRoot);
            
            barTransform.localPosition = Vector3.zero;
            barTransform.localRotation = Quaternion.identity;
            barTransform.localScale = Vector3.one;

            var bar = barTransform.GetComponent<StatusBarPanel>();
            return bar.Setup(target, status, attr, offset, (StatusBarPanel.SliderType)sliderType);
        }

        public BarColor barColor
        {
            get
            {
                return this.m_barColor;
            }
            set
            {
                // The overlays are recoloured only when the value changes, and the enum value
                // indexes status_bar_color.
                if (this.m_barColor != value)
                {
                    this.m_barColor = value;
                    this.barOverlay.color = ColorConst.status_bar_color[(int)value];
                    this.bossOverlay.color = ColorConst.status_bar_color[(int)value];
                }
            }
        }

        public SliderType sliderType
        {
            set
            {
                // Boss bars use the boss slider with no SP bar and put the element icons at the
                // boss anchor. Every other type uses the normal slider and shows SP only for
                // Player.
                if (value == SliderType.Boss)
                {
                    sliderBoss.transform.parent.gameObject.SetActive(true);
                    sliderNormal.transform.parent.gameObject.SetActive(false);
                    slider = sliderBoss;
                    sliderSp.gameObject.SetActive(false);
                    elementIcons.transform.parent = bossEleIconsAnchor;
                }
                else
                {
                    sliderBoss.transform.parent.gameObject.SetActive(false);
                    sliderNormal.transform.parent.gameObject.SetActive(true);

                    slider = sliderNormal;
                    sliderSp.gameObject.SetActive(value == SliderType.Player);
                    elementIcons.transform.parent = normalEleIconsAnchor;
                }

                // width is taken from the chosen slider's background, so this setter must run
                // before slider or width is used.
                width = slider.backgroundWidget.width;
                this.elementIcons.transform.Reset();
            }
        }

        public ChargeTimer chargeTimer { get; set; }
        public string nameTag { set { this.charName.text = value; } }

        public bool visible { get; set; }
        public bool Lock { get; set; }

        private UISlider slider;
        private int m_width;

        public int width
        {
            get { return m_width; }
            set
            {
                m_width = value;
                // traceTarget size holds half extents; a level label width of 40 and a bar width
                // of 120 give size.x 80, and a label height of 20 gives size.y 10.
                traceTarget.size.x = (charLevel.width + m_width) / 2f;
                traceTarget.size.y = charLevel.height / 2f;
            }
        }


        public void ShowHealth()
        {
            // A living unit restarts the fade timer so the info shows for TimeBeforeFade seconds;
            // at 0 hp the info is hidden at once.
            if (m_health > 0)
            {
                infoFader.ResetTimer();
            }
            else
            {
                infoFader.Reset();
            }
        }

        [System.Serializable]
        public class Fader
        {
            public UIWidget target;
            public bool alwaysShow;

            public float FadeSpeed = 10.0f;
            public float TimeBeforeFade = 5.0f;

            //at “alphaDeadZone” distance to destination, alpha change to dest directly
            public float alphaDeadZone = 0.001f;

            private float timer;

            public void Reset()
            {
                // Setting the timer to TimeBeforeFade makes the next Update aim for alpha 0, and
                // the alpha is zeroed now.
                timer = TimeBeforeFade;
                target.alpha = 0;
            }

            public void ResetTimer()
            {
                timer = 0;
            }

            public void Update()
            {
                if (target != null)
                {
                    // The timer grows on every call. The target alpha is 1 while the timer is
                    // under TimeBeforeFade or alwaysShow is set, and 0 otherwise.
                    var destAlpha = (timer += Time.deltaTime) < TimeBeforeFade || alwaysShow ? 1.0f : 0.0f;
                    if (Mathf.Abs(target.alpha - destAlpha) > alphaDeadZone)
                    {
                        // Each frame, alpha closes a fraction FadeSpeed * deltaTime of the gap;
                        // from 0 towards 1 with FadeSpeed 10 and deltaTime 0.02 it becomes 0.2.
                        // Within alphaDeadZone it snaps to the target.
                        target.alpha = Mathf.Lerp(target.alpha, destAlpha, FadeSpeed * Time.deltaTime);
                    }
                    else
                    {
                        target.alpha = destAlpha;
                    }
                }
            }
        }

        public enum Mark
        {
            MustKill,
            None,
        }

        public enum BarColor
        {
            Blue,
            Yellow,
            Red,
            Green,
            None,
        }

        public enum SliderType
        {
            Player,
            Boss,
            NormalMonster,
            Trap,
        }

        public void InsufficientSP()
        {
            // Swaps the charge display for the SP warning and updates the warning once, straight
            // away.
            chargeFader.Reset();
            insufficientSPFader.ResetTimer();
            insufficientSPFader.Update();
        }

        public void Reset()
        {
            infoFader.Reset();
            chargeFader.Reset();
            insufficientSPFader.Reset();
        }

        public void PlayMainHeroEffect()
        {
            mainHeroEffect.gameObject.SetActive(true);
            // tweens is filled in Setup, so this needs a bar that has already been set up.
            for (int i = 0; i < tweens.Length; ++i)
            {
                tweens[i].ResetToBeginning();
                tweens[i].PlayForward();
            }
        }

        /// <summary>
        /// Writes the slider directly. Unless Lock is set, UpdateHealth overwrites it on the next
        /// frame from the status hp.
        /// </summary>
        public void SetHp(int hp)
        {
            var destValue = (float)(hp) / (float)m_healthTotal;
            slider.value = destValue;
         
        }



        StatusBarPanel Setup(Transform target, AOStatus status, AOAttr attr, Vector3 offset, StatusBarPanel.SliderType slidertype)
        {
            //基础数值区域开始
            this.m_status = status;
            this.m_attr = attr;
            this.m_health = status.hp;
            this.m_healthTotal = attr.GetAttr(Attr.Health);
            this.m_spTotal = attr.GetAttr(Attr.Mana);
            this.m_updateChargeTime = 0;

            // The watchers keep both totals current while this bar is bound to attr, so the ratios follow later attribute changes.
            attr.AddAttrWatcher(Attr.Health, (a, c, cv) => { if (object.ReferenceEquals(m_attr, attr)) m_healthTotal = c; });
            // The ReferenceEquals test means a watcher from an earlier binding of this pooled bar
            // stops changing totals once Setup has bound a different attr. The watchers are not
            // removed here.
            attr.AddAttrWatcher(Attr.Mana, (a, c, cv) => { if (object.ReferenceEquals(m_attr, attr)) m_spTotal = c; });

            this.barColor = BarColor.Green;

            this.charLevel.text = this.boosLevel.text = "LV." + attr.level.ToString();
            this.nameTag = string.Empty;
            this.visible = true;
            this.chargeTimer = null;

            // Must come before the slider write below, because it chooses which slider is used.
            this.sliderType = slidertype;

            this.tweens = this.mainHeroEffect.transform.GetComponentsInChildren<UITweener>();
            this.mainHeroEffect.gameObject.SetActive(false);

            //基础数值区域结束

            //初始化血条
            float destValue = (float)(this.m_health) / (float)(this.m_healthTotal);
            slider.value = destValue;

            // All three faders start hidden, so the bar stays invisible until a health or charge
            // change resets a timer.
            infoFader.Reset();
            chargeFader.Reset();
            insufficientSPFader.Reset();

            this.followTarget.SetTarget(target, Vector2.zero, offset);

            return this;
        }

        private void Update()
        {
            // When the target is missing or inactive, or visible is false, the sliders are not
            // updated and the info fader is forced hidden.
            if (this.UpdateVisibility())
            {
                this.UpdateHealth();
                this.UpdateSp();
                this.UpdateChargeTimer();
            }
            else
            {
                infoFader.Reset();
            }
        }

        private bool UpdateVisibility()
        {
            if (null == followTarget.target || !followTarget.target.gameObject.activeInHierarchy)
            {
                followTarget.gameObject.SetActive(false);
                return false;
            }

            // The follow object stays active only while visible is set and the charge or info
            // fader still has nonzero alpha. Updates keep running, so the faders can bring the bar
            // back.
            followTarget.gameObject.SetActive(visible && (!Mathf.Approximately(chargeFader.target.alpha, 0f) || !Mathf.Approximately(infoFader.target.alpha, 0f)));

            return visible;
        }

        private void UpdateHealth()
        {
            if (null != this.m_status)
            {
                // A health change restores the background width and then restarts the info fade,
                // or hides it at 0 hp.
                if (this.m_health != this.m_status.hp)
                {
                    this.slider.backgroundWidget.width = width;
                    this.m_health = this.m_status.hp;
                    if (this.m_health > 0)
                    {
                        infoFader.ResetTimer();
                    }
                    else
                    {
                        infoFader.Reset();
                    }
                }

                if (!Lock)
                {
                    // Recomputed every frame so that total changes from the attr watchers show
                    // even when hp has not changed.
                    var destValue = (float)(this.m_health) / (float)(this.m_healthTotal);
                    slider.value = destValue;
                }
                infoFader.Update();
            }
        }

        private void UpdateSp()
        {
            if (null != this.m_status)
            {
                if (this.m_sp != this.m_status.sp)
                {
                    this.sliderSp.backgroundWidget.width = width;
                    this.m_sp = this.m_status.sp;
                }
                // The SP slider is rewritten every frame with no Lock check; its background width
                // is reset only when sp changes.
                var destValue = (float)(this.m_sp) / (float)(this.m_spTotal);
                this.sliderSp.value = destValue;
            }
        }

        private void UpdateChargeTimer()
        {
            if (this.chargeTimer == null)
            {
                return;
            }

            if (this.m_updateChargeTime != this.chargeTimer.updateTime)
            {
                this.m_updateChargeTime = this.chargeTimer.updateTime;

                // A new charge update restarts the charge display only while the SP warning is
                // fully transparent.
                if (insufficientSPFader.target.alpha == 0.0f)  // it's a hack
                    chargeFader.ResetTimer();
            }

            if (this.chargeTimer.updateTime != 0)
            {
                // The sprite fills inversely to progress; a percentage of 0.25 gives a fillAmount
                // of 0.75.
                this.chargeTimerSprite.fillAmount = 1 - this.chargeTimer.percentage;
                var level = this.chargeTimer.level.ToString();
                // The label is compared before it is updated, so the scale tween replays once for
                // each change to a nonzero level.
                if (this.chargeTimer.level != 0 && this.chargeLevelLabel.text != level)
                {
                    this.chargeScale.ResetToBeginning();
                    this.chargeScale.PlayForward();
                }

                this.chargeLevelLabel.text = level;
                // The flicker shows only while the timer reports maximum; once updateTime is 0, it
                // is zeroed and hidden.
                chargeFlicker.gameObject.SetActive(chargeTimer.maximum);
            }
            else if (chargeFlicker.gameObject.activeSelf)
            {
                chargeFlicker.alpha = 0;
                chargeFlicker.gameObject.SetActive(false);
            }

            // An SP shortage shows the warning and hides the charge display before this frame's
            // fader updates.
            if (this.chargeTimer.insufficientSP)
            {
                insufficientSPFader.ResetTimer();
                chargeFader.Reset();
            }

            insufficientSPFader.Update();
            chargeFader.Update();
        }

        private void OnDespawned()
        {
            // On despawn, the icons go back under the panel root and Lock is cleared, so the next
            // binding starts unlocked.
            elementIcons.transform.parent = panel.transform;
            elementIcons.transform.Reset();
            Lock = false;
        }
    }

}
