/*
 * Moves heroes when a transport event fires, either by loading another battle scene or by
 * relocating a group of friendly heroes to a formation laid out at a set position and facing.
 * OnTransportTrigger picks the heroes. If the local player's hero is among them it pushes a
 * TransportInScene director; otherwise it warps them directly. In multiplayer only the master
 * object does this, and it records the moved heroes' sync ids in the sync message, which ApplySync
 * resolves on the receiving side to repeat the same move. Awake makes sure a Formation child
 * exists, and UpdateFormation positions it before its slot positions are read.
 */
namespace DorneLix.Adam.SceneWidgets
{
    using DorneLix.Adam.SceneDirectors;
    using ProtoBuf;
    using telrelor;
    using Formation = DorneLix.Adam.Formation;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [ExecuteInEditMode, AddComponentMenu("Scene Widgets/SW Transport")]
    public class Transport : Widget
    {
        /// <summary>
        /// Stub returned by RegisterSync; OnTransportTrigger builds the outgoing message from it.
        /// </summary>
        private Sync.Stub<proto.MSG_CC_SyncTransport> mSync;
        public bool autoFadeIn = true;
        public float cameraAngle;
        public bool aiFollow = true;
        public int currentAreaId;
        public Formation formation;
        public float facing;
        public float formationRotateAngle;
        public Vector3 position;
        public int sceneIndex;
        public int startPoint;
        public int targetAreaId;
        /// <summary>
        /// Chooses between loading another scene and moving within this one; FadeToPoint also
        /// widens which friendly heroes are taken along.
        /// </summary>
        public Type type;

        private void ApplySync(IExtensible d)
        {
            proto.MSG_CC_SyncTransport transport = (proto.MSG_CC_SyncTransport)d;
            // Ids that no longer resolve to an object with a character are skipped rather than
            // failing the move.
            List<Character> list = new List<Character>();
            foreach (int num in transport.heros)
            {
                SyncObject obj2 = SyncObjectSystem.Instance.Find(num);
                if ((obj2 != null) && (obj2.character != null))
                {
                    list.Add(obj2.character);
                }
            }
            if (list.Count > 0)
            {
                // When the local hero is involved, the move is handed to a scene director that
                // receives the list and the formation slots; otherwise the heroes are placed
                // instantly without it.
                if (list.Contains(base.battlefield.player.mine.hero))
                {
                    this.UpdateFormation();
                    SceneDirector.Instance.Push<TransportInScene>(new object[] { this.type, this.facing, this.cameraAngle, this.targetAreaId, this.autoFadeIn, list, this.formation.Positions() });
                }
                else
                {
                    this.UpdateFormation();
                    Vector3[] vectorArray = this.formation.Positions();
                    // Heroes take formation slots in list order, so the first listed hero gets the
                    // first slot. Each is turned to facing about the vertical axis, and its
                    // player's scene area is set to targetAreaId.
                    for (int i = 0; i < list.Count; i++)
                    {
                        Character character = list[i];
                        Vector3 position = vectorArray[i];
                        Quaternion rotation = Quaternion.Euler(0f, this.facing, 0f);
                        character.movement.Warp(position, rotation);
                        BattlePlayer player = BattlefieldManager.Instance.player.GetPlayer(character);
                        player.sceneArea = this.targetAreaId;
                    }
                }
            }
        }

