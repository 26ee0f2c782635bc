/*
 * A drop-down filter list set up in the inspector. Each item carries a profession, an equipment
 * and a race enum value, and show_type decides which one a click uses. Picking an item whose value
 * differs from selected_type_to_int updates both main labels, stores the value, calls refresh with
 * it and closes the list. Picking the current value only closes the list. Items are matched to the
 * clicked object by GameObject name.
 */
namespace DorneLix.UI
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [Serializable]
    public class popupListItemAdapter
    {
        public GameObject item_button;
        public UISprite item_select_sprite;
        public UILabel item_button_name;
        public eProfessionsType e_professions_type;
        public eEquipsType e_equips_type;
        public eHeroRaceType e_heroRace_type;
    }

    public class PopupListPanel : MonoBehaviour
    {
        /// <summary>
        /// Starts at -1, so the first click on any item whose enum value is not -1 counts as a
        /// change.
        /// </summary>
        [HideInInspector]
        public int selected_type_to_int = -1;
        public RefreshDelegate refresh;
        public GameObject box;
        public List<popupListItemAdapter> items;
        public UIToggle main_button;
        public UILabel main_button_1;
        public UILabel main_button_2;
        public TweenPosition tweenPosition;
        public ListShowType show_type;

        private void Awake()
        {
            UIEventListener.Get(this.main_button.gameObject).onClick += new UIEventListener.VoidDelegate(this.OnMainButtonClick);
            for (int i = 0; i < this.items.Count; i++)
            {
                // Only the first item's highlight starts on, although selected_type_to_int stays
                // -1 until a click.
                this.items[i].item_select_sprite.gameObject.SetActive(0 == i);
                UIEventListener.Get(this.items[i].item_button).onClick += new UIEventListener.VoidDelegate(this.OnItemClick);
            }
            UIEventListener.Get(this.box).onClick += new UIEventListener.VoidDelegate(this.OnBoxClick);
        }

        private void OnBoxClick(GameObject go)
        {
            this.tweenPosition.PlayReverse();
            this.main_button.value = false;
            this.box.gameObject.SetActive(false);
        }

        private void OnItemClick(GameObject go)
        {
            // -2 remains only if show_type matches none of the three cases; refresh then receives
            // -2.
            int neg = -2;
            for (int i = 0; i < this.items.Count; i++)
            {
                // Matching is by name, so items sharing a GameObject name are all treated as the
                // clicked one.
                if (this.items[i].item_button.name == go.name)
                {
                    switch (this.show_type)
                    {
                        case ListShowType.CLASS:
                            if (this.selected_type_to_int != (int)this.items[i].e_professions_type)
                            {
                                neg = (int)this.items[i].e_professions_type;
                            }
                            else
                            {
                                // Re-picking the current value closes the list and returns before
                                // refresh. Items earlier in the list have already had their
                                // highlight turned off by the else branch.
                                this.tweenPosition.PlayReverse();
                                this.main_button.value = false;
                                this.box.SetActive(false);
                                return;
                            }
                            break;

                        case ListShowType.RACE:
                            if (this.selected_type_to_int != (int)this.items[i].e_heroRace_type)
                            {
                                neg = (int)this.items[i].e_heroRace_type;
                            }
                            else
                            {
                                this.tweenPosition.PlayReverse();
                                this.main_button.value = false;
                                this.box.SetActive(false);
                                return;
                            }
                            break;

                        case ListShowType.EQUIP:
                            if (this.selected_type_to_int != (int)this.items[i].e_equips_type)
                            {
                                neg = (int)this.items[i].e_equips_type;
                            }
                            else
                            {
                                this.tweenPosition.PlayReverse();
                                this.main_button.value = false;
                                this.box.SetActive(false);
                                return;
                            }
                            break;
                    }
                    this.main_button_1.text = this.items[i].item_button_name.text;
                    this.main_button_2.text = this.items[i].item_button_name.text;
                    this.selected_type_to_int = neg;
                    this.refresh(neg);
                    this.tweenPosition.PlayReverse();
                    this.main_button.value = false;
                    this.box.SetActive(false);
                    // The loop continues after a match, turning off the highlight of every later
                    // item that does not match.
                    this.items[i].item_select_sprite.gameObject.SetActive(true);
                }
                else
                {
                    this.items[i].item_select_sprite.gameObject.SetActive(false);
                }
            }
        }

        private void OnMainButtonClick(GameObject go)
        {
            // Opening also shows box, which catches clicks outside the list and closes it.
            this.tweenPosition.PlayForward();
            this.main_button.value = true;
            this.box.SetActive(true);
        }

        public delegate void RefreshDelegate(int type);
    }
}
