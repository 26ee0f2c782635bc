/*
 * Shows a short rank-rise notice that plays a prompt sound and closes itself after three seconds
 * or on the close button. Closing while StageVictoryPanel is visible starts that panel's rank
 * number animation with false.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Adam;
namespace DorneLix.UI
{
    internal sealed class ArenaRankRisePanel : Panel
    {
        public GameObject obj_close;
        #region override
        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close).onClick = (GameObject go) =>
            {
                Close();
            };
        }
        #endregion
        public void Open()
        {
            Show = true;
            UISound.Play(UISound.Type.System_Prompt);
            StartCoroutine(DelayClose());
        }

        IEnumerator DelayClose()
        {
            // WaitForSeconds uses scaled game time.
            yield return new WaitForSeconds(3);
            Close();
        }

        public void Close()
        {
            if (UIManager.Instance.IsPanelVisible(typeof(StageVictoryPanel)))
            {
                StageVictoryPanel panel = UIManager.Instance.GetPanel<StageVictoryPanel>();
                panel.StartCoroutine(panel.PlayRankNumAnim(false));
            }
            Show = false;
        }
    }
}
