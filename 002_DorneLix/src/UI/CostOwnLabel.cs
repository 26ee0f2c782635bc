/*
 * Shows an owned/cost pair on the sibling UILabel using NGUI colour tags, rebuilding the text each
 * time either value is set. The owned part gets the fixed warning colour when own is below cost
 * and default_color otherwise; the cost part always uses default_color. Setting both values
 * rebuilds twice.
 */
using System.Text;
using UnityEngine;

namespace DorneLix.UI
{
    public class CostOwnLabel : MonoBehaviour
    {
        private int cost;
        private int own;

        public int CostNum
        {
            set
            {
                cost = value;
                UpdateColor();
            }
        }

        public int OwnNum
        {
            set
            {
                own = value;
                UpdateColor();
            }
        }

        public string default_color = "ffffff";

        /// <summary>
        /// Looked up on every access; without a UILabel the setters only store the number.
        /// </summary>
        UILabel label { get { return GetComponent<UILabel>(); } }

        void UpdateColor()
        {
            if (label != null)
            {
                label.text = new StringBuilder(32)
                    .Append("[")
                    .Append(own < cost ? "e7402a" : default_color)
                    .Append("]")
                    .Append(UICommon.FormatClipValueString(own))
                    .Append("[-][")
                    .Append(default_color)
                    .Append("]/")
                    .Append(cost)
                    .Append("[-]").ToString();
            }
        }
    }
}
