using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// One player's column of the team battle statistics: name, VIP, class and portrait, damage
    /// and heal with their shares, the MVP mark, and a button to ask the player as a friend.
    /// </summary>
    public class StagePlayerFrame : MonoBehaviour
    {
        public ulong guid;
        public Vip vip;
        public UILabel nameLabel;
        public UISprite klass;
        public TexturePoint portrait;
        public UISlider dmg;
        public UILabel dmgNum;
        public UILabel dmgPct;
        public UISlider heal;
        public UILabel healNum;
        public UILabel healPct;
        public GameObject damageHighlight;
        public GameObject healHighlight;
        public GameObject mvp;
        public GameObject frameFx;
        public GameObject addFriendBtn;

        /// <summary>
        /// The player's name, shown on the frame.
        /// </summary>
        public new string name
        {
            get { return nameLabel.text; }
            set { nameLabel.text = value; }
        }

        public bool highlightDamage
        {
            set { damageHighlight.SetActive(value); }
        }

        public bool highlightHeal
        {
            set { healHighlight.SetActive(value); }
        }

        /// <summary>
        /// Offers the add-friend button, never on the player's own frame.
        /// </summary>
        public bool addAsFriendSwitch
        {
            set { addFriendBtn.SetActive(value && guid != DorneLix.Network.NetworkManager.Instance.Guid); }
        }

        void Awake()
        {
            UIEventListener.Get(addFriendBtn).onClick = (GameObject go) =>
            {
                FriendManager.Instance.Send_MSG_CS_FriendOper(FriendOperType.FRIENDOPER_ADD, guid);
                addFriendBtn.SetActive(false);
            };
        }
    }
}
