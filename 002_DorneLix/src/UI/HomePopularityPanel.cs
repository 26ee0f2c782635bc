/*
 * Shows a panel with a title and body text, made visible by Open, which copies both strings
 * straight into its labels.
 */
using DorneLix;
using DorneLix.Locale;
using table;
namespace DorneLix.UI
{
    public class HomePopularityPanel : Panel
    {
        public UILabel title;
        public UILabel content;

        public HomePopularityPanel()
        {
        }

        protected override void OnLoadRes()
        {

        }

        protected override void OnEventSetup()
        {
        }

        /// <summary>
        /// Callers pass text already looked up through StringTable, not keys.
        /// </summary>
        public void Open(string titleDic, string contentDic)
        {
            Show = true;
            title.text = titleDic;
            content.text = contentDic;
        }

        protected override void OnDestroy()
        {
        }
    }
}
