/*
 * Closes the 3v3 tutorial. Play ends kill tracking, shows the finish dialogue while paused, then
 * opens the guide animation panel with its finish view. The finish button runs End, which
 * unpauses, unsubscribes the kill handler from the three-player spawn point when there is one,
 * ends the 3v3 guide and clears the shared data.
 */
using System.Collections;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Adam.SceneDirectors
{
	public class G3GuideFinish : Guide3v3Common
	{
		[System.Serializable]
		public class Config
		{
			public GuideNoticeDialogue.Args finishDialogue;
		}

		public Config config
		{
			get
			{
				return sceneDirector.finishConfig;
			}
		}

		public override string rootGuideName
		{
			get
			{
				return string.Empty;
			}
		}

		public override IEnumerator Play()
		{
			KillEnd();
			Pause(true, false);
			yield return StartCoroutine(GuideNoticeDialogue.Play(config.finishDialogue, true));
			GuideAnimePanel animPanel = null;
			yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>(delegate(Panel p)
			{
				animPanel = (GuideAnimePanel)p;
			}, false, false));
			animPanel.Show = true;
			animPanel.bc_collider.enabled = true;
			animPanel.obj_finish_3v3.SetActive(true);
			UIEventListener.Get(animPanel.obj_btn_finish_3v3_guide).onClick = End;
		}

		private void End(GameObject go)
		{
			Pause(false, false);
			if (ThreePlyersMsp != null)
			{
				ThreePlyersMsp.rig.InternalUnsubscribe(SceneWidgets.Rig.Event.OnMonsterDead, KillCollect);
			}
			Init3v3Guide.End();
			data.Clear();
		}
	}
}
