namespace DorneLix.Adam.BattleGameplayNS
{
    using System.Collections;

    /// <summary>
    /// One setting of a battle's gameplay file: started once (Initialize runs as a coroutine),
    /// updated every fixed step and destroyed with the battle.
    /// </summary>
    public interface IBattleGameplay
    {
        IEnumerator Initialize();

        void Update();

        void Destroy();
    }
}
