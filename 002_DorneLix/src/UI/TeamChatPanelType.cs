namespace DorneLix.UI
{
    /// <summary>
    /// What the team chat dialog asks for: a team password (checked for its length before the
    /// callback), or a chat line.
    /// </summary>
    public enum TeamChatPanelType
    {
        password,
        chatcontent,
        /// <summary> The password entry as the dialog checks it. </summary>
        modfinychat = password,
    }

    /// <summary>
    /// Called with the dialog's filled parameter when the player confirms.
    /// </summary>
    public delegate void TeamChatPanelDelegate(TeamChatPanelDelegateParam param);
}
