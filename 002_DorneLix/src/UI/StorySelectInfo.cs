namespace DorneLix.UI
{
    /// <summary>
    /// One choice of a story step: the text shown and the step it leads to.
    /// </summary>
    public class StorySelectInfo
    {
        public string content;
        public int next_step_id;
    }
}
