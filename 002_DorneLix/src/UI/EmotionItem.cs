using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// One text of an EmotionPanel, written into its label.
    /// </summary>
    public class EmotionItem : MonoBehaviour
    {
        public UILabel labelTemplate;

        public void SetText(string text)
        {
            labelTemplate.text = text;
        }

        /// <summary>
        /// The number of lines the text takes.
        /// </summary>
        public int GetLine()
        {
            return string.IsNullOrEmpty(labelTemplate.text) ? 0 : labelTemplate.text.Split('\n').Length;
        }
    }
}
