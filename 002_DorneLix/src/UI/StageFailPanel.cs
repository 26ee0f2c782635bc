/*
 * Shows the result of a lost battle and offers to fight the same stage again or to leave for the
 * main scene. The back and strengthen buttons all go through BackToMain, which hides the panel and
 * loads MainScene. The strengthen buttons also add a callback that opens the hero strengthen panel
 * or the bag once that load finishes.
 */
using System.Collections;
using UnityEngine;
using proto;
using DorneLix.Scene;

namespace DorneLix.UI
{
    /// <summary>
    /// 战斗失败: the lost stage, with retry and back; the strengthen buttons lead to the screens
    /// that make the line-up stronger once back in the main scene.
    /// </summary>
    public class StageFailPanel : Panel
    {
        public GameObject btn_again;
        public GameObject btn_back;
        public GameObject btn_hero_strengthen;
        public GameObject btn_equip_strengthen;

        private MSG_SC_EndBattle mEndMessage;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_again).onClick = OnAgainClick;
            UIEventListener.Get(btn_back).onClick = (GameObject go) => { BackToMain(null); };
            UIEventListener.Get(btn_hero_strengthen).onClick = (GameObject go) => { BackToMain(OpenHeroStrengthen); };
            UIEventListener.Get(btn_equip_strengthen).onClick = (GameObject go) => { BackToMain(OpenUserBag); };
        }

        public void Open(MSG_SC_EndBattle message)
        {
            mEndMessage = message;
            Show = true;
        }

        /// <summary>
        /// Fights the cached explore stage again; without one it goes back to the main scene.
        /// </summary>
        private void OnAgainClick(GameObject go)
        {
            // BattleCache holds the map type, section and stage of the last explore battle.
            ExploreCacheParam cache = ExploreManager.Instance.BattleCache;
            ExploreStage stage = ExploreManager.Instance.GetStage(cache.map_type, cache.section_index, cache.stage_index);
            // A stage that ExploreManager no longer finds sends the player back to the main scene
            // instead.
            if (stage != null)
            {
                ExploreManager.Instance.Send_MSG_CS_ExploreChallenge(cache.section_index, (int)cache.map_type, cache.stage_index, 0);
            }
            else
            {
                BackToMain(null);
            }
        }

        private void BackToMain(LoadParams.CallbackD then)
        {
            // Hidden before the scene load starts.
            Show = false;
            LoadParams load_params = LoadParams.Create<MainScene>();
            if (then != null)
            {
                // Runs once the main scene has loaded, so the panel opens there rather than in the
                // scene being left.
                load_params.onFinished.Add(new LoadParams.Callback(then));
            }
            SceneManager.Instance.Load(load_params);
        }

        private static IEnumerator OpenHeroStrengthen(object[] param)
        {
            // Read when the callback runs, which is after the load.
            UserHero hero = UserManager.Instance.GetMainHero();
            // The coroutine ends only after the panel is fetched and opened.
            yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>((Panel p) =>
            {
                (p as NewHeroStrengthenPanel).Open(hero);
            }));
        }

        private static IEnumerator OpenUserBag(object[] param)
        {
            yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserBagPanel>((Panel p) =>
            {
                (p as NewUserBagPanel).Open();
            }));
        }
    }
}
