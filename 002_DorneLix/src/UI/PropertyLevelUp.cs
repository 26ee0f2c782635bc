/*
 * Shows one equipment property row: its localized name, its current bonus and its next-level
 * bonus, both truncated to whole numbers and prefixed with a plus sign. Init stores the calculator
 * and the property type, then refreshes. A null calculator hides the row. PropUpNameIndex maps
 * each property type to its slot in the localized name array.
 */
namespace DorneLix.UI
{
    using DorneLix.Locale;
    using System.Collections.Generic;
    using UnityEngine;

    public class PropertyLevelUp : MonoBehaviour
    {
        public UILabel desc_label;
        public UILabel value_label;
        public UILabel next_value_label;
        public UISprite arrow;
        public UILabel value_add;
        private Dictionary<BasicPropType, int> PropUpSpriteNameIndex = new Dictionary<BasicPropType, int>{
            {BasicPropType.Health, 0},
            {BasicPropType.Energy, 3},
            {BasicPropType.Attack, 2},
            {BasicPropType.Defence, 1},
            {BasicPropType.Critical, 4},
            {BasicPropType.Tough, 5}
        };
        /// <summary>
        /// A type missing from this map makes Refresh throw KeyNotFoundException from the
        /// dictionary indexer.
        /// </summary>
        private Dictionary<BasicPropType, int> PropUpNameIndex = new Dictionary<BasicPropType, int>{
            {BasicPropType.Health, 0},
            {BasicPropType.Energy, 1},
            {BasicPropType.Attack, 2},
            {BasicPropType.Defence, 3},
            {BasicPropType.Critical, 4},
            {BasicPropType.Tough, 5}
        };
        private BasicPropType _property_type;
        private EquipRefinePropertyCalculate _property_levelup;

        /// <summary>
        /// Write-only: setting it to true hides the whole row.
        /// </summary>
        public bool Empty
        {
            set
            {
                base.gameObject.SetActive(!value);
            }
        }

        public bool Init(BasicPropType type, EquipRefinePropertyCalculate property_levelup)
        {
            this._property_levelup = property_levelup;
            this._property_type = type;
            this.Refresh();
            // Returns true even when the calculator is null.
            return true;
        }

        public void Refresh()
        {
            // The row's visibility is set before any calculator use, so a null calculator only
            // hides the row.
            this.Empty = !this.Valid;
            if (this.Valid)
            {
                float num = this._property_levelup.GetValue(this._property_type);
                float num2 = this._property_levelup.GetNextValue(this._property_type);
                this.desc_label.text = DorneLix.Locale.Text.basic_property_up_names[this.PropUpNameIndex[this._property_type]] + ":";
                // For example, a value of 12.8 shows as +12, because the cast truncates.
                this.value_label.text = "+" + ((int)num);
                this.next_value_label.text = "+" + ((int)num2);
                // value_add is hidden on every refresh.
                this.value_add.gameObject.SetActive(false);
            }
        }

        public bool Valid
        {
            get
            {
                return !(this._property_levelup == null);
            }
        }
    }
}
