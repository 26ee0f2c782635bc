/*
 * Adds a percentage display on top of the base loading bar. While enabled, it passes set-percent
 * and update-percent events to its FakePercent and logs each step. Update advances that display
 * once per frame.
 */
namespace DorneLix.UI
{
	using DorneLix.Adam;
	using UnityEngine;
	
	public sealed class GameLoading : BaseLoading
	{	
		
		public FakePercent loading_percent;

		public override void CEnable()
		{
			GameEvent.Subscribe(GameEvent.SetLoadingPercent, OnSetLoadingPercent);
			GameEvent.Subscribe(GameEvent.UpdateLoadingPercent, OnUpdateLoadingPercent);
		}
		
		public override void CDisable()
		{
			GameEvent.Unsubscribe(GameEvent.SetLoadingPercent, OnSetLoadingPercent);
			GameEvent.Unsubscribe(GameEvent.UpdateLoadingPercent, OnUpdateLoadingPercent);
		}

		private void Update()
		{
			this.loading_percent.CUpdate();
		}		
		
		private void OnSetLoadingPercent(int evt, object[]  param)
		{
			// Parameters are read by position: a string step name, then floats. A boxed double or
			// int in a float slot fails the unboxing cast.
			var step = (string)param[0];
			var percent = (float)param[1];

			this.loading_percent.SetValue(percent);
			DownloadLog.Info("Step({0})->{1}", step, percent);
		}
		
		private void OnUpdateLoadingPercent(int evt, object[]  param)
		{
			var step = (string)param[0];
			var inc = (float)param[1];
			var to = (float)param[2];
			this.loading_percent.UpdateValue(inc, to);
			DownloadLog.Info("Step({0})-->inc:{1},to:{2}", step, inc, to);
		}
	}
}
