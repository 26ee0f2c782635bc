/*
 * Shows loading progress for each teammate. Enabling initializes the teammate manager and
 * subscribes to the percent events; disabling clears the manager and unsubscribes. Update ticks
 * the manager each frame. A set-percent event may name a teammate's guid as its third parameter;
 * otherwise it applies to the local player, as every update-percent event does.
 */
namespace DorneLix.UI
{
	using DorneLix.Adam;
	using DorneLix.Network;
	using UnityEngine;
	
	public sealed class MultiplayerLoading : BaseLoading
	{
		public MultiplayerLoadingManager manager;

		public override void CEnable()
		{
			this.manager.Init();
			GameEvent.Subscribe(GameEvent.SetLoadingPercent, OnSetPercent);
			GameEvent.Subscribe(GameEvent.UpdateLoadingPercent, OnUpdatePercent);
		}
		
		public override void CDisable()
		{
			this.manager.Clear();
			GameEvent.Unsubscribe(GameEvent.SetLoadingPercent, OnSetPercent);
			GameEvent.Unsubscribe(GameEvent.UpdateLoadingPercent, OnUpdatePercent);
		}
		
		private void OnSetPercent(int evt, object[]  param)
		{
			var step = (string)param[0];
			var percent = (float)param[1];
			
			// The third parameter must be boxed as a ulong. When GetTeammate returns null, the
			// event is dropped.
			var guid = param.Length > 2 ? (ulong)param[2] : NetworkManager.Instance.Guid;
			
			var frame = this.manager.GetTeammate(guid);
			if (null != frame)
			{
				frame.SetPercent(percent, step);
			}
		}
		
		private void OnUpdatePercent(int evt, object[]  param)
		{
			var step = (string)param[0];
			var inc = (float)param[1];
			var to = (float)param[2];
			var frame = this.manager.GetTeammate(NetworkManager.Instance.Guid);
			if (null != frame)
			{
				frame.UpdatePercent(inc, to, step);
			}
		}

		private void Update()
		{
			this.manager.CUpdate();
		}
	}
}
