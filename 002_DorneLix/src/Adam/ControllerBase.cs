/*
 * Base for the objects that produce a character's input. It keeps an AI index and reaches the
 * input frame, transform, character and battle state through the owning ControllerSystem.
 */
namespace DorneLix.Adam
{
	using System;

	public abstract class ControllerBase
	{
		public enum Type
		{
			PlayerController,
			AIController,
		}
		/// <summary>
		/// ControllerSystem sets this before Start and again every fixed update; the forwarding
		/// properties below dereference it, so they fail if read while it is unassigned.
		/// </summary>
		public ControllerSystem controllerSystem;		/* Public variable */

		#region base_functions
		public ControllerBase(int aiIndex)
		{
			this.aiIndex = aiIndex;
		}

		public InputFrame inputFrame
		{
			get { return controllerSystem.inputFrame; }
		}

		public UnityEngine.Transform transform
		{
			get { return controllerSystem.cachedTransform; }
		}

		public Character character
		{
			get { return controllerSystem.character; }
		}

		public bool delegateState
		{
			get{ return controllerSystem.delegateState; }
		}

		public bool runningAI
		{
			get { return controllerSystem.runningAI; }
		}

		public bool interruptAI { get; set; }

		public int aiIndex { get; set; }
		#endregion

		public abstract Type type { get; }
		public virtual void UpdateInput(){}
		public virtual void Update(){}
		public virtual TargetObject nextTarget { get { return null; } }
		public virtual void OnDisable() {}
		public virtual void Start() { }
		public virtual void OnDestroy(){}
		public virtual void Clear(){}
    }
}
