using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.Adam
{
	//	A circumvention and irregular implementation of Unity AnimationBlending in special cases.
	//	Lacking some features but abling to set how each clips are blended every updating by default.
	//	Behaviours:
	//	WrapMode.Once:	Reached				-> Disable
	//	WrapMode.Loop:	Reached Next-Cycle	-> Rewind & Repeat
	//	Creation:
	//				on Awake by default
	//	Update:
	//				call RenderUpdate on Update and CFixedUpdate on FixedUpdate
	//				don't mix with Unity Animation for performance sake. 
	//				* Sample all clips at once per update
	public class Blender
	{
		/// <summary>
		/// A weight ramp. For example, with start 0, target 1, length 0.2 and startTime 0, it gives
		/// 0.5 at time 0.1 and stays at 1 from 0.2 on.
		/// </summary>
		public class Blending
		{
			public float length;
			public float startWeight;
			public float targetWeight;
			public float startTime;

			public void Set(float start, float target, float len, float time)
			{
				this.startWeight = start;
				this.targetWeight = target;
				this.length = len;
				this.startTime = time;
			}

			public void Clear() { this.Set(0f, 0f, 0f, 0f); }

			public float Update(float time)
			{
				if (this.length > 0f)
				{
					float t = Mathf.Clamp01((time - this.startTime) / this.length);
					return Mathf.Lerp(this.startWeight, this.targetWeight, t);
				}
				else
				{ 	// without blending, just go directly to the target
					return this.targetWeight;
				}
			}
		}

		/// <summary>
		/// Keeps two clocks. fixedTime advances in CFixedUpdate, and time may run ahead of it in
		/// RenderUpdate by up to one fixed step until the next CFixedUpdate resyncs it.
		/// </summary>
		public class State
		{
			public string name;


			public float time;
			public float fixedTime;
			public float weight;

			public Blending blending;
			private bool mEnabled;

			public AnimationState state;

			public State(AnimationState state)
			{
				this.state = state;
				this.name = state.clip.name;
				this.blending = new Blending();

				this.Clear();
			}

			public float length { get { return this.state.length; } }

			public WrapMode wrapMode
			{
				get { return this.state.wrapMode; }
				set { this.state.wrapMode = value; }
			}

			public float normalizedTime
			{
				// A zero-length clip divides by zero here.
				get { return this.fixedTime / this.length; }
				set 
				{  
					this.fixedTime = Mathf.Clamp01(value) * this.length;
					this.time = this.fixedTime;
				}
			}

			/// <summary>
			/// A change in either direction resets both clocks, the weight, the blending and the
			/// Unity state's time and weight.
			/// </summary>
			public bool enabled
			{
				get { return this.mEnabled; }
				set 
				{ 
					if (this.mEnabled != value)
					{
						this.mEnabled = value;
						this.Clear();
					}
				}
			}

			/// <summary>
			/// A positive target restarts the clip from 0, while fading out keeps the current time.
			/// The ramp starts from the current weight, so interrupting a fade continues from where
			/// it was.
			/// </summary>
			public void Blend(float blendLength, float targetWeight)
			{
				if (targetWeight > 0f)
				{
					this.enabled = true;
					this.time = this.fixedTime = 0f;
				}

				this.blending.Set(weight, targetWeight, blendLength, this.fixedTime);
			}

			public void RenderUpdate(float deltaTime)
			{
				// Time already gained since the last fixed update. For example, with a fixed step
				// of 0.02, 0.015 already gained and a deltaTime of 0.016, only 0.005 is added.
				var timeBeforeFixedUpdate = this.time - this.fixedTime;
				var passed = Mathf.Max(0, Mathf.Min(deltaTime, Time.fixedDeltaTime - timeBeforeFixedUpdate));

				this.time += passed;

				// This weight is only applied to the state and not stored, so only CFixedUpdate's
				// weight decides when a state is disabled.
				var w = this.blending.Update(this.time);				

				this.ApplyToState(this.time, w);
			}

			public void CFixedUpdate(float deltaTime)
			{
				this.fixedTime += deltaTime;

				if (this.wrapMode == WrapMode.Once)
				{
					// reset extra fixed time, ie. to get accurate result at normalizedTime == 1 of each non-looping clip
					this.fixedTime = Mathf.Min(this.fixedTime, this.length);
				}

				this.time = this.fixedTime;

				this.weight = this.blending.Update(this.fixedTime);

				this.ApplyToState(this.fixedTime, this.weight);
			}

			private void ApplyToState(float t, float w)
			{
				this.state.time = t;
				this.state.weight = w;
			}

			private void Clear()
			{
				this.time = 0f;
				this.fixedTime = 0f;
				this.weight = 0f;

				this.blending.Clear();

				this.ApplyToState(0f, 0f);
			}
		}

		internal Animation mAnimation;
		internal List<State> mStates = new List<State>();
		internal Dictionary<string, State> mStateLookup = new Dictionary<string, State>();

		/// <summary>
		/// Clip names must be unique, because Dictionary.Add throws on a duplicate.
		/// </summary>
		public Blender(Animation animation)
		{
			this.mAnimation = animation;

			foreach (AnimationState state in animation)
			{
				var s = new State(state);
				this.mStates.Add(s);

				this.mStateLookup.Add(state.clip.name, s);
			}
		}

		public List<State> states { get { return this.mStates; } }
		public Animation animation { get { return this.mAnimation; } }

		/// <summary>
		/// Returns null for an unknown clip.
		/// </summary>
		public State this[string clip]
		{
			get
			{
				State s;
				this.mStateLookup.TryGetValue(clip, out s);
				return s;
			}
		}
		public State GetState(string clip) { State s; this.mStateLookup.TryGetValue(clip, out s); return s; }

		public void Play(string clip) { this.CrossFade(clip, 0f); }

		public void Play(State state) { this.CrossFade(state, 0f); }

		/// <summary>
		/// Disabling resets each state, and then the pose is sampled at the start of the
		/// Animation's default clip.
		/// </summary>
		public void Stop()
		{
			for (int i = 0; i < this.mStates.Count; ++i)
			{
				this.mStates[i].enabled = false;
			}

			if (null != this.mAnimation.clip)
			{
				this.Sample(this.mAnimation.clip.name, 0f);
			}
		}

		/// <summary>
		/// Does nothing for a clip without a State.
		/// </summary>
		public void Sample(string clip, float normalizedTime)
		{
			var state = this.GetState(clip);

			if (null != state)
			{
				var st = state.state;
				st.normalizedTime = normalizedTime;
				st.weight = 1f;

				// Samples the animation state and all the blended states.
				st.enabled = true;
				this.mAnimation.Sample();
				st.enabled = false;
			}
		}

		/// <summary>
		/// An unknown clip name is ignored.
		/// </summary>
		public void CrossFade(string clip, float length)
		{
			State s;
			if (this.mStateLookup.TryGetValue(clip, out s))
			{
				this.CrossFade(s, length);
			}
		}

		/// <summary>
		/// The given state fades to 1 and all others fade to 0 over length, where 0 switches at
		/// once. The update with zero delta applies the new pose right away.
		/// </summary>
		public void CrossFade(State state, float length)
		{
			state.Blend(length, 1f);

			for (int i = 0; i < this.mStates.Count; ++i)
			{
				if (this.mStates[i] != state)
				{
					this.mStates[i].Blend(length, 0f);
				}
			}

			this.RenderUpdate(0);
		}

		/// <summary>
		/// Unity states are enabled only around Sample, so only states this Blender has enabled
		/// contribute to the pose.
		/// </summary>
		private void RenderUpdate(float deltaTime)
		{
			for (int i = 0; i < this.mStates.Count; ++i)
			{
				var state = this.mStates[i];
				if (state.enabled)
				{
					state.RenderUpdate(deltaTime);
					state.state.enabled = true;
				}
			}

			this.mAnimation.Sample();

			for (int i = 0; i < this.mStates.Count; ++i)
			{
				var state = this.mStates[i];
				if (state.enabled)
				{
					state.state.enabled = false;
				}
			}
		}

		public void RenderUpdate() { this.RenderUpdate(Time.deltaTime); }

		public void CFixedUpdate(float deltaTime)
		{
			for (int i = 0; i < this.mStates.Count; ++i)
			{
				var state = this.mStates[i];
				if (state.enabled)
				{
					state.CFixedUpdate(deltaTime);
					
					// while animation state.enabled is true, the state in this.mAnimation.enabled list would be updated
					state.state.enabled = true;
				}
			}

			this.mAnimation.Sample();

			for (int i = 0; i < this.mStates.Count; ++i)
			{
				var state = this.mStates[i];
				if (state.enabled)
				{
					if (Mathf.Approximately(state.weight, 0f) ||
						(state.wrapMode == WrapMode.Once && state.fixedTime >= state.length))
					{
						// HACK: due to the implementation/bug, disable the state if it faded out or the non-looping animation is finished.
						state.enabled = false;
					}
				}

				// take AnimationState.enabled's misfunction into consideration, ie. it doesn't remove duplicate states
				state.state.enabled = false;
			}
		}
	}

	/// <summary>
	/// Drives a Blender from the first child Animation. While paused, render updates still advance
	/// at most one fixed step and then hold.
	/// </summary>
	public class TestBlender : MonoBehaviour
	{
		public bool pause = false;
		public Blender blender = null;

		void Awake()
		{
			this.blender = new Blender(this.GetComponentInChildren<Animation>());
		}

		void Update()
		{
			this.blender.RenderUpdate();
		}

		void FixedUpdate()
		{
			if (!this.pause)
			{
				this.blender.CFixedUpdate(Time.deltaTime);
			}
		}
	}
}
