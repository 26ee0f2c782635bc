namespace DorneLix.Adam
{
	using System;
	using UnityEngine;

	/// <summary>
	/// The battle camera. Each late update it asks updateHero for the transform to follow and the
	/// hero's target, and eases toward a point behind the hero: turned about the hero by the orbit
	/// radian, raised by the axis angle and kept at distance from it. Hits and skill casts pull it
	/// in for a moment (axis.strike, axis.castSkill), and shake moves it about for a short while.
	/// Fog distances follow the camera's distance within the fog ranges. CameraManager.Use hands
	/// it its ActiveParams when the battle camera is chosen.
	/// </summary>
	public class CameraSystem : MonoBehaviour
	{
		public delegate void UpdateHeroD(ref Transform hero, ref Transform heroTarget);

		public class ActiveParams
		{
			public UpdateHeroD updateHero;
			public float angle;
			public bool initialize;

			/// <summary>
			/// angle is the orbit angle in degrees; initialize puts the camera at once in place.
			/// </summary>
			public ActiveParams(UpdateHeroD updateHero, float angle, bool initialize)
			{
				this.updateHero = updateHero;
				this.angle = angle;
				this.initialize = initialize;
			}
		}

		/// <summary>
		/// A pull that starts at value, holds for time seconds, then fades out over fadeTime.
		/// </summary>
		[Serializable]
		public class Pulse
		{
			public float fadeTime = 0.3f;
			private float mHold;
			private float mValue;
			private float mWeight;

			public float weight { get { return mWeight; } }

			public void Set(float time, float value)
			{
				mHold = time;
				mValue = value;
				mWeight = value;
			}

			public void Update(float deltaTime)
			{
				if (mHold > 0f)
					mHold -= deltaTime;
				else if (mWeight > 0f)
					mWeight = fadeTime > 0f ? Mathf.Max(0f, mWeight - mValue * deltaTime / fadeTime) : 0f;
			}
		}

		[Serializable]
		public class Radian
		{
			public float radian;
		}

		/// <summary>
		/// radian eases toward manual.radian (the player's or a director's choice) plus
		/// alert.radian (an offset while something demands a look).
		/// </summary>
		[Serializable]
		public class Orbit
		{
			public Radian manual = new Radian();
			public Radian alert = new Radian();
			public float radian;
			public float speed = 4f;

			public void Update(float deltaTime)
			{
				radian = Mathf.Lerp(radian, manual.radian + alert.radian, Mathf.Clamp01(speed * deltaTime));
			}
		}

		[Serializable]
		public class Manual
		{
			/// <summary>
			/// Keeps the camera at its nearest distance (while the hero is blinded).
			/// </summary>
			public bool restrictDistance;
		}

		/// <summary>
		/// angle is the camera's height above the hero in degrees, pitchOffset tilts the look.
		/// </summary>
		[Serializable]
		public class Axis
		{
			public float angle = 40f;
			public float pitchOffset;
			public float distance = 9f;
			public float nearDistance = 6f;
			public float strikePull = 0.5f;
			public float castSkillPull = 2f;
			public bool disableManual;
			public Manual manual = new Manual();
			public Pulse strike = new Pulse();
			public Pulse castSkill = new Pulse();

			public float currentDistance
			{
				get
				{
					float d = manual.restrictDistance ? nearDistance : distance;
					return Mathf.Max(0f, d - strike.weight * strikePull - castSkill.weight * castSkillPull);
				}
			}

			public void Update(float deltaTime)
			{
				strike.Update(deltaTime);
				castSkill.Update(deltaTime);
			}
		}

		/// <summary>
		/// Shake() starts a shake of amplitude for duration seconds. While UpdateCamera(true) is in
		/// force the shake moves the camera even when it has no hero to follow.
		/// </summary>
		[Serializable]
		public class Shaker
		{
			public float amplitude = 0.15f;
			public float duration = 0.2f;
			private float mTimeleft;
			private bool mUpdateCamera;
			private Vector3 mOffset;

			public Vector3 offset { get { return mOffset; } }

			public bool updateCamera { get { return mUpdateCamera; } }

			public void Shake()
			{
				mTimeleft = duration;
			}

			public void StopShake()
			{
				mTimeleft = 0f;
				mOffset = Vector3.zero;
			}

			public void UpdateCamera(bool value)
			{
				mUpdateCamera = value;
			}

			public void Update(float deltaTime)
			{
				if (mTimeleft > 0f)
				{
					mTimeleft -= deltaTime;
					mOffset = new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f), 0f) * amplitude * Mathf.Clamp01(mTimeleft / duration);
				}
				else
				{
					mOffset = Vector3.zero;
				}
			}
		}

		/// <summary>
		/// Whether something stands between the camera and the hero (blocker is the first thing hit).
		/// </summary>
		public class RayCast
		{
			public CameraSystem cameraSystem;
			public Transform blocker;

			public void CUpdate()
			{
				blocker = null;
				var hero = cameraSystem.hero;
				if (null == hero)
					return;
				Vector3 from = cameraSystem.transform.position;
				Vector3 to = hero.position - from;
				RaycastHit hit;
				if (Physics.Raycast(from, to.normalized, out hit, to.magnitude))
					blocker = hit.transform;
			}
		}

		public static CameraSystem Instance { get; private set; }

		public UpdateHeroD updateHero;
		public Orbit orbit = new Orbit();
		public Axis axis = new Axis();
		public Shaker shake = new Shaker();
		public RayCast rayCast = new RayCast();
		public float followSpeed = 6f;
		public float targetWeight = 0.25f;
		public Vector2 fogStartDistanceRange = new Vector2(20f, 20f);
		public Vector2 fogEndDistanceRange = new Vector2(60f, 60f);

		private Transform mHero;
		private Transform mHeroTarget;
		private Vector3 mPosition;

		public Transform hero
		{
			get { return mHero; }
		}

		public Transform heroTarget
		{
			get { return mHeroTarget; }
		}

		/// <summary>
		/// How far the camera still is from where it is heading.
		/// </summary>
		public float positionDeviation
		{
			get { return null != mHero ? Vector3.Distance(mPosition, DesiredPosition()) : 0f; }
		}

		void Awake()
		{
			Instance = this;
			rayCast.cameraSystem = this;
			mPosition = transform.position;
		}

		void OnDestroy()
		{
			if (Instance == this)
				Instance = null;
		}

		void OnCameraActive(object p)
		{
			var @params = p as ActiveParams;
			if (null == @params)
				return;
			updateHero = @params.updateHero;
			orbit.manual.radian = Mathf.Deg2Rad * @params.angle;
			if (@params.initialize)
			{
				orbit.radian = orbit.manual.radian + orbit.alert.radian;
				Warp();
			}
		}

		/// <summary>
		/// True while the camera follows this character.
		/// </summary>
		public bool IsLookingAt(Character character)
		{
			return null != mHero && null != character && (mHero == character.focus || mHero == character.cachedTransform);
		}

		public void UpdateTarget()
		{
			Transform hero = null, heroTarget = null;
			if (null != updateHero)
				updateHero(ref hero, ref heroTarget);
			mHero = hero;
			mHeroTarget = heroTarget;
		}

		/// <summary>
		/// Puts the camera where it is heading at once.
		/// </summary>
		public void Warp()
		{
			UpdateTarget();
			if (null != mHero)
			{
				mPosition = DesiredPosition();
				Apply();
			}
		}

		void LateUpdate()
		{
			float deltaTime = Time.deltaTime;
			orbit.Update(deltaTime);
			axis.Update(deltaTime);
			shake.Update(deltaTime);
			UpdateTarget();
			if (null == mHero)
			{
				if (shake.updateCamera)
					transform.position = mPosition + shake.offset;
				return;
			}

			mPosition = Vector3.Lerp(mPosition, DesiredPosition(), Mathf.Clamp01(followSpeed * deltaTime));
			Apply();
			float t = axis.distance > 0f ? Mathf.Clamp01(axis.currentDistance / axis.distance) : 1f;
			RenderSettings.fogStartDistance = Mathf.Lerp(fogStartDistanceRange.x, fogStartDistanceRange.y, t);
			RenderSettings.fogEndDistance = Mathf.Lerp(fogEndDistanceRange.x, fogEndDistanceRange.y, t);
		}

		Vector3 DesiredPosition()
		{
			Quaternion rotation = Quaternion.Euler(axis.angle, orbit.radian * Mathf.Rad2Deg, 0f);
			return mHero.position - rotation * Vector3.forward * axis.currentDistance;
		}

		void Apply()
		{
			Vector3 lookAt = mHero.position;
			if (null != mHeroTarget)
				lookAt = Vector3.Lerp(lookAt, mHeroTarget.position, targetWeight);
			transform.position = mPosition + shake.offset;
			Vector3 forward = lookAt - mPosition;
			if (forward != Vector3.zero)
				transform.rotation = Quaternion.LookRotation(forward) * Quaternion.Euler(axis.pitchOffset, 0f, 0f);
		}
	}
}
