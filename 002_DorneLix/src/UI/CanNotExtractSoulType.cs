namespace DorneLix.UI
{
    /// <summary>
    /// Why a hero can't be picked for soul extraction. The values up to is_guild_task index
    /// Text.soul_out_can_not_extract_tips; is_ok is a hero that can be picked.
    /// </summary>
    public enum CanNotExtractSoulType
    {
        is_on_line,
        is_on_assist,
        is_guild_task,
        is_ok,
    }
}
