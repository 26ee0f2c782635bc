/*
 * Assembles a battle character from a pooled prefab: Character.Init hands a Configuration to
 * Initialize, which attaches weapons, collects renderer materials and runs every
 * CharacterComponent through CAwake and then CStart before marking the character initialized.
 * Unity's Update and LateUpdate and the CFixedUpdate tick pass on to each enabled component, with
 * Update and CFixedUpdate waiting until the character is initialized. The spawn and despawn
 * callbacks enable the components, add the character to TUpdater or remove it, and reset per-spawn
 * state so the same object can be reused. Spawn and despawn counters are compared so a warning is
 * logged when the two callbacks fall out of step.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using PathologicalGames;
using table;
using proto;
using DorneLix.Adam.Motion;
using DorneLix.Adam.Rain;
using RAIN.Core;

namespace DorneLix.Adam
{
	public class Character : MonoBehaviour, IUpdate
	{
		/// <summary>
		/// Spawn-time settings read while Initialize runs; the character drops its reference when
		/// initialization ends, so no Configuration is kept between spawns.
		/// </summary>
		public class Configuration
		{
			public int tableId;
			public bool boss;
			public bool monster;
			public string name = string.Empty;
			public string headIcon;
			public string headFrame;
			public string classIcon;
			public int[] baseAttr;
			public int cv;
			public int level;
			public proto.ElementType elementType;
			public int comboLevel;
			public int chargeLevel;
			public table.HeroClass heroClass;
			public table.Sex sex;
			public int camp;
			public float strikeFactor;
			public proto.Faction faction = proto.Faction.INVALID;
			public string topName;
			public int initHP = -1;
			public int initSP = -1;
			public int perceptionId = -1;
			public int behaviourId;
			public List<table.BattleSkillRecord> skills = new List<table.BattleSkillRecord>();
			public List<table.BattleSkillGrowthRecord> skillGrowths = new List<table.BattleSkillGrowthRecord>();
			public List<table.BattlePassiveSkillRecord> passiveSkills = new List<table.BattlePassiveSkillRecord>();
			public ControllerBase controller;
			public bool isMasterObject = true;
			public float bodyScale;
			public float bodyHeight;
			public float bodyRadius;
			public float colliderYOffset;
			public Dictionary<Attr, float> baseScale = new Dictionary<Attr, float>();
			public LeaderSkill leaderSkill;
			public AsstSkill asstSkill;

			public List<int> ais;

			public UnityEngine.Vector2 bubbleOffset;

			public int sightMask;

			/// <summary>
			/// Equip item id; SetWeapon only attaches something when this is above zero, so the
			/// default -1 means no weapon.
			/// </summary>
			public int weapon = -1;

			public MiniMap.Icon minimapIcon = MiniMap.Icon.Num;

			public int sliderType;

			public int syncIdHint = -1;
		}

		public static class Constants
		{
			public const float groundAlt = 0.01f;
			public const float heroBodyHeight = 1.0256f;
			public const float heroBodyRadius = 0.3846f;
		}

		public ControllerSystem controller;
		public DorneLix.Adam.Motion.MotionSystem motion;
		public CharacterStatus status;
		public CharacterAction action;
		public SkillSystem skill;
		public MovementSystem movement;
		public PerceptionSystem perception;
		public CharacterIndicator indicator;
		public CharacterAttr attr;
		public DamageSystem damage;
		public TargetObject targetObject;
		public CharacterEvents events;
		public SyncObject syncObject;
		public CharacterEffects effects;
		public CharacterAI ai;
		public AggroSystem aggro;

		/// <summary>
		/// Components driven by this class; list order is the order of every CAwake, CStart, update
		/// and spawn callback.
		/// </summary>
		public List<CharacterComponent> characterComponents;

		public Transform cachedTransform;

		public Trailing trailing;

		/// <summary>
		/// Renderers whose materials and layer this class manages; SetWeapon appends each weapon
		/// renderer and ClearWeapon removes it again.
		/// </summary>
		public List<Renderer> renderers = new List<Renderer>();

		public string animPrefix;

		public Transform renderObject;
		/// <summary>
		/// Material instances gathered by CollectMats; null until the first Initialize and kept
		/// across despawns until OnDestroy.
		/// </summary>
		private List<Material> mMats;

		private List<Transform> m_weaponObjects = new List<Transform>();

		private HiddenEffect mHe;
		private Attachpoints mAttachpoints;
		private FakeShadowInitializer mFakeshadowInitializer;

		/// <summary>
		/// Incremented by OnSpawned and OnDespawned respectively; SpawnBalanceCheck warns whenever
		/// the two differ.
		/// </summary>
		private int mSpawnCount;
		private int mDespawnCount;

		private Blender mBlender;

		/// <summary>
		/// One-shot callback run after the components' CFixedUpdate pass, then cleared; it is also
		/// dropped on despawn.
		/// </summary>
		public Action endofUpdate = null;

		public Blender blender
		{
			get
			{
				return mBlender;
			}
		}

		public Attachpoints attachpoints
		{
			get
			{
				return mAttachpoints;
			}
		}

		public FakeShadow fakeshadow
		{
			get
			{
				return mFakeshadowInitializer.fakeShadow;
			}
		}

		/// <summary>
		/// Write-only; does nothing when there is no fake shadow. OnEnable switches it on each time
		/// the object is activated.
		/// </summary>
		public bool enableShadow
		{
			set
			{
				if (null != fakeshadow)
				{
					fakeshadow.gameObject.SetActive(value);
				}
			}
		}

		public List<Material> mats
		{
			get
			{
				return mMats;
			}
		}

		public int tableId
		{
			get;
			private set;
		}

		public Configuration config
		{
			get;
			private set;
		}

		public bool initialized
		{
			get;
			private set;
		}

		public bool despawning
		{
			get;
			private set;
		}

		public int spawnCount
		{
			get { return mSpawnCount; }
		}

		public int cv
		{
			get;
			private set;
		}

		public BattlefieldManager battlefield
		{
			get { return BattlefieldManager.Instance; }
		}

		public Vector3 position
		{
			get { return cachedTransform.position; }
		}

		public Quaternion rotation
		{
			get { return cachedTransform.rotation; }
		}

		public Vector3 forward
		{
			get { return rotation * Vector3.forward; }
		}

		public Vector3 up
		{
			get { return rotation * Vector3.up; }
		}

		public Vector3 right
		{
			get { return rotation * Vector3.right; }
		}

		public Transform focus
		{
			get { return renderObject != null ? renderObject : cachedTransform; }
		}

		/// <summary>
		/// Fetches or adds the HiddenEffect component and initializes it with mats on first access
		/// only; later reads return the cached instance.
		/// </summary>
		public HiddenEffect HiddenEffect
		{
			get
			{
				if (null == mHe)
				{
					mHe = GetComponent<HiddenEffect>();

					if (null == mHe)
					{
						mHe = gameObject.AddComponent<HiddenEffect>();
					}

					mHe.Init(mats);
				}

				return mHe;
			}
		}

		/// <summary>
		/// Writes the shader property on every collected material; while the list is still null the
		/// setter does nothing.
		/// </summary>
		public Color overlayColor
		{
			set
			{
				if (mMats != null)
				{
					for (int i = 0; i < mMats.Count; ++i)
					{
						mMats[i].SetColor("_OverlayColor", value);
					}
				}
			}
		}

		public Color additiveColor
		{
			set
			{
				if (mMats != null)
				{
					for (int i = 0; i < mMats.Count; ++i)
					{
						mMats[i].SetColor("_AdditiveColor", value);
					}
				}
			}
		}

		public int layer
		{
			get
			{
				return gameObject.layer;
			}
			// Also moves the object of each tracked renderer, weapon renderers included, onto the
			// new layer.
			set
			{
				gameObject.layer = value;
				for (int i = 0; i < renderers.Count; ++i)
				{
					renderers[i].gameObject.layer = value;
				}
			}
		}


		/// <summary>
		/// Expects a Character component already on the object; runs the full Initialize sequence
		/// and returns that component.
		/// </summary>
		public static Character Init(GameObject gameObject, Configuration config)
		{
			var character = gameObject.GetComponent<Character>();
			character.Initialize(config);
			return character;
		}

		/// <summary>
		/// False for null, for an object inactive in the hierarchy, or when status reports not
		/// alive; the null test comes first so the others never touch a null reference.
		/// </summary>
		public static bool IsActive(Character character)
		{
			return null != character && character.gameObject.activeInHierarchy && character.status.alive;
		}

		public bool activeSelf
		{
			get
			{
				return gameObject.activeSelf;
			}
		}

		public bool activeInHierarchy
		{
			get
			{
				return gameObject.activeInHierarchy;
			}
		}

		/// <summary>
		/// IUpdate tick, active while the character is registered with TUpdater between spawn and
		/// despawn. Components run first, then the one-shot endofUpdate, then the trailing position
		/// update.
		/// </summary>
		public void CFixedUpdate()
		{
			if (initialized)
			{
				// handle components
				for (int i = 0; i < characterComponents.Count; i++)
				{
					if (characterComponents[i].enabled)
					{
						characterComponents[i].CFixedUpdate();
					}
				}

				if (endofUpdate != null)
				{
					endofUpdate();
					// Cleared after the call so the callback fires once; a callback that assigns
					// endofUpdate again during its own call is overwritten here and lost.
					endofUpdate = null;
				}

				if (null != trailing)
				{
					trailing.UpdatePosition();
				}
			}
		}

		/// <summary>
		/// Runs once per object lifetime, not per spawn; a missing Attachpoints or
		/// FakeShadowInitializer is only logged here.
		/// </summary>
		void Awake()
		{
			tableId = -1;

			cachedTransform = transform;

			mBlender = new Blender(GetComponentInChildren<Animation>());

			mAttachpoints = GetComponent<Attachpoints>();

			if (null == mAttachpoints)
			{
				Debug.LogError(string.Format("corrupted character {0}: Attachpoints script missing", name));
			}

			mFakeshadowInitializer = GetComponent<FakeShadowInitializer>();
			if (null == mFakeshadowInitializer)
			{
				Debug.LogError(string.Format("corrupted character {0}: FakeshadowInitializer script missing", name));
			}
		}

		void OnEnable()
		{
			enableShadow = true;
		}

		/// <summary>
		/// The balance check runs before the increment, so a spawn that was never matched by a
		/// despawn (counts 1 and 0) produces a warning on the next spawn.
		/// </summary>
		private void OnSpawned()
		{
			SpawnBalanceCheck();

			++mSpawnCount;

			for (int i = 0; i < characterComponents.Count; i++)
			{
				// handle components
				characterComponents[i].enabled = true;
				characterComponents[i].COnSpawned();
			}

			TUpdater.Add(this);
		}

		private void OnDespawned()
		{
			// despawning stays true while the OnDespawned event and the component callbacks run,
			// and is reset before the method returns.
			despawning = true;

			events.Fire(CharacterEvents.Event.OnDespawned, targetObject);

			for (int i = 0; i < characterComponents.Count; i++)
			{
				characterComponents[i].COnDespawned();
			}

			// Must run before the next Initialize, because SetWeapon throws while weapons are
			// still attached.
			ClearWeapon();

			if (null != mHe)
			{
				mHe.Clear();
			}

			initialized = false;

			tableId = -1;

			despawning = false;

			// Incremented before the check, so after a matched spawn both counts are equal and
			// nothing is logged.
			++mDespawnCount;

			SpawnBalanceCheck();

			endofUpdate = null;

			cv = -1;

			TUpdater.Remove(this);
		}

		void OnDestroy()
		{
			DestroyMats();
		}

		/// <summary>
		/// Components are only updated after Initialize; LateUpdate below has no such guard.
		/// </summary>
		void Update()
		{
			if (initialized)
			{
				// handle components
				for (int i = 0; i < characterComponents.Count; i++)
				{
					if (characterComponents[i].enabled)
					{
						characterComponents[i].CUpdate();
					}
				}
			}
		}

		void LateUpdate()
		{
			// handle components
			for (int i = 0; i < characterComponents.Count; i++)
			{
				if (characterComponents[i].enabled)
				{
					characterComponents[i].CLateUpdate();
				}
			}
		}

		/// <summary>
		/// No-op when already in the requested state. Unless the current motion is Die, the motion
		/// is switched to null first, so a dying character keeps its death motion across the
		/// change.
		/// </summary>
		public void SetActive(bool active)
		{
			if (active != gameObject.activeSelf)
			{
				if (motion.type != MotionType.Die)
				{
					motion.SwitchMotion(null);
				}

				gameObject.SetActive(active);
			}
		}


		/// <summary>
		/// Renderer.materials returns per-renderer material instances, so colour changes touch only
		/// this character. The list is built only while it is null; later calls reuse it.
		/// </summary>
		private void CollectMats()
		{
			if (mMats == null)
			{
				mMats = new List<Material>();
				for (int i = 0; i < renderers.Count; i++)
				{
					mMats.AddRange(renderers[i].materials);
				}
			}
		}

		private void DestroyMats()
		{
			if (null != mMats)
			{
				mMats.Clear();
				mMats = null;
			}
		}

		private void SpawnBalanceCheck()
		{
			if (mSpawnCount != mDespawnCount)
			{
				Spy.Warning(string.Format("{0}: spawn is not balanced, spawned:{1}, despawned:{2}",
										  name, mSpawnCount, mDespawnCount));
			}
		}

		/// <summary>
		/// Each weapon's renderer is removed from renderers before the weapon goes back to the
		/// weapon pool, so layer and material code stop reaching it.
		/// </summary>
		private void ClearWeapon()
		{
			for (int i = 0; i < m_weaponObjects.Count; i++)
			{
				renderers.Remove(m_weaponObjects[i].GetComponentInChildren<Renderer>());
				SpawnPoolManager.Instance.weaponPool.DespawnToPool(m_weaponObjects[i]);
			}

			m_weaponObjects.Clear();
		}

		/// <summary>
		/// Throws if weapons are already attached. For each weapon entry of the equip record, an
		/// entry whose attach point is not found is skipped, and a missing record attaches nothing.
		/// </summary>
		private void SetWeapon(int weapon)
		{
			if (m_weaponObjects.Count > 0)
			{
				throw new System.Exception(name + " SetWeapon more than once");
			}

			if (weapon > 0)
			{
				var equip = TableManager.Instance.equip_item_.GetRecord(weapon);
				if (null != equip)
				{
					for (int i = 0; i < equip.weapons.Count; i++)
					{
						Transform ap = attachpoints.Find(equip.weapons[i].ap);
						if (null != ap)
						{
							Transform obj = SpawnPoolManager.Instance.weaponPool.Spawn(equip.weapons[i].prefab, ap);
							obj.Reset();
							renderers.Add(obj.GetComponentInChildren<Renderer>());
							m_weaponObjects.Add(obj);
						}
					}
				}
			}
		}

		/// <summary>
		/// Order matters: weapons are attached before CollectMats so a first collection includes
		/// their materials, every component finishes CAwake before any CStart, and initialized is
		/// set last so the update loops skip the character until setup is done. config is nulled at
		/// the end, so components can read it only during CAwake and CStart.
		/// </summary>
		private void Initialize(Configuration cfg)
		{
			config = cfg;
			tableId = config.tableId;
			cv = cfg.cv;

			SetWeapon(config.weapon);

			CollectMats();

			for (int i = 0; i < characterComponents.Count; i++)
			{
				characterComponents[i].CAwake();
			}
			for (int i = 0; i < characterComponents.Count; i++)
			{
				characterComponents[i].CStart();
			}

			fakeshadow.InitScale(targetObject.followObjectScale);

			initialized = true;

			config = null;
		}

		/// <summary>
		/// Both overloads delegate to syncObject: this one applies a received full snapshot, the
		/// parameterless one produces one.
		/// </summary>
		public void FullSync(proto.SyncObject sync)
		{
			syncObject.RecvFullSync(sync);
		}

		public proto.SyncObject FullSync()
		{
			return syncObject.FullSync();
		}
		/// <summary>
		/// Explicit IUpdate member that reports the MonoBehaviour's own enabled flag.
		/// </summary>
		bool IUpdate.enabled
		{
			get { return base.enabled; }
		}
	}

}
