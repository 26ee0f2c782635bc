/*
 * Drives a loading progress bar from game events. Enabling the component resets the bar and
 * subscribes two handlers, and disabling removes them. Subclasses add their own work through
 * CEnable and CDisable, which run after the base subscribes and after it unsubscribes. One event
 * shows or resets the bar, and the other sets the bar's value from a download group's sizes.
 */
namespace DorneLix.UI
{
	using DorneLix.Adam;
	using UnityEngine;
	
	public class BaseLoading : MonoBehaviour
	{	
		public FakeProgress fakeProgress;

		private void OnEnable()
		{
			fakeProgress.Reset();

			GameEvent.Subscribe(GameEvent.ShowDownloadProgress,ProgressActive);
			GameEvent.Subscribe(GameEvent.UpdateLoadingProgress, ShowLoading);
			this.CEnable();
		}
		
		private void OnDisable()
		{
			GameEvent.Unsubscribe(GameEvent.ShowDownloadProgress, ProgressActive);
			GameEvent.Unsubscribe(GameEvent.UpdateLoadingProgress, ShowLoading);
			this.CDisable();
		}

		public virtual void CEnable()
		{

		}

		public virtual void CDisable()
		{

		}
		
		
		protected void ShowLoading(int e, System.Object[] p)
		{
			System.Object obj = p[0];
			if (!this.fakeProgress.gameObject.activeSelf) 
			{
				this.fakeProgress.gameObject.SetActive(true);
			}
			// A null first parameter only makes the bar visible and leaves its value as it was.
			if (obj != null)
			{
				var g = (DownloadManager.DownloadFileGroup)obj;
	
				this.fakeProgress.fileName = string.Empty;
				var alreaddy_downloaded = g.AlreadyDownloadSize();
				var tototalsize = g.TotalDownloadSize();
				// A total of zero or less counts as finished, so the division never runs with a
				// zero divisor. For example, 30 of 120 bytes gives 0.25.
				if (tototalsize <= 0)
				{
					this.fakeProgress.value = 1.0f;
				}
				else
				{
					var percent = ((float)alreaddy_downloaded / (float)tototalsize);
					this.fakeProgress.value = percent;	
				}
			}
		}
	
		protected void ProgressActive(int e, System.Object[] p)
		{
			bool isactive = (bool)p[0];
			if (isactive)
			{
				this.fakeProgress.gameObject.SetActive(isactive);
			}
			else
			{
				fakeProgress.Reset();
			}
		}	
	}
}
