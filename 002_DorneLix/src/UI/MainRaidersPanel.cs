/*
 * Panel whose inspector-configured buttons each open a URL through the SDK manager when clicked.
 * Click handlers are wired once in OnEventSetup, and an empty URL is only logged.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    public class MainRaidersPanel : Panel
    {
        [Serializable]
        public class PlatformUrl
        {
            public GameObject btnPlatform;
            public string url;
        }

        public PlatformUrl[] platforms;

        protected override void OnEventSetup()
        {
            for (int i = 0; i < platforms.Length; i++)
            {
                // Copies the loop index so each click handler reads its own platform entry rather
                // than the final loop value.
                var temp = i;
                UIEventListener.Get(platforms[i].btnPlatform).onClick = (GameObject m) =>
                {
                    JumpToUrl(m, platforms[temp].url);
                };
            }
        }

        public void Open()
        {
            Show = true;
        }

        private void JumpToUrl(GameObject go, string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                Debug.Log("Jump url is null");
                return;
            }

            SDKManager.Instance.JumpToUrl(url);
        }
    }
}
