/*
 * Sets the occupation icon and shows only the name label whose list index equals occupation_type,
 * hiding the others; null list entries are skipped.
 */
namespace DorneLix.UI
{
    using System.Collections.Generic;
    using UnityEngine;

    public class OccupationShow : MonoBehaviour
    {
        public UISprite occupation_icon;
        public UISprite occupation_icon_bg;
        public List<UILabel> occupation_names;

        public void ShowOccupation(string occupation_sprite_name, string occupation_bg_sprite_name, int occupation_type, bool show_effect)
        {
            this.occupation_icon.spriteName = occupation_sprite_name;
            for (int i = 0; i < this.occupation_names.Count; i++)
            {
                if (this.occupation_names[i] != null)
                {
                    // An occupation_type outside the list range hides every label.
                    this.occupation_names[i].gameObject.SetActive(i == occupation_type);
                }
            }
        }
    }
}
