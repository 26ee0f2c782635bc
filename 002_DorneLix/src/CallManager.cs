/*
 * Opens and closes the hero summoning view, which pairs a scene object kept on MainRoot with a UI
 * panel.
 */
using System.Collections;
using System.Collections.Generic;
using DorneLix.Network;
using proto;
using table;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix
{
    public class CallManager
    {
        private static CallManager instance = new CallManager();
        public static CallManager Instance
        {
            get
            {
                return instance;
            }
        }

        bool isCloseDrawCallPanel;

        /// <summary>
        /// Fades to black at once, creates the scene object on first use and reuses it afterwards,
        /// resets it with InitState, waits for the panel to be fetched and opened with id, then
        /// fades back in. The default id of -1 ends the coroutine before any change is made, and a
        /// failed creation logs an error and stops.
        /// </summary>
        public IEnumerator OpenCallHeroPanel(int id = -1)
        {
            if (id == -1)
            {
                yield break;
            }

            UIManager.Instance.screenFader.FadeImmediate(ScreenFader.Flag.Clear_Black);

            if (MainRoot.Instance.CallHeroScene == null)
            {
                MainRoot.Instance.CallHeroScene = MainRoot.InitPrefab2Holder("Prefabs_System/chouka_scene", null, 1000, 0);
            }

            if (MainRoot.Instance.CallHeroScene != null)
            {
                MainRoot.Instance.CallHeroScene.gameObject.SetActive(true);
                CallHeroScene co = MainRoot.Instance.CallHeroScene.GetComponent<CallHeroScene>();
                if (co != null)
                {
                    co.InitState();
                }
            }
            else
            {
                Debug.LogError("LineUpJieMian prefab=null");

                yield break;
            }

            yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<CallHeroPanel>(
            (p) => {
                (p as CallHeroPanel).Open(id);
            }));

            yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0f, null, true);
        }
        /// <summary>
        /// Only deactivates the scene object; it stays on MainRoot, so the next open reuses it.
        /// </summary>
        public void CallHeroPanelClose()
        {
            if (MainRoot.Instance.CallHeroScene != null)
            {
                MainRoot.Instance.CallHeroScene.gameObject.SetActive(false);
            }

        }
    }
}
