using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 章节完成: the main map's chapter just finished; a tap closes it.
    /// </summary>
    public class ChapterCompletionPanel : Panel
    {
        public GameObject bg_box;
        public UILabel lb_chapter;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(bg_box).onClick = (GameObject go) => { Show = false; };
        }

        /// <summary>
        /// mapIndex is the 0-based index of the finished chapter, shown from 1.
        /// </summary>
        public void Open(int mapIndex)
        {
            lb_chapter.text = (mapIndex + 1).ToString();
            Show = true;
        }
    }
}
