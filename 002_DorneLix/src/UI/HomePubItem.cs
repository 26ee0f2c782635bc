/*
 * Shows one guest row in the home pub list: level and name, friendliness value, and a small hero
 * portrait cloned from a prefab. CloneItem must run before the first BindData, because Refresh
 * draws through the cloned portrait. BindData stores the guest record as GridData and redraws only
 * when the base class reports it Valid. Clicking the portrait asks OtherUserManager to open that
 * guest's profile.
 */
using UnityEngine;
using System;
using DorneLix.Table;
using table;
using proto;
using DorneLix.Network;
using DorneLix;

namespace DorneLix.UI
{
    public class HomePubItem : SlotTypeBase
    {
        public Transform hoder;
        public UILabel guestName;
        public UILabel friendlyNum;
        public GameObject lightSprite;

        private GridMainHeroSquare gridMainHero;

        /// <summary>
        /// A cast view of GridData, so it is null when the bound object is not a HomePubGuestInfo.
        /// </summary>
        HomePubGuestInfo homePubGuestInfo { get { return GridData as HomePubGuestInfo; } }

        public override UIWidget ElementBG
        {
            get
            {
                return GetComponent<UIWidget>();
            }
        }

        /// <summary>
        /// Creates the portrait only once; later calls with another prefab do nothing while
        /// gridMainHero exists.
        /// </summary>
        public void CloneItem(GameObject go)
        {
            if (gridMainHero == null)
            {
                gridMainHero = UICommon.InstantiatePrefabToHolder(go, hoder.transform, 0.35f, 0, 0).GetComponent<GridMainHeroSquare>();
                gridMainHero.gameObject.AddComponent<UIDragScrollView>();
                // The handler reads homePubGuestInfo when the click happens, so after a rebind it
                // opens the current guest, not the one bound at clone time.
                gridMainHero.IconClick = (GameObject go_) =>
                {
                    if (homePubGuestInfo != null)
                    {
                        OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(homePubGuestInfo.guid, true);
                    }
                };
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // Hides the row first, so data that fails the Valid check leaves the slot hidden.
            gameObject.SetActive(false);
            if (Valid)
            {
                gameObject.SetActive(true);
                Refresh();
                return true;
            }
            return false;
        }

        public void Refresh()
        {
            // Builds a minimal BasicUserInfo with only the name and the shown hero id, just enough
            // for the portrait to draw.
            BasicUserInfo basicUserInfo = new BasicUserInfo();
            basicUserInfo.name = homePubGuestInfo.name;

            BasicUserShowHeroInfo basicUserShowHeroInfo = new BasicUserShowHeroInfo();
            basicUserShowHeroInfo.id = homePubGuestInfo.hero_id;
            basicUserInfo.show_hero = basicUserShowHeroInfo;

            gridMainHero.BindData(basicUserInfo);

            int level = homePubGuestInfo.level;
            string name = homePubGuestInfo.name;
            int friendVal = homePubGuestInfo.friend_value;
            guestName.text = "Lv." + level + "  " + name;
            friendlyNum.text = StringTable.getValue("D_HOME_POB_FRIENDLY") + " " + friendVal;
            // The highlight shows only on the row whose guid matches the local player's network
            // guid.
            lightSprite.gameObject.SetActive(homePubGuestInfo.guid == NetworkManager.Instance.Guid);
        }
    }
}
