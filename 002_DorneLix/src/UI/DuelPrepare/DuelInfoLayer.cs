/*
 * Shows a duel hero's health bar, hiding it on Reset and showing it on update with the rate
 * clamped to the range 0 to 1.
 */
using UnityEngine;

namespace DorneLix.UI.DuelPrepare
{
    public class DuelInfoLayer : MonoBehaviour
    {
        public UIProgressBar blood;

        public void Reset()
        {
            blood.gameObject.SetActive(false);
        }

        public void UpdateBlood(float rate)
        {
            blood.gameObject.SetActive(true);
            blood.value = Mathf.Clamp01(rate);
        }
    }
}
