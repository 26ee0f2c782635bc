/*
 * Keeps a UILabel's true type font matched to the chosen font type and the current locale. It
 * applies Fonts.GetFont on enable and whenever fontType changes, in edit mode as well.
 */
using UnityEngine;
namespace DorneLix.Locale
{
    /// <summary>
    /// Label's font type
    /// </summary>
    [ExecuteInEditMode]
    public class FontSelector : MonoBehaviour
    {

        [System.NonSerialized]
        public UILabel label;

        [SerializeField]
        Fonts.Type mFontType = Fonts.Type.Normal;

        #region property
        public Fonts.Type fontType
        {
            get { return (mFontType); }
            set
            {
                // Reapplies only on an actual change, so assigning the same type does nothing.
                if (value != mFontType)
                {
                    mFontType = value;
                    OnFontChanged();
                }
            }

        }
        #endregion

        #region unity
        void Awake()
        {
            label = GetComponent<UILabel>();
        }

        void OnEnable()
        {
            OnFontChanged();
        }
        #endregion

        public void OnFontChanged()
        {
            if (null != label)
            {
                if (null == Fonts.Instance)
                {
                    Debug.LogError("<Fonts> hasn't initialized, probably you forget to drag UIRoot gameobject into the scene, try that and reload the panel");
                    return;
                }
                Font font = Fonts.GetFont(mFontType);
                // Assigns only when the font differs. A null from GetFont, for an out-of-range
                // locale or type, would clear the label's font.
                if (label.trueTypeFont != font)
                {
                    label.trueTypeFont = font;
                }
            }
        }


    }
}
