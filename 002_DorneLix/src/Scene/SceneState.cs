namespace DorneLix
{
    /// <summary>
    /// The game's scenes; kNum stands for none (before the first scene is loaded).
    /// </summary>
    public enum eSceneState
    {
        kStart,
        kMain,
        kBattle,
        kInterAct,
        kNum,
    }
}
