/*
 * Drives one character in the interactive scene: it loads the hero body and its weapons as
 * asynchronous model requests, then wires the loaded body into a Mechanism, Controller and
 * MotionSet. Init or UpdateData chooses table records and starts spawns, and OnBodyLoaded and
 * OnWeaponLoaded finish the setup, with each weapon attached once both it and the body exist. The
 * local player runs as Master, turning controller input into motion and periodically sending
 * mechanism samples, while remote players in Slave state apply those samples. Hero switching is
 * coordinated through the scene manager's shared playSwitchType and the switch-in and switch-out
 * animation callbacks.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PathologicalGames;
using AppDLL;
using table;
using proto;
using DorneLix.Adam;
using DorneLix.Network;
using Mechanism = DorneLix.Interact.Mech.Mechanism;

namespace DorneLix.Interact
{
	public class Player : MonoBehaviour
	{
		#region 配置

		/// <summary>
		/// Master reads input and sends sync messages; Slave only applies received samples;
		/// OfflineSlave, used for robots, neither sends nor applies them.
		/// </summary>
		public enum State
		{
			Master = 0,
			Slave,
			OfflineSlave,
		}

		/// <summary>
		/// Pairs a spawn request with the transform it produces; xform stays null until the load
		/// callback fills it, which is how ClearModel tells a loaded model from one still loading.
		/// </summary>
		private class Model
		{
			public Transform xform;
			public Utilities.Request request;

			public Model( Utilities.Request request )
			{
				this.xform = null;
				this.request = request;
			}

			public string prefab
			{
				get
				{
					return request.prefab;
				}
			}
		}

		#endregion
        #region 成员变量
        public ulong guid { get; private set; }
		public ulong fakeGuid{ get; private set; }
		[NonSerialized]
        public MiniMap.Icon minimapIcon = MiniMap.Icon.Num;
		private UI.InfomationBarPanel mInfoPanel = null;
		private int mBodyId = -1;
		

		private List<int> mHeroId = null;
		private int mWeaponId = -1;
		/// <summary>
		/// Parallel lists: entry i of mWeaponAttachpoints names the attach point for entry i of
		/// mWeapons, and each weapon load callback relies on that shared index.
		/// </summary>
		private List<Model> mWeapons = new List<Model>();
		private List<string> mWeaponAttachpoints = new List<string>();
		private Model mBody = null;
		private State mState = State.Master;
		private Mechanism mMech = new Mechanism();
		private Controller mController = new Controller();
		private DorneLix.Interact.MotionSet mMotionSet = new MotionSet();
		private Adam.HitObject mHitObject = null;

		/// <summary>
		/// Position for the next body that loads; ClearBody copies the old body's position here so
		/// a hero swap keeps the character in place.
		/// </summary>
		private Vector3 mSavedPosition = Vector3.zero;
		private float mSyncTimer = 0f;

		#endregion

		#region 对外只读属性
		public Transform body
		{
			get
			{
				return mBody != null ? mBody.xform : null;
			}
		}

		public string playerName{ get; private set; }
		public string fakeName { get; private set; }

        public string title { get; private set; }
        public bool isRobot { get; private set; }

        public int level { get; private set; }
        public int vip { get; private set; }
        public string guildName { get; private set; }

        public int hero
        {
            get { return mBodyId; }
        }

        public InterActSceneManager interactScene
        {
            get { return InterActSceneManager.Instance; }
        }

        public Mechanism mechanism
        {
            get { return mMech; }
        }

        public Controller controller
        {
            get { return mController; }
        }

        public UserLineUpProxy proxy
        {
            get { return interactScene.lineUpProxy; }
        }

        public UI.InfomationBarPanel infomation
        {
            get { return mInfoPanel; }
        }

        public Transform renderObject
        {
            get;
            private set;
        }

        public PlaySwitchType playSwtichType
        {
            get { return interactScene.playSwitchType; }
            set { interactScene.playSwitchType = value; }
        }
        #endregion

        public int playerIndex { get; set; }
		/// <summary>
		/// Robots are never local; otherwise the player is local when its guid equals the network
		/// manager's guid, and false when no network manager exists.
		/// </summary>
		public bool local
		{
			get
			{
                if (isRobot)
                {
                    return false;
                }
				if( null != NetworkManager.Instance )
				{
					return NetworkManager.Instance.Guid == this.guid;
				}
				else
				{
					return false;
				}
			}
		}

		public State state
		{
			get{ return mState; }
			// Each change also sets the mechanism's master flag and preloads the sync timer with a
			// full interval, so the first SyncUpdate as Master sends at once. Only Master gets
			// touch input.
			private set
			{
				mState = value;
				mMech.master = ( mState == State.Master );
				mSyncTimer = interactScene.syncInterval / 1000f;
				if ( mState == State.Master )
				{
					mController.mode = Controller.Mode.Touch;
				}
				else if ( mState == State.Slave )
				{
					mController.mode = Controller.Mode.None;
				}
				else
				{
					mController.mode = Controller.Mode.None;
				}
			}
		}

		/// <summary>
		/// Only affects Master: true switches to aimless wandering, false back to touch control.
		/// </summary>
		public bool Auto
		{
			set
			{
				if ( mState == State.Master )
				{
					mController.mode = ( value ? Controller.Mode.AimlessWander : Controller.Mode.Touch );
				}
			}
		}

		#region 外部调用函数
		/// <summary>
		/// The body is requested before the weapons because UpdateWeapons falls back to the hero's
		/// exclusive weapon through mBodyId. State is set last, from ownership: local is Master, a
		/// remote robot OfflineSlave, others Slave.
		/// </summary>
		public void Init( InteractPlayer data , Vector3 position , int index )
		{
            mHeroId = new List<int>();


            // 玩家自身信息
			this.guid = data.guid;
			this.fakeGuid = data.robot_guid;
			this.title = data.title;
			this.playerName = data.name;
            this.fakeName = data.robot_name;
			this.isRobot = data.is_robot;
            gameObject.name = data.name;
			this.level = data.level;
            this.vip = data.vip_level;
            this.guildName = data.is_robot ? string.Empty : data.guild_name;

			// 形象、装备
			UpdateBody( data.hero );
			UpdateWeapons( data.weapon );
			mSavedPosition = position;
			playerIndex = index;

			// 主玩家/从玩家状态
			if ( local )
			{
				state = State.Master;
			}
			else
			{
				state = data.is_robot ? State.OfflineSlave : State.Slave;
			}
		}

		/// <summary>
		/// The same id is ignored unless a switch is in progress; then the body is reloaded so
		/// BodyLoadedSwitch can hide it for the switch-in animation.
		/// </summary>
		public void UpdateShowHero( int id , int weaponId = -1 )
		{
			if( id == mBodyId && playSwtichType == PlaySwitchType.None )
			{
				return;
			}
			ClearBody();
			ClearWeapons();

			UpdateBody( id );
			UpdateWeapons( weaponId );
		}

		/// <summary>
		/// Partial update: only fields flagged as specified are copied. A hero change reloads body
		/// and weapons together, after which the weapon check only reloads if the id still differs
		/// from mWeaponId.
		/// </summary>
		public void UpdateData( InteractPlayer data )
		{

            // 玩家自身信息
			if ( data.titleSpecified )
			{
				this.title = data.title;
			}

			if ( data.levelSpecified )
			{
				this.level = data.level;
			}
            if (data.vip_levelSpecified)
            {
                this.vip = data.vip_level;
            }

			if( !local && data.is_robot)
			{
				state = data.is_robot ? State.OfflineSlave : State.Slave;
			}

			if (data.heroSpecified && data.hero != mBodyId)
			{

				ClearBody();

				ClearWeapons();

				UpdateBody(data.hero);

				UpdateWeapons(data.weapon);


			}
			if (data.weaponSpecified && data.weapon != mWeaponId)
	        {
				ClearWeapons();
				UpdateWeapons(data.weapon);
	        }
		}

		/// <summary>
		/// The mechanism advances whenever the body has loaded and the mechanism is initialized;
		/// only the master accumulates frame time and sends a sample once syncInterval, in seconds,
		/// is reached, then restarts from zero. With a 100 ms interval and 50 ms frames, every
		/// second frame sends.
		/// </summary>
		public void SyncUpdate()
		{
            if (null != body && mMech.initialized)
			{
				mMech.Update();
				if( mMech.master )
				{
					float duration = InterActSceneManager.Instance.syncInterval / 1000f;
					if( ( mSyncTimer += Time.deltaTime ) >= duration )
					{
						MSG_CSC_SyncPlayer message = new MSG_CSC_SyncPlayer();
						message.guid = this.guid;
						message.mechanism = mMech.Sample();
						NetworkManager.Instance.SendMessage( message , false );
						mSyncTimer = 0f;
					}
				}
			}
		}

		/// <summary>
		/// Master only: the controller reads input with the given selection index, and the
		/// resulting InputFrame drives the motion set.
		/// </summary>
		public void LocalChange( int selectIndex )
		{
            if (null != body && state == State.Master)
			{
				mController.selectControllerIndex = selectIndex;
				Adam.InputFrame frame = mController.Update();
				mMotionSet.Update( frame );
			}
		}

		/// <summary>
		/// Samples apply only in Slave state and only once a body exists; Master and OfflineSlave
		/// ignore them.
		/// </summary>
		public void Apply( MSG_CSC_SyncPlayer message )
		{
            if (null != body && state == State.Slave)
			{
				mMech.ApplySync( message.mechanism );
			}
		}

        /// <summary>
        /// Re-activates the body that BodyLoadedSwitch hid, once the switch-in clip starts; clip
        /// names are compared ordinally.
        /// </summary>
        public void AnimStart(AnimationState currentState)
        {

            var switchin = mMotionSet.GetValue<MotionSet.SwitchIn>(Adam.Motion.MotionType.SwitchIn);

            if(string.CompareOrdinal(currentState.name, switchin.clip) == 0)
            {
                body.gameObject.SetActive(true);
            }

        }

        /// <summary>
        /// When switch-out ends on the local player, HeroSwitch fires and, for a room change, the
        /// pending ChangeRoomEvent runs once and is cleared. When switch-in ends, the shared switch
        /// type returns to None and the local player drops its cached motion and shows its panel.
        /// </summary>
        public void AnimFinished(AnimationState currentState)
        {

            var switchout = mMotionSet.GetValue<MotionSet.SwitchOut>(Adam.Motion.MotionType.SwitchOut);
            var switchin = mMotionSet.GetValue<MotionSet.SwitchIn>(Adam.Motion.MotionType.SwitchIn);

            if (string.CompareOrdinal(currentState.name, switchout.clip) == 0)
            {
                if(local)
                {
                    GameEvent.Fire(GameEvent.HeroSwitch);
                    if(playSwtichType == PlaySwitchType.ChangeRoom)
                    {
                        if (InterActSceneManager.Instance.ChangeRoomEvent != null)
                        {
                            InterActSceneManager.Instance.ChangeRoomEvent();
                            InterActSceneManager.Instance.ChangeRoomEvent = null;
                        }
                    }
                }
            }
            else if (string.CompareOrdinal(currentState.name, switchin.clip) == 0)
            {
                playSwtichType = PlaySwitchType.None;
                if (local)
                {
                    mController.current.cacheMotion = Adam.Motion.MotionType.Num;
                    mInfoPanel.Show();
                }
            }
        }
		
		#endregion

		#region 内部功能函数

		/// <summary>
		/// A loaded model is despawned; one still loading has its request marked as cancelled
		/// instead. Null is ignored.
		/// </summary>
		private void ClearModel( Model model )
		{
			if( null != model )
			{
				if ( null != model.xform )
				{
					assetManager.DespawnModel( model.xform );
				}
				else
				{
					model.request.cancel = true;
				}
			}
		}

		public void ClearInfoPanel()
		{
			if(mInfoPanel != null)
			{
                SpawnPoolManager.Instance.uiPool.Despawn(mInfoPanel.transform);
				mInfoPanel = null;
			}
		}

        
		/// <summary>
		/// The minimap entry is removed before mBody is nulled, since SetMiniMapIcon reads
		/// mBody.xform. Afterwards mBodyId is -1 and mechanism, motion set, controller and panel
		/// are reset.
		/// </summary>
		private void ClearBody()
		{
			if( null != mBody && null != mBody.xform )
			{
				mSavedPosition = mBody.xform.position;
			}

			SetMiniMapIcon( MiniMap.Icon.Num );
			ClearModel( mBody );
			mBodyId = -1;
			mBody = null;
            mHitObject = null;
			mMech.Clear();
			mMotionSet.Clear();
			mController.Clear();

			ClearInfoPanel();
			minimapIcon = MiniMap.Icon.Num;
		}

		/// <summary>
		/// The animation record is keyed by the hero record's id. A missing record is logged and
		/// leaves mBody and mBodyId unchanged. mBody is set before the spawn so OnBodyLoaded can
		/// tell a body cleared in the meantime.
		/// </summary>
		private void UpdateBody( int id )
		{
			HeroRecord hero = TableManager.Instance.hero_.GetRecord( id );
			if( null == hero )
			{
				Debug.LogError( "find hero record error => " + id );
				return;
			}
			AnimRecord record = TableManager.Instance.motion_anim_.GetRecord( hero.id );
            if (null == record)
            {
                Debug.LogError(string.Format("find anim record error => {0}.{1}", id, hero.id));
                return;
            }
            var request = new Utilities.Request();
			request.prefab = record.prefab;
		    request.callback = OnBodyLoaded;
			mBodyId = id;
			mBody = new Model( request );

		    assetManager.SpawnModel(request);
        }

        private void OnDespawned()
		{
			ClearBody();
			ClearWeapons();
			guid = 0;
			playerName = null;
            title = null;
			level = 0;
            vip = 0;

			mHitObject = null;
			mSavedPosition = Vector3.zero;

            minimapIcon = MiniMap.Icon.Num;
        }

		/// <summary>
		/// A body cleared while loading leaves mBody null, so the object is despawned. Otherwise
		/// the body is placed at mSavedPosition, earlier-loaded weapons are attached, and the
		/// mechanism is built from its Animation and CharacterController before controller, motion
		/// set, hit object, panel and minimap icon.
		/// </summary>
		private void OnBodyLoaded( GameObject go )
		{
			if( null == mBody )
			{
                Debug.LogError("body model container is null");
                assetManager.DespawnModel(go.transform);
				return;
			}

			go.layer = 10;
			mBody.xform = go.transform;
			mBody.xform.parent = transform;
			mBody.xform.position = mSavedPosition;
            renderObject = RenderObjectTool.Find(go);
            if (isRobot)
            {
                RandomRotation();
            }

            Adam.HeroCommonAnimations.Instance.Setup(go);
            Adam.HeroCommonAnimations.Instance.SetupClass(go);

			// 显示武器
			for( int i = 0; i < mWeapons.Count; i++ )
			{
				AttachWeapon( i );
			}

			mMech.Init( mBody.xform.GetComponentInChildren<Animation>() , mBody.xform.GetComponent<CharacterController>() );

			mController.Init( this );
			mMotionSet.Init( this );
            mHitObject = mBody.xform.gameObject.GetComponent<Adam.HitObject>();
            if (mHitObject == null)
            {
                mHitObject = mBody.xform.gameObject.AddComponent<Adam.HitObject>();
            }
            mHitObject.Init(Adam.HitObject.HitType.PLAYER, ShowInfo);

			// Panel height follows the body's x scale, capped at 3.5: a scale of 1.2 gives 1.2, a
			// scale of 5 gives 3.5.
			Vector3 offset = new Vector3( 0f , Mathf.Min( mBody.xform.lossyScale.x, 3.5f ) , 0f );
            mInfoPanel = UI.InfomationBarPanel.Create(mBody.xform, fakeName, level, guildName, string.Empty, offset,
                state == State.Master ? UI.InfomationBarPanel.InfoType.LOCAL : UI.InfomationBarPanel.InfoType.OTHER);
            if (state == State.Master)
            {
                SetMiniMapIcon(MiniMap.Icon.Hero);
            }
            else
            {
                SetMiniMapIcon(MiniMap.Icon.OtherHero);
            }
            BodyLoadedSwitch(go);
        }

        /// <summary>
        /// Icon.Num means no icon. A change removes any existing entry for the body, then registers
        /// the new icon unless it is Num; repeating the current icon does nothing.
        /// </summary>
        private void SetMiniMapIcon(MiniMap.Icon icon)
        {
            if (minimapIcon != icon)
            {
                MiniMap minimap = InterActSceneManager.Instance.miniMap;
                if(minimapIcon != MiniMap.Icon.Num)
                {
                    minimap.RemoveMapObj(mBody.xform);
                }

                minimapIcon = icon;
                if (minimapIcon != MiniMap.Icon.Num)
                {
                    minimap.UpdateMapObj(minimapIcon, mBody.xform);
                }
            }
        }

        private void ClearWeapons()
		{
			for( int i = 0; i < mWeapons.Count; i++ )
			{
				ClearModel( mWeapons[ i ] );
			}
			mWeaponId = -1;
			mWeapons.Clear();
			mWeaponAttachpoints.Clear();
		}

        /// <summary>
        /// Hit callback: touching a remote player sends an info request for its guid and packs its
        /// shown name, fake guid and guild.
        /// </summary>
        private void ShowInfo()
        {
            if(!local)
            {
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(guid, true);
				OtherUserManager.Instance.Pack(new OtherUserManager.FakeInfo(fakeName, fakeGuid, guildName));
            }
        }

		/// <summary>
		/// Without an equip record and with a body set, the hero's exclusive weapon is used; if
		/// that fails too, the player gets no weapon. mWeaponId stays -1 for negative ids even when
		/// the fallback applies. Each weapon entry adds a Model and attach point at one index,
		/// which the callback captures.
		/// </summary>
		private void UpdateWeapons( int id )
		{
			int itemId = id;
			EquipItemRecord equip = TableManager.Instance.equip_item_.GetRecord( id );
			if( null == equip )
			{
				// 如果没有配，默认用第一把武器；否则没有武器
				if( mBodyId >= 0 )
				{
					HeroRecord hero = TableManager.Instance.hero_.GetRecord( mBodyId );
					if( null == hero )
					{
						return;
					}
					itemId = hero.exclusive_weapon;
					equip = TableManager.Instance.equip_item_.GetRecord( itemId );
					if( null == equip )
					{
						// 如果没有第一把武器，则没有武器
						itemId = -1;
						return;
					}
				}
				else
				{
					return;
				}
			}
			mWeaponId = ( id < 0 ? -1 : itemId );

			for( int i = 0; i < equip.weapons.Count; i++ )
			{
				string attachpoint = equip.weapons[ i ].ap;
                string prefab = equip.weapons[i].prefab;
                var request = new Utilities.Request();
			    request.prefab = prefab;
			    var model = new Model(request);
				mWeapons.Add( model );
				mWeaponAttachpoints.Add( attachpoint );
			    int index = mWeapons.Count - 1;
                request.callback = (go) => OnWeaponLoaded(index , go);
				assetManager.SpawnModel( request );
            }
		}

		/// <summary>
		/// An index past the list end means the weapons were cleared since this request, so the
		/// object is despawned.
		/// </summary>
		private void OnWeaponLoaded( int index , GameObject go )
		{
			if( index >= mWeapons.Count )
			{
			    Debug.LogError("weapon container has been changed since last spawn request");
			    assetManager.DespawnModel(go.transform);
                return;
			}
			mWeapons[index].xform = go.transform;
			go.transform.parent = this.transform;
			go.transform.Reset();
			AttachWeapon( index );
		}

		/// <summary>
		/// Does nothing until both body and weapon have loaded, so whichever load callback runs
		/// second performs the attachment; a missing Attachpoints component or point name is
		/// logged.
		/// </summary>
		private void AttachWeapon( int index )
		{
			string attachpoint = mWeaponAttachpoints[ index ];
			Transform weapon = mWeapons[ index ].xform;
            if (null != mBody.xform && null != weapon)
			{
                Adam.Attachpoints attachpoints = mBody.xform.GetComponent<Adam.Attachpoints>();
				if( null == attachpoints )
				{
                    Debug.LogError(mBody.xform.name + " hasn't got <Attachpoints> component");
					return;
				}
				Transform parent = attachpoints.Find( attachpoint );
				if( null == parent )
				{
                    Debug.LogError(string.Format("find attach point error => {0}.{1}", mBody.xform.name, attachpoint));
					return;
				}
				weapon.parent = parent;
				weapon.Reset();
			}
		}

		private void RandomRotation()
		{
            mBody.xform.rotation = Quaternion.Euler(new Vector3(0f, UnityEngine.Random.Range(0,360), 0f));
		}

        /// <summary>
        /// Only for the local player during a switch: the new body starts hidden with its panel
        /// hidden, and SwitchIn is queued so AnimStart can show it.
        /// </summary>
        private void BodyLoadedSwitch(GameObject body)
        {
            if(playSwtichType == PlaySwitchType.None)
            {
                return;
            }
            if(!local)
            {
                return;
            }

            mInfoPanel.Hide();
            body.SetActive(false);
            mController.current.cacheMotion = Adam.Motion.MotionType.SwitchIn;
        }

        /// <summary>
        /// For the local player, appends the hero record id of each occupied line-up slot to
        /// mHeroId.
        /// </summary>
        void SetHeroIndex(List<int> indexes)
        {
            if (local)
            {
                List<LineUpPos> tmp = proxy.ListUpHeroList();
                tmp.ForEach(pos => { if(pos.Hero != null) { mHeroId.Add(pos.Hero.heroRecord.id); } });
            }
        }

		private ModelAssetManager assetManager { get { return ModelAssetManager.Instance; } }

        #endregion
    }
}
