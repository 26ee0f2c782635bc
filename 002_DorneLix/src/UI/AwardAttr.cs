/*
 * Fills a title label, with a colon appended after the title, and a value label from two given
 * strings.
 */
using DorneLix;
using UnityEngine;

namespace DorneLix.UI
{
    public class AwardAttr : MonoBehaviour
    {
        public UILabel title;
        public UILabel value;
        
        public void SetData(string pTitle,string pValue)
        {
            title.text = pTitle + ":";
            value.text = pValue;
        }
    }
}
