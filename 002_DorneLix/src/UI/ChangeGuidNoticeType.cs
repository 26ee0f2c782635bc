namespace DorneLix.UI
{
    /// <summary>
    /// What the guild text panel edits: the bulletin, the declaration, or the declaration of a
    /// guild being created.
    /// </summary>
    public enum ChangeGuidNoticeType
    {
        ChangeBulletin,
        ChangeDeclaration,
        CreateGuidDeclaration,
    }
}
