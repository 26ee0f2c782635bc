namespace DorneLix.Adam
{
	using System.Collections.Generic;
	using UnityEngine;
	using Motion;
	using XInput;

	/// <summary>
	/// Drives a hero from the input of the battle player with this guid. Each tick the player's
	/// input frame from the input system becomes the hero's InputFrame; the requested motion is
	/// fired through the ControllerSystem, a requested skill is cast at the next target, and hero
	/// switches and partner calls go to the player. While the battle delegate (auto battle) is on,
	/// the hero's AI of slot aiIndex thinks instead, unless the player's own input interrupts it.
	/// </summary>
	public sealed class PlayerController : ControllerBase
	{
		/// <summary>
		/// The switch effect is shown where this controller takes over a hero; off in PvP revive.
		/// </summary>
		public static bool enableSwitchFx = true;

		static List<Transform> sFxs = new List<Transform>();

		ulong mGuid;
		InputData mInput = InputData.Default;

		public PlayerController(ulong guid, int aiIndex = 0)
			: base(aiIndex)
		{
			mGuid = guid;
		}

		public ulong guid
		{
			get { return mGuid; }
		}

		/// <summary>
		/// How far the finger drags as a share of the run radius, at most 1. The input of a run
		/// (displace at or past the radius) moves at full speed.
		/// </summary>
		public float moveDisplaceRate
		{
			get
			{
				var recognizer = TouchRecognizer.Instance;
				if (null == recognizer || recognizer.runRadius <= 0f)
					return 1f;
				return Mathf.Clamp01(mInput.displace / recognizer.runRadius);
			}
		}

		public override Type type
		{
			get { return Type.PlayerController; }
		}

		/// <summary>
		/// The AI's target while it runs; else the first live entry of the hero's threat list. A
		/// dead hero has none.
		/// </summary>
		public override TargetObject nextTarget
		{
			get
			{
				if (!character.status.alive)
					return null;
				if (runningAI)
					return character.ai.target;
				var aggro = character.aggro;
				if (null != aggro)
				{
					var list = aggro.aggroList;
					for (int i = 0; i < list.Count; ++i)
					{
						if (list[i].activeSelf)
							return list[i].targetObject;
					}
				}
				return null;
			}
		}

		public override void UpdateInput()
		{
			var system = InputSystem.Instance;
			mInput = null != system ? system.inputProvider.Get(mGuid) : InputData.Default;

			interruptAI = (mInput.motion != MotionType.Num && mInput.motion != MotionType.Idle) || mInput.skillKey >= 0;
			inputFrame.growableSkill = mInput.growableSkill;
			if (runningAI)
			{
				inputFrame.motion = MotionType.Num;
				character.ai.AIUpdate(aiIndex);
				return;
			}

			inputFrame.motion = mInput.motion;
			inputFrame.direction = mInput.direction;
			inputFrame.skillKey = mInput.skillKey;
		}

		/// <summary>
		/// Runs after UpdateInput. A hero switch moves this controller to the new hero.
		/// </summary>
		public override void Update()
		{
			if (!runningAI)
			{
				if (inputFrame.motion != MotionType.Num)
					controllerSystem.Fire(inputFrame.motion);
				if (inputFrame.skillKey >= 0)
				{
					var skill = character.skill.GetSkill(inputFrame.skillKey);
					if (null != skill)
						skill.Cast(nextTarget);
				}
			}

			var player = BattlefieldManager.Instance.player.GetPlayer(mGuid);
			if (null != player)
			{
				if (mInput.callPartnerIndex >= 0)
					player.callPartner.Call(mInput.callPartnerIndex);
				if (mInput.switchIndex >= 0)
					player.SwitchHeroTo(mInput.switchIndex);
			}
			mInput.callPartnerIndex = mInput.switchIndex = -1;
		}

		public override void Start()
		{
			if (enableSwitchFx)
			{
				Transform fx = SpawnPoolManager.Instance.vfxPool.SpawnVfx(Prefabs.BattleVfx.SwitchFx, transform);
				if (null != fx)
					sFxs.Add(fx);
			}
		}

		/// <summary>
		/// One-shot requests last one tick; the direction is kept.
		/// </summary>
		public override void Clear()
		{
			inputFrame.motion = MotionType.Num;
			inputFrame.skillKey = -1;
			inputFrame.growableSkill = false;
		}

		/// <summary>
		/// Puts back every switch effect still out, at the end of a battle.
		/// </summary>
		public static void ClearFxs()
		{
			var pool = SpawnPoolManager.Instance.vfxPool;
			for (int i = 0; i < sFxs.Count; ++i)
			{
				if (null != sFxs[i] && pool.IsSpawned(sFxs[i]))
					pool.DespawnToPool(sFxs[i]);
			}
			sFxs.Clear();
		}
	}
}
