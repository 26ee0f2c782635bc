using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A player's VIP badge; hidden below VIP 1.
    /// </summary>
    public class Vip : MonoBehaviour
    {
        public UILabel label;

        public int level
        {
            set
            {
                gameObject.SetActive(value > 0);
                label.text = value.ToString();
            }
        }
    }
}
