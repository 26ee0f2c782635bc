/*
 * Runs the battle's fixed-step logic. Init resets the frame counter, registers every battle player
 * with mFixedUpdater, gathers their guids and creates the input system for them. Each
 * FUpdateHandler call is one logic tick: gameplay, registered updaters, target objects, delayed
 * routines and the time manager run in that order, a queued action runs once, and the frame
 * counter advances. Clear takes the same pieces down, and the static time is derived from ticks
 * rather than wall-clock time.
 */
namespace DorneLix.Adam
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	
	#region BattleUpdater
	/// <summary> 战斗模块, 主逻辑器 </summary>
	public class BattleUpdater : TUpdater
	{
		public delegate void QueueAction();
		
		#region state
		internal int mFrameCount;
		#endregion

		#region 外部接口
		public QueueAction queueAction;
		public XInput.SinkType sinkType = XInput.SinkType.DirectSink;
		public XInput.SourceType sourceType = XInput.SourceType.DirectSource;
		#endregion
		
		#region framework
		/// <summary>
		/// Logic time is ticks times the fixed step; for example, frame 30 with a deltaTime of 0.02
		/// gives 0.6.
		/// </summary>
		public static float time { get { return BattleInstance.mFrameCount * TUpdater.deltaTime; } }

		public static int frameCount { get { return BattleInstance.mFrameCount; } }

		public int updatedFrameCount { get { return mFrameCount; } }

		public override void Init()
		{
			mFrameCount = 0;
			List<ulong> guids = new List<ulong>();
			for( int i = 0; i < battlefield.player.battlePlayers.Count; ++i )
			{
                BattlePlayer player = battlefield.player.battlePlayers[i];
                guids.Add(player.guid);
				mFixedUpdater.Add(player);
			}
			// sinkType and sourceType are passed by ref, so the debugger and the tester may change
			// them before InputSystem.Create reads them; keep this order.
			mDebugger.Init(guids.Count, ref sinkType, ref sourceType);
			LockedStepTester.Instance.Init( ref sinkType, ref sourceType );

            XInput.InputSystem.Create(guids.ToArray(),
                transform,
                sinkType,
                sourceType);
		}

		public override void Clear()
		{
			mFixedUpdater.Clear();
			mSimpleRoutine.Clear();

            XInput.InputSystem.Destroy();
			BattleTimeManager.Instance.Clear ();
            LockedStepTester.Instance.Disconnect();
		}

		public override void FUpdateHandler()
		{
            if (LockedStepTester.active)
            {
                UnityEngine.Time.timeScale = XInput.InputSystem.Instance.inputProvider.simulateSpeed;
            }

            ///固定帧间隔更新全局时间; 如果游戏卡掉了，这个时间不会有大的间隔, 相对于现实时间流逝会短. 
            ///时间不会走快, 也不会越来越短, 没有特别不好的影响
            RAIN.Core.GlobalTime.UpdateTime(time, deltaTime);



			BattleGameplayNS.BattleGameplay.Instance.CFixedUpdate();//游戏玩法
			mFixedUpdater.CFixedUpdate();//逻辑tick
            TargetObjectSystem.Instance.CFixedUpdate();//目标对象系统
			mSimpleRoutine.CFixedUpdate();//处理延时执行的事件
			BattleTimeManager.Instance.CFixedUpdate ();//时间管理器

            // The queued action runs after all of this tick's updates and is then cleared, so it
            // fires exactly once.
            if (queueAction != null){
                queueAction();
                queueAction = null;
            }

            // The counter is advanced last, so every update in a tick sees the same frame number
            // and time.
            ++mFrameCount;
		}
		#endregion
	}
	#endregion
}
