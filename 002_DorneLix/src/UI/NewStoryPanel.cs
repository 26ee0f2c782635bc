using System.Collections;

namespace DorneLix.UI
{
    /// <summary>
    /// 剧情面板 as the screens open it (the registered story panel): the story panel played from a
    /// story id.
    /// </summary>
    internal class NewStoryPanel : StoryPanel
    {
        /// <summary>
        /// Plays story storyId; ends when the story panel closes.
        /// </summary>
        public IEnumerator OpenByCoroutine(int storyId)
        {
            StoryDelegateParam param = new StoryDelegateParam();
            param.story_id = storyId;
            FinishStoryDelegateParam = param;
            return OpenByCoroutine();
        }
    }
}
