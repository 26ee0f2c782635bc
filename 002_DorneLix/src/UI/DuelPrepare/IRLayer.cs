/*
 * Drives the overlays drawn over a duel hero card: the block and dead marks, the restriction
 * badges, and a text label shown with the limit overlay. Reset hides them, and Dead toggles the
 * block and dead overlays together. SetLevel and SetLimit turn on the block and limit overlays and
 * write a localized restriction message into lbLevel. IsHaveLimit reports whether any restriction
 * overlay is visible.
 */
using UnityEngine;
using PathologicalGames;
using DorneLix.Table;

namespace DorneLix.UI.DuelPrepare
{
    public class IRLayer : MonoBehaviour
    {
        public GameObject over;
        public GameObject under;
        public GameObject block;
        public GameObject limit;
        public GameObject dead;
        public GameObject sex;
        public GameObject attribute;
        public GameObject profession;
        public GameObject rarity;
        public UILabel lbLevel;
        public enum LIMITTYPE
        {
            SEX,
            LEVEL,
            OCCUPATION,
            ELEMENT,
            RARITY,
            MAXLIMITTPLE,
        }
        private bool die;
        public void Reset()
        {
            limit.SetActive(false);
            if (null != block)
            {
                over.SetActive(false);
                under.SetActive(false);
                block.SetActive(false);
                dead.SetActive(false);
            }
            if (null != sex)
            {
                sex.SetActive(false);
                attribute.SetActive(false);
                profession.SetActive(false);
                rarity.SetActive(false);
            }
        }

        public bool Dead
        {
            get { return die; }
            set
            {
                die = value;
                this.block.SetActive(value);
                dead.SetActive(value);
            }
        }

        public void SetLevel(int level)
        {
            this.block.SetActive(true);
            limit.SetActive(true);
            lbLevel.text = string.Format(StringTable.getUiValue("D_UI_LINE_UP_COMPARE_PANEL_10"), level);
        }
        public void SetLimit(LIMITTYPE limitType, string param)
        {
            this.block.SetActive(true);
            limit.gameObject.SetActive(true);
            string limitFormat = StringTable.getValue("D_HERO_LIMIT");
            // If the format is missing, the block and limit overlays stay visible and the label
            // keeps its previous text.
            if (string.IsNullOrEmpty(limitFormat))
            {
                return;
            }

            switch (limitType)
            {
                case LIMITTYPE.SEX:
                    lbLevel.text = string.Format(limitFormat, (StringTable.getUiValue("D_UI_COMMON_49") + ":" + param));
                    break;
                // Uses the level format instead of limitFormat, so this case produces the same
                // text as SetLevel.
                case LIMITTYPE.LEVEL:
                    lbLevel.text = string.Format(StringTable.getUiValue("D_UI_LINE_UP_COMPARE_PANEL_10"), param);
                    break;
                case LIMITTYPE.OCCUPATION:
                    lbLevel.text = lbLevel.text = string.Format(limitFormat, StringTable.getUiValue("D_UI_COMMON_48") + ":" + param);
                    break;
                case LIMITTYPE.ELEMENT:
                    // Here the parameter comes before the suffix, whereas sex and occupation put a
                    // prefix and a colon before the parameter.
                    lbLevel.text = string.Format(limitFormat, param + StringTable.getUiValue("D_UI_COMMON_47"));
                    break;
                case LIMITTYPE.RARITY:
                    lbLevel.text = string.Format(limitFormat, param);       
                    break;
                // MAXLIMITTPLE and any other value undo the overlays turned on above.
                default:
                    block.SetActive(false);
                    limit.SetActive(false);
                    break;
            }
        }
        public bool IsHaveLimit()
        {
            // Reads sex, attribute, profession and rarity without null checks, so all four must be
            // assigned.
            if (sex.activeSelf || limit.activeSelf || attribute.activeSelf || profession.activeSelf || rarity.activeSelf)
            {
                return true;
            }
            return false;
        }
    }
}
