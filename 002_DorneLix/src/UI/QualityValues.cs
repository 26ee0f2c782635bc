/*
 * Shows only the label whose index equals the quality's integer value, setting its text and font
 * size (24 by default), and hides the rest.
 */
namespace DorneLix.UI
{
    using System.Collections.Generic;
    using UnityEngine;

    public class QualityValues : MonoBehaviour
    {
        public List<UILabel> qualityes;

        public void ShowQuality(EquipQuality quality, string text, int fontSize = 0x18)
        {
            for (int i = 0; i < this.qualityes.Count; i++)
            {
                // A quality value outside the list range hides every label.
                if ((int)quality == i)
                {
                    this.qualityes[i].gameObject.SetActive(true);
                    this.qualityes[i].text = text;
                    this.qualityes[i].fontSize = fontSize;
                }
                else
                {
                    this.qualityes[i].gameObject.SetActive(false);
                }
            }
        }
    }
}
