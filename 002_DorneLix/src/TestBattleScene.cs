using System.Collections.Generic;

namespace DorneLix.Test
{
    /// <summary>
    /// The switch for a client-side test battle and the scenes it runs, set from the switch panel.
    /// </summary>
    public class TestBattleScene
    {
        public class SceneInitData
        {
            public int scene_id;
        }

        static TestBattleScene sInstance;

        public static TestBattleScene Instance { get { return sInstance ?? (sInstance = new TestBattleScene()); } }

        public bool clientBattleScene;

        public List<SceneInitData> scene_list = new List<SceneInitData>();

        public int test3V3Level;

        /// <summary>
        /// In a test battle the listed scenes replace the battle's own, in list order.
        /// </summary>
        public void OnStartBattle(BattleConfig config)
        {
            if (!clientBattleScene || scene_list.Count == 0)
                return;
            config.sceneData.Clear();
            for (int i = 0; i < scene_list.Count; ++i)
                config.sceneData.Add(new proto.BattleSceneData { id = scene_list[i].scene_id });
        }
    }
}