        protected override void DeserializeData(IExtensible wt)
        {
            WidgetTransport transport = (WidgetTransport)wt;
            this.type = (Type)transport.type;
            // Scene transports store only the scene index and start point; the positional fields
            // are read for the other two types, mirroring SerializeData.
            if (this.type == Type.ToOtherScene)
            {
                this.sceneIndex = transport.scene_index;
                this.startPoint = transport.start_point;
            }
            else
            {
                this.position = new Vector3(transport.position.x, transport.position.y, transport.position.z);
                this.facing = transport.facing;
                this.cameraAngle = transport.camera_angle;
                this.targetAreaId = transport.target_area_id;
                this.currentAreaId = transport.current_area_id;
                this.formationRotateAngle = transport.formation_rotate_angle;
                this.autoFadeIn = transport.auto_fade_in;
                // A missing formation leaves the existing Formation child's data unchanged.
                if (transport.formation != null)
                {
                    this.formation.Deserialize(transport.formation);
                }
                this.aiFollow = transport.ai_follow;
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            // Only a receive handler is given, so this widget sends no full-state snapshot; its
            // state travels only in messages built when a transport fires.
            this.mSync = base.RegisterSync<proto.MSG_CC_SyncTransport>(new Sync.Stub.ApplySyncD(this.ApplySync), null);
        }

        [Widget.EventMethod]
        public void OnTransportTrigger(Rig sourceRig, Rig.Event e, params object[] p)
        {
            if (this.type == Type.ToOtherScene)
            {
                // Cross-scene transport is refused in multiplayer and only reported through
                // Spy.Error.
                if (base.multiplayer)
                {
                    Spy.Error("Transport to other scene is forbidden in a multiplayer game", new object[0]);
                }
                else
                {
                    BattleSceneManager.Instance.GoToBattleScene(this.sceneIndex, this.startPoint);
                }
            }
            else
            {
                // For in-scene types the first event argument is taken as the GameObject that
                // fired the event. A null object, an object without a Character, or a player that
                // is missing or not connected does nothing.
                GameObject gameObject = (GameObject)p[0];
                if (gameObject != null)
                {
                    Character component = gameObject.GetComponent<Character>();
                    if (component != null)
                    {
                        BattlePlayer triggeredPlayer = BattlefieldManager.Instance.player.GetPlayer(component);
                        BattlePlayer player2 = triggeredPlayer;
                        if ((player2 != null) && player2.connected)
                        {
                            // In multiplayer only the master object runs the move; other peers
                            // follow it through ApplySync.
                            if (!base.multiplayer || base.isMasterObject)
                            {
                                this.UpdateFormation();
                                List<Character> collection = this.SelectHeros(player2);
                                if (collection.Contains(base.battlefield.player.mine.hero))
                                {
                                    this.UpdateFormation();
                                    SceneDirector.Instance.Push<TransportInScene>(new object[] { this.type, this.facing, this.cameraAngle, this.targetAreaId, this.autoFadeIn, collection, this.formation.Positions() });
                                }
                                else
                                {
                                    Vector3[] vectorArray = this.formation.Positions();
                                    for (int i = 0; i < collection.Count; i++)
                                    {
                                        Character character2 = collection[i];
                                        Vector3 position = vectorArray[i];
                                        Quaternion rotation = Quaternion.Euler(0f, this.facing, 0f);
                                        character2.movement.Warp(position, rotation);
                                        BattlePlayer player3 = BattlefieldManager.Instance.player.GetPlayer(character2);
                                        player3.sceneArea = this.targetAreaId;
                                    }
                                }
                                if (base.multiplayer)
                                {
                                    // Records the sync id of each moved hero, in the same order
                                    // used for the formation slots, so ApplySync on the receiving
                                    // side rebuilds the same list.
                                    proto.MSG_CC_SyncTransport transport = this.mSync.Build();
                                    for (int j = 0; j < collection.Count; j++)
                                    {
                                        transport.heros.Add(collection[j].syncObject.id);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        protected override IExtensible SerializeData()
        {
            WidgetTransport transport = new WidgetTransport
            {
                type = (int)this.type
            };
            if (this.type == Type.ToOtherScene)
            {
                transport.scene_index = this.sceneIndex;
                transport.start_point = this.startPoint;
            }
            else
            {
                transport.position = new V3 { x = this.position.x, y = this.position.y, z = this.position.z };
                transport.facing = this.facing;
                transport.camera_angle = this.cameraAngle;
                transport.target_area_id = this.targetAreaId;
                transport.current_area_id = this.currentAreaId;
                transport.formation_rotate_angle = this.formationRotateAngle;
                transport.auto_fade_in = this.autoFadeIn;
                transport.formation = this.formation.Serialize();
                transport.ai_follow = this.aiFollow;
            }
            return transport;
        }

        /// <summary>
        /// Builds the ordered list of characters to move: the triggering player's hero, then its
        /// partners in the field, then qualifying friendly players' heroes with their partners.
        /// FadeToPoint takes every friendly player. For the other types a friendly player is taken
        /// only when disconnected and aiFollow is set.
        /// </summary>
        private List<Character> SelectHeros(BattlePlayer triggeredPlayer)
        {
            List<Character> list = new List<Character>();
            list.Add(triggeredPlayer.hero);
            triggeredPlayer.callPartner.PartnersInField(list);
            List<BattlePlayer> battlePlayers = BattlefieldManager.Instance.player.battlePlayers;
            for (int i = 0; i < battlePlayers.Count; i++)
            {
                BattlePlayer player2 = battlePlayers[i];
                if (player2 != triggeredPlayer)
                {
                    bool flag = Relation.Is(player2.camp, triggeredPlayer.camp, Relation.Friendly);
                    if (flag && ((this.type == Type.FadeToPoint) || (!player2.connected && this.aiFollow)))
                    {
                        list.Add(player2.hero);
                        player2.callPartner.PartnersInField(list);
                    }
                }
            }
            return list;
        }

        private void Awake()
        {
            // Used when no formation was assigned: the first child carrying a Formation is
            // adopted, and if there is none, a child named "formation" is created with one.
            if (this.formation == null)
            {
                for (int i = 0; i < base.transform.childCount; i++)
                {
                    Transform child = base.transform.GetChild(i);
                    this.formation = child.GetComponent<Formation>();
                    if (this.formation != null)
                    {
                        break;
                    }
                }
                if (this.formation == null)
                {
                    GameObject go = new GameObject("formation", new System.Type[] { typeof(Formation) });
                    go.transform.parent = base.transform;
                    go.transform.Reset();
                    this.formation = go.GetComponent<Formation>();
                }
                // Cancels the parent's scale on the formation child, using the x scale for all
                // three axes: a parent x scale of 2 gives the child 0.5, so formation offsets are
                // not stretched by the parent.
                float num2 = 1f / base.transform.localScale.x;
                this.formation.transform.localScale = new Vector3(num2, num2, num2);
            }
        }

        /// <summary>
        /// Places the formation at position with a yaw of facing plus formationRotateAngle, e.g. 90
        /// and 30 give 120 degrees. Callers run it before reading formation.Positions() so the
        /// slots reflect the configured spot.
        /// </summary>
        public void UpdateFormation()
        {
            if (this.formation != null)
            {
                this.formation.transform.position = this.position;
                this.formation.transform.rotation = Quaternion.Euler(0f, this.facing + this.formationRotateAngle, 0f);
            }
        }

        public enum Type
        {
            FadeToPoint,
            MoveToPoint,
            ToOtherScene
        }
    }
}
