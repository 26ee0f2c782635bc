namespace DorneLix.Scene
{
    /// <summary>
    /// The check of a scene's optional resources: being checked (downloaded), there, or failed.
    /// </summary>
    public enum eOptionalResState
    {
        Checking,
        OK,
        Error,
    }
}
