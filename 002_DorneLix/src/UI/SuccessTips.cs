using System.Collections;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// The short success notice of the effect layer (a refine that worked): an optional text and,
    /// when asked, the named success effect. It hides itself after show_time seconds; opening it
    /// again starts the time over.
    /// </summary>
    public class SuccessTips : Panel
    {
        public UILabel lb_text;
        public EffectPoint effect_point;
        public float show_time = 1.5f;

        protected override void OnEventSetup()
        {
        }

        public void Open(string text, bool show_effect, string effect_name)
        {
            Show = true;
            lb_text.text = text;
            lb_text.gameObject.SetActive(!string.IsNullOrEmpty(text));
            if (effect_point != null)
            {
                if (show_effect)
                {
                    effect_point.SetEffectName(effect_name);
                }
                effect_point.ShowEffect = show_effect;
            }
            StopAllCoroutines();
            StartCoroutine(HideLater());
        }

        IEnumerator HideLater()
        {
            yield return new WaitForSeconds(show_time);
            Show = false;
        }
    }
}
