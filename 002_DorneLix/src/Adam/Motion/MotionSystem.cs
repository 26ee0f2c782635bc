/*
 * Runs a character's motion state machine. MotionSystem keeps a list of MotionNode objects built
 * from the motions table and holds one of them as the current node. It switches to another node
 * when the MotionTransition matrix allows it; otherwise it may cache one request until the current
 * node finishes or reaches its End phase. Each node holds Component objects that are started,
 * stepped on every fixed update and ended together. A node also owns a Parameter set that is
 * reclaimed when the node ends. Subscribers hear each motion type's Start and End through Fire,
 * and in multiplayer the master object sends node switches as MSG_CC_SyncMotionNode messages that
 * other copies apply without transition checks.
 */
using DorneLix.Adam.Sync;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DorneLix.Network;
using proto;
using DorneLix.TableMetaInfo;

namespace DorneLix.Adam.Motion
{
    /// <summary>
    /// One motion a character can play: its table id, its position in MotionSystem.nodes, its type
    /// and the components that do the work while it runs.
    /// </summary>
    public class MotionNode
    {
        public int id { get; set; }
        public int index { get; set; }
        public MotionType motionType { get; set; }
        public Anim anim { get; set; }
        /// <summary>
        /// Both this and normalizedTime read through anim, so they work only once CreateNode has
        /// assigned the Anim component.
        /// </summary>
        public float length { get { return anim.state.length; } }
        public float normalizedTime { get { return anim.nlzTime; } }
        public Phase phase { get; set; }
        public Character character { get; set; }
        public Skill skill { get; set; }
        /// <summary>
        /// Re-resolved by UpdateTarget on Start and on every Update when missing, inactive or
        /// disabled; cleared on End and on despawn.
        /// </summary>
        public TargetObject target { get; set; }
        /// <summary>
        /// Owned by the node: SetupParameters, DeserializeParameters, End and OnDespawned hand the
        /// previous set back through Parameter.Reclaim before replacing or dropping it.
        /// </summary>
        public Parameter parameter;
        public List<Component> components { get; set; }
        /// <summary>
        /// Set only by Start; Anim scales its time step by it. OnDespawned resets it to 1.
        /// </summary>
        public float nodeSpeed { get; private set; }
        /// <summary>
        /// Created once per node; MotionSystem moves its state through Cached, Running, Finished
        /// and Failed as the node is queued, started, ended or dropped from the cache.
        /// </summary>
        public MotionWatcher watcher { get; private set; }
        /// <summary>
        /// Set by Anim.Update when a Once clip runs past its length and cleared by Start;
        /// MotionSystem reads it through the return value of Update.
        /// </summary>
        public bool finished { get; set; }

        public MotionNode()
        {
            // Index -1 and type Num mark a node that is not yet placed or initialized;
            // MotionSystem.Node refuses any node whose type is still Num.
            index = -1;
            motionType = MotionType.Num;
            components = new List<Component>();
            watcher = new MotionWatcher();
        }

        public void AddNodeComponentFromTable(string typeName, int tableID)
        {
            // If the activator returns null for this name, the table entry is skipped without an
            // error.
            var component = Component.activator.Create<Component>(typeName);
            if (component == null)
                return;

            component.node = this;
            // typeName comes from the created type, not from the requested string, so
            // RemoveNodeComponent matches against the class name.
            component.typeName = component.GetType().Name;
            // node is assigned first so that InitFromTable can already reach the node and its
            // character.
            component.InitFromTable(tableID);
            components.Add(component);
        }

        /// <summary>
        /// Removes only the first component whose typeName matches ordinally; returns false when
        /// none matches.
        /// </summary>
        public bool RemoveNodeComponent(string typeName)
        {
            for (var i = 0; i < components.Count; ++i)
            {
                var component = components[i];
                if (string.CompareOrdinal(component.typeName, typeName) == 0)
                {
                    components.RemoveAt(i);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Like AddNodeComponentFromTable, but InitFromTable is not called, so the component keeps
        /// its field defaults.
        /// </summary>
        public void AddNodeComponentForEditor(string typeName)
        {
            var component = Component.activator.Create<Component>(typeName);
            if (component == null)
                return;

            component.node = this;
            component.typeName = component.GetType().Name;
            components.Add(component);
        }

        /// <summary>
        /// Returns an existing component assignable to T (a subclass also counts) or appends a new
        /// T. CreateNode relies on this to put Anim and Phase at positions 0 and 1.
        /// </summary>
        public T AcquireNodeComponent<T>() where T : Component, new()
        {
            var com = GetNodeComponent<T>();
            if (com == null)
            {
                com = new T();
                com.node = this;
                com.typeName = com.GetType().Name;
                components.Add(com);
            }

            return com;
        }

        public T GetNodeComponent<T>() where T : Component
        {
            return (T)GetNodeComponent(typeof(T));
        }

        /// <summary>
        /// Linear search that returns the first component whose type is the given type or derives
        /// from it, and null when none matches.
        /// </summary>
        public Component GetNodeComponent(Type type)
        {
            for (var i = 0; i < components.Count; ++i)
            {
                if (type.IsAssignableFrom(components[i].GetType()))
                    return components[i];
            }

            return null;
        }

        /// <summary>
        /// Unlike GetNodeComponent, this matches the exact type only, so subclasses of T are left
        /// out; with no match it returns an empty array, not null.
        /// </summary>
        public T[] GetNodeComponents<T>() where T : Component
        {
            List<T> comList = new List<T>();
            for (var i = 0; i < components.Count; ++i)
            {
                if (components[i].GetType() == typeof(T))
                    comList.Add((T)components[i]);
            }

            return comList.ToArray();
        }

        /// <summary>
        /// Without a parameter set every key reads as default(T); for example,
        /// GetParameter&lt;bool&gt;(k) gives false and GetParameter&lt;int&gt;(k) gives 0.
        /// </summary>
        public T GetParameter<T>(int key)
        {
            return parameter != null ? parameter.Get<T>(key) : default(T);
        }

        public bool HasParameter(int key)
        {
            return parameter != null ? parameter.Contains(key) : false;
        }

        /// <summary>
        /// Takes ownership of p after reclaiming the previous set; a null p leaves the node with no
        /// parameters.
        /// </summary>
        public void SetupParameters(Adam.Motion.Parameter p)
        {
            ClearParameters();
            parameter = p;
        }

        private void ClearParameters()
        {
            if (parameter != null)
            {
                Parameter.Reclaim(parameter);
                parameter = null;
            }
        }

        /// <summary>
        /// Appends one message entry per non-null value, choosing the field by the exact runtime
        /// type of the boxed value. A TargetObject is sent as its sync object id. Any other type
        /// throws, which stops the message from being filled.
        /// </summary>
        public void SerializeParameters(List<MotionNodeParameter> parametersOut)
        {
            if (parameter != null)
            {
                for (var i = 0; i < parameter.length; ++i)
                {
                    var proto = parameter[i];
                    // Null values are not sent, so on the receiving side the key is simply absent.
                    if (proto.val == null)
                        continue;

                    var param = new MotionNodeParameter();
                    param.key = proto.key;
                    var type = proto.val.GetType();
                    if (type == typeof(Vector3))
                        param.v3_value = CharacterUtil.ConvertVector((Vector3)proto.val);
                    else if (type == typeof(float))
                        param.float_value = (float)proto.val;
                    else if (type == typeof(int))
                        param.int_value = (int)proto.val;
                    else if (type == typeof(bool))
                        param.bool_value = (bool)proto.val;
                    else if (type == typeof(TargetObject))
                        param.sync_object = ((TargetObject)proto.val).syncObject.id;
                    else
                        throw new Exception("unsupported parameter type:" + type.Name);
                    parametersOut.Add(param);
                }
            }
        }

        /// <summary>
        /// Rebuilds the parameter set from a received message. Fields are checked in the order
        /// vector, float, int, bool, sync object, so the first field that is set wins, and an entry
        /// with no field set throws.
        /// </summary>
        public void DeserializeParameters(List<MotionNodeParameter> parametersIn)
        {
            ClearParameters();
            parameter = Parameter.Alloc();
            for (var i = 0; i < parametersIn.Count; ++i)
            {
                var param = parametersIn[i];
                var proto = new Parameter.Box();
                proto.key = param.key;
                if (param.v3_value != null)
                    proto.val = CharacterUtil.ConvertVector(param.v3_value);
                else if (param.float_valueSpecified)
                    proto.val = param.float_value;
                else if (param.int_valueSpecified)
                    proto.val = param.int_value;
                else if (param.bool_valueSpecified)
                    proto.val = param.bool_value;
                else if (param.sync_objectSpecified)
                {
                    // An id that SyncObjectSystem cannot find becomes a null value rather than an
                    // error.
                    var syncObj = SyncObjectSystem.Instance.Find(param.sync_object);
                    proto.val = syncObj == null ? null : syncObj.targetObject;
                }
                else
                    throw new Exception("all value fields are not set");

                parameter.Add(proto);
            }
        }

        /// <summary>
        /// The steps run in a fixed order. SP is consumed and the target resolved before any
        /// component starts. Components start before the Start event fires, so subscribers see a
        /// running node. The watcher turns Running last.
        /// </summary>
        public void Start(float speed)
        {
            NodeConsume();
            UpdateTarget();
            finished = false;
            nodeSpeed = speed;
            for (var i = 0; i < components.Count; ++i)
            {
                components[i].Start();
            }
            character.motion.Fire(this, MotionStage.Start);
            watcher.state = MotionWatcher.State.Running;
        }

        /// <summary>
        /// Refreshes the target, steps the components in list order and returns finished, which
        /// Anim may have set during this same call.
        /// </summary>
        public bool Update()
        {
            UpdateTarget();
            for (var i = 0; i < components.Count; ++i)
            {
                components[i].Update();
                // With the profiler's updateOnlyAnim flag, the loop breaks after the component at
                // index 2 has run. So only the first three are stepped: Anim and Phase from
                // CreateNode, then the first table component.
                if (AdamProfiler.Instance.updateOnlyAnim && i > 1) break; 
            }

            return finished;
        }

        /// <summary>
        /// Components end before the End event fires, and target and parameters are dropped only
        /// afterwards, so End callbacks can still read them. next is the node about to start; it is
        /// null when called from despawn.
        /// </summary>
        public void End(MotionNode next)
        {
            for (var i = 0; i < components.Count; ++i)
            {
                components[i].End(next);
            }
            character.motion.Fire(this, MotionStage.End);
            watcher.state = MotionWatcher.State.Finished;
            target = null;
            ClearParameters();
        }

        /// <summary>
        /// Readies the node for reuse without running component End or firing events. Setting the
        /// type back to Num hides the node from MotionSystem.Node until InitializeMotion assigns a
        /// type again.
        /// </summary>
        public void OnDespawned()
        {
            watcher.state = MotionWatcher.State.Finished;
            target = null;
            skill = null;
            nodeSpeed = 1f;
            motionType = MotionType.Num;
            ClearParameters();
        }

        public void OnDrawGizmosSelected()
        {
            for (var i = 0; i < components.Count; ++i)
            {
                components[i].OnDrawGizmosSelected();
            }
        }

        /// <summary>
        /// Calls skill.ConsumeSp unless the node holds a true bool under key 6; with no parameters
        /// that key reads false, so a skill node consumes by default.
        /// </summary>
        private void NodeConsume()
        {
            if (skill != null &&
                                !GetParameter<bool>(6))
            {
                skill.ConsumeSp();
            }
        }

        private void UpdateTarget()
        {
            // The target is replaced only when it is missing, inactive in the hierarchy or
            // disabled. A SkillPerception component chooses the replacement when present;
            // otherwise the controller's nextTarget is used.
            if (null == target || !target.gameObject.activeInHierarchy || !target.enabled)
            {
                SkillPerception sp = GetNodeComponent<SkillPerception>();
                if (sp != null)
                {
                    target = sp.GetTarget();
                }
                else 
                {
                    target = character.controller.nextTarget;    
                }
            }
        }

        /// <summary>
        /// Base for node behaviour; the read-only properties forward to the owning node and its
        /// character, so node must be set before any of them is read.
        /// </summary>
        public class Component
        {
            public MotionNode node;
            public string typeName;

            /// <summary>
            /// Shared by every node; AddNodeComponentFromTable and AddNodeComponentForEditor create
            /// components from type-name strings through it.
            /// </summary>
            public static DorneLix.Util.Activator activator = new DorneLix.Util.Activator
            {
                ns = "DorneLix.Adam.Motion",
            };

            public WrapMode wrapMode { get { return node.anim.wrapMode; } }
            public float length { get { return node.anim.state.length; } }
            public MotionType motionType { get { return node.motionType; } }
            public MotionPhase motionPhase { get { return node.phase.phase; } }
            public Character character { get { return node.character; } }
            public Blender blender { get { return character.blender; } }
            public Transform transform { get { return node.character.cachedTransform; } }
            public CharacterStatus charStatus { get { return node.character.status; } }
            public ControllerSystem controller { get { return node.character.controller; } }
            public MovementSystem movementSystem { get { return node.character.movement; } }
            public Skill skill { get { return node.skill; } }
            public TargetObject selectedTarget { get { return node.target; } }
            public float nodeSpeed { get { return node.nodeSpeed; } }

            public T Parameter<T>(int key)
            {
                return node.GetParameter<T>(key);
            }

            public bool HasParameter(int key)
            {
                return node.HasParameter(key);
            }

            /// <summary>
            /// Hooks driven by MotionNode: InitFromTable once after creation from a table, then
            /// Start, Update on each fixed step, and End with the next node.
            /// </summary>
            public virtual void InitFromTable(int tableID) { }
            public virtual void Start() { }
            public virtual void Update() { }
            public virtual void End(MotionNode next) { }
            public virtual void OnDrawGizmosSelected() { }
        }
    }

    /// <summary>
    /// Lets a motion component act as a TargetObjectSystem target predicate and contact receiver;
    /// subclasses implement IsTarget and OnContact and reach their concrete component through
    /// Cast&lt;T&gt;.
    /// </summary>
    public abstract class MotionNodeDetectConstraint : TargetObjectSystem.ITargetPredicate, TargetObjectSystem.IDetect
    {
        protected int mId;
        protected MotionNode.Component mComponent;

        protected MotionNodeDetectConstraint() { }

        /// <summary>
        /// Unchecked cast: it throws InvalidCastException if Init was given a component of another
        /// type.
        /// </summary>
        protected T Cast<T>() where T : MotionNode.Component
        {
            return (T)mComponent;
        }

        /// <summary>
        /// Must be called before any other member; it records the character's sync object id at
        /// this moment for the objectValid check.
        /// </summary>
        public void Init(MotionNode.Component component)
        {
            mId = component.character.syncObject.id;
            mComponent = component;
        }

        protected Character character { get { return mComponent.character; } }
        public int camp { get { return mComponent.character.targetObject.camp; } }
        public int targetRelation { get { return mComponent.skill.targetRelation; } }
        /// <summary>
        /// Becomes false once the character is inactive or its sync object id no longer equals the
        /// one recorded by Init.
        /// </summary>
        public bool objectValid { get { return Character.IsActive(mComponent.character) && mId == mComponent.character.syncObject.id; } }

        public abstract bool IsTarget(TargetObject target);
        public abstract void OnContact(TargetObject targetObject, System.Object context);
        public virtual void OnContactFinish() { }
    }

    public class MotionSystem : CharacterComponent
    {
        /// <summary>
        /// Table ids whose nodes Awake creates.
        /// </summary>
        public int[] motions;
        /// <summary>
        /// Each node's index must equal its position in this list; Node, defaultNode.index and
        /// every runtimeIndex argument depend on it.
        /// </summary>
        public List<MotionNode> nodes = new List<MotionNode>();
        /// <summary>
        /// Set to the Idle node in CStart; used wherever a null next node is given and as the
        /// return target after a node ends or is cancelled.
        /// </summary>
        public MotionNode defaultNode;
        public MotionNode currentNode;
        /// <summary>
        /// The node that was current before the last EndCurrent; may be null.
        /// </summary>
        public MotionNode previousNode;

        public int currentIndex { get { return currentNode != null ? currentNode.index : -1; } }
        public MotionType type { get { return currentNode != null ? currentNode.motionType : MotionType.Num; } }
        public MotionPhase phase { get { return currentNode != null ? currentNode.phase.phase : MotionPhase.Num; } }
        public bool hasCachedMotion { get { return null != mCacheNode.node; } }
        public MotionNode cachedMotion { get { return mCacheNode.node; } }
        public MotionTransition transition { get { return MotionTransition.Instance; } }

        private CallbackDict mEvents = new CallbackDict();
        /// <summary>
        /// Holds at most one pending request; CachingNode overwrites it.
        /// </summary>
        private CacheNode mCacheNode;
        /// <summary>
        /// Set by StartAt and reset to -1 on despawn; if no initialized node has this id, CStart
        /// starts defaultNode.
        /// </summary>
        private int mStartAt;
        /// <summary>
        /// Checked after the current node's fixed update; the character is deactivated once, and no
        /// transition is attempted on that tick.
        /// </summary>
        public bool deactivateCharacterAtEndOfUpdate { get; set; }
        private DorneLix.Adam.Sync.Stub<MSG_CC_SyncMotionNode> mSync;

        /// <summary>
        /// Returns the first match through Node, so a node whose type is still Num gives null with
        /// an error log instead of the node.
        /// </summary>
        public MotionNode GetMotionNode(MotionType motionType)
        {
            for (int i = 0; i < nodes.Count; ++i)
            {
                if (nodes[i].motionType == motionType)
                {
                    return Node(i);
                }
            }

            return null;
        }

        public MotionNode GetMotionNode(int id)
        {
            for (int i = 0; i < nodes.Count; ++i)
            {
                if (nodes[i].id == id)
                {
                    return Node(i);
                }
            }

            return null;
        }

        /// <summary>
        /// Renumbers the nodes that follow the removed one so that index keeps matching list
        /// position. For example, removing index 1 of four nodes turns the old indices 2 and 3 into
        /// 1 and 2.
        /// </summary>
        public bool RemoveNode(MotionType motionType)
        {
            for (var i = 0; i < nodes.Count; ++i)
            {
                if (nodes[i].motionType == motionType)
                {
                    nodes.RemoveAt(i);
                    for (var j = i; j < nodes.Count; ++j)
                        nodes[j].index = j;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns null for an index out of range, and also, with an error log, for a node whose
        /// type is still Num.
        /// </summary>
        public MotionNode Node(int index)
        {
            if (index >= 0 && index < nodes.Count)
            {
                var node = nodes[index];
                if (node.motionType < MotionType.Num)
                {
                    return nodes[index];
                }
                else
                {
                    Debug.LogError(string.Format("{0}: motion node(id:{1},index:{2}) hasn't been initialized", name, node.id, index));
                }
            }

            return null;
        }

        /// <summary>
        /// Types whose switches are sent to other copies. On a non-master object, DirectTransit and
        /// CacheTransit do not start these types locally.
        /// </summary>
        private bool MotionSyncable(MotionType motionType)
        {
            switch (motionType)
            {
                case MotionType.Idle:
                case MotionType.Walk:
                case MotionType.Run:
                case MotionType.Swipe:
                case MotionType.Combo:
                case MotionType.FinalCombo:
                case MotionType.Skill:
                case MotionType.Charge:
                case MotionType.ChargeMove:
                case MotionType.ChargeAttack:
                case MotionType.QTE:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The same set as MotionSyncable minus Idle and FinalCombo; only these end on
        /// CancelMotion() without force.
        /// </summary>
        private bool MotionCancelable(MotionType motionType)
        {
            switch (motionType)
            {
                case MotionType.Walk:
                case MotionType.Run:
                case MotionType.Swipe:
                case MotionType.Combo:
                case MotionType.Skill:
                case MotionType.Charge:
                case MotionType.ChargeMove:
                case MotionType.ChargeAttack:
                case MotionType.QTE:
                    return true;
            }

            return false;
        }

        public void Subscribe(MotionType motionType, MotionStage motionStage, OnEventD onEvent, int triggerCount = -1)
        {
            var c = MotionEvent(motionType, motionStage);
            mEvents.Add(c, onEvent, triggerCount);
        }

        public void Unsubscribe(MotionType motionType, MotionStage motionStage, OnEventD onEvent)
        {
            var c = MotionEvent(motionType, motionStage);
            mEvents.Remove(c, onEvent);
        }

        /// <summary>
        /// Runs the callbacks registered for the node's type and this stage. Disposed or expired
        /// ones are skipped, and one that becomes expired after its call is removed. The loop is
        /// bracketed by BeginList and EndList.
        /// </summary>
        public void Fire(MotionNode motionNode, MotionStage motionStage)
        {
            var c = MotionEvent(motionNode.motionType, motionStage);
            var callbacks = mEvents.BeginList(c);
            if (callbacks != null)
            {
                for (int i = 0; i < callbacks.Count; ++i)
                {
                    var callback = callbacks[i];
                    if (callback.disposed || callback.expired)
                        continue;

                    var d = (OnEventD)callback.Invoke();
                    d(motionNode);
                    if (callback.expired)
                    {
                        mEvents.Remove(c, d);
                    }
                }
                mEvents.EndList(ref callbacks);
            }
        }

        public delegate void OnEventD(MotionNode motionNode);

        /// <summary>
        /// Packs type and stage into one key. With stage values 0 and 1 every pair is distinct; for
        /// example, type 3 at stage 1 gives 7 and type 4 at stage 0 gives 8.
        /// </summary>
        private int MotionEvent(MotionType motionType, MotionStage motionStage)
        {
            return (int)motionType * 2 + (int)motionStage;
        }

        /// <summary>
        /// Creates one node per configured id (each with type Num until InitializeMotion) and then
        /// registers the sync handlers. CreateNode skips ids that have no table record.
        /// </summary>
        public override void Awake()
        {
            if (null != character && motions != null)
            {
                for (var i = 0; i < motions.Length; ++i)
                {
                    CreateNode(motions[i]);
                }
            }
            RegisterSync();
        }

        /// <summary>
        /// Drops any cached request; the blender is stopped only for a living character.
        /// </summary>
        void OnDisable()
        {
            ClearCacheNode(MotionType.Num);
            if (null != character && character.status.alive)
            {
                character.blender.Stop();
            }
        }

        /// <summary>
        /// Every fallback to the default reads defaultNode, so an initialized Idle node is expected
        /// here. If mStartAt matches no node, StartNext starts defaultNode.
        /// </summary>
        public override void CStart()
        {
            defaultNode = GetMotionNode(MotionType.Idle);
            SwitchMotion(GetMotionNode(mStartAt));

            character.events.Subscribe(CharacterEvents.Event.OnRevive, OnRevive);
        }

        /// <summary>
        /// Only when the character is not active in the hierarchy: the blender is stopped and the
        /// default node starts directly, without transition checks.
        /// </summary>
        void OnRevive(TargetObject targetObject, int[] p)
        {
            if (!character.activeInHierarchy)
            {
                character.blender.Stop();
                SwitchMotion();
            }
        }

        /// <summary>
        /// Rendering is refreshed every frame, while the animation time itself is advanced by Anim
        /// in the fixed update.
        /// </summary>
        public override void CUpdate()
        {
            character.blender.RenderUpdate();
        }

        /// <summary>
        /// After the node is stepped, a finished node, or one in its End phase or later, first
        /// tries the cached request. If that fails, a finished node always returns to the default.
        /// A node that has only reached End returns only if TransitionTest allows it, and
        /// TransitionTest refuses while the default itself is current in Act.
        /// </summary>
        public override void CFixedUpdate()
        {
            //node의 updated가 true를 되돌리면 끝나는것이다.
            bool updated = currentNode.Update();
            if (deactivateCharacterAtEndOfUpdate)
            {
                character.SetActive(false);
                deactivateCharacterAtEndOfUpdate = false;
            }
            else if (updated || phase >= MotionPhase.End)
            {
                if (!CacheTransit() && (updated || TransitionTest(defaultNode.index)))
                    DirectTransit(defaultNode.index);
            }
        }

        /// <summary>
        /// Ends the current node with a null next, resets every node and clears the cache, start
        /// id, subscriptions and previousNode, so the system starts fresh on the next CStart.
        /// </summary>
        public override void COnDespawned()
        {
            if (currentNode != null)
            {
                currentNode.End(null);
                currentNode = null;
            }
            for (var i = 0; i < nodes.Count; ++i)
            {
                nodes[i].OnDespawned();
            }
            ClearCacheNode(MotionType.Num);
            mStartAt = -1;
            mEvents.Clear();
            previousNode = null;
            if (null != character)
            {
                character.blender.Stop();
            }
        }

        /// <summary>
        /// Searches the list directly, so a node with type Num is found too; otherwise it creates
        /// the node from the table. Assigning the type makes the node reachable through Node.
        /// Returns null when the id has no table record.
        /// </summary>
        public MotionNode InitializeMotion(MotionType motionType, int id)
        {
            MotionNode node = null;

            for (var i = 0; i < nodes.Count; ++i)
            {
                if (nodes[i].id == id)
                {
                    node = nodes[i];
                    break;
                }
            }

            if (node == null)
            {
                node = CreateNode(id);
            }

            if (node != null)
            {
                node.motionType = motionType;
            }

            return node;
        }

        /// <summary>
        /// Builds a node from its motions record. Anim and Phase are acquired first, so they occupy
        /// positions 0 and 1 ahead of the table-defined components. Anim.Init throws if the clip is
        /// missing from the blender.
        /// </summary>
        MotionNode CreateNode(int id)
        {
            var rec = TableManager.Instance.motions_.GetRecord(id);
            MotionNode node = null;
            if (rec != null)
            {
                node = new MotionNode();
                node.id = id;
                node.character = character;
                var anim = node.AcquireNodeComponent<Anim>();
                anim.Init(character.animPrefix, rec);
                node.anim = anim;
                node.phase = node.AcquireNodeComponent<Phase>();
                node.phase.InitFromTable(rec.phase);

                for (var i = 0; i < rec.component.Count; ++i)
                {
                    var com = rec.component[i];
                    node.AddNodeComponentFromTable(com.type, com.res_id);
                }

                nodes.Add(node);
                // Set right after Add so that index equals the list position.
                node.index = nodes.Count - 1;
            }

            return node;
        }

        public void StartAt(int startAt)
        {
            mStartAt = startAt;
        }

        /// <summary>
        ///  지금 실행중인 움직임이 끝날때까지 기다리지 않는다
        /// </summary>
        public void Reset()
        {
            // Die and Dizzy are kept. Any other current node is dropped along with the cached
            // request, and the default starts at once, without the transition matrix or a sync
            // message.
            if (currentNode == null) return;

            switch (currentNode.motionType)
            {
                case MotionType.Die:
                case MotionType.Dizzy:
                    break;
                default:
                    ClearCacheNode(MotionType.Num);
                    SwitchMotion();
                    break;
            }
        }

        /// <summary>
        /// Returns 0 for an index that Node rejects.
        /// </summary>
        public float MotionTime(int runtimeIndex)
        {
            var node = Node(runtimeIndex);
            if (node != null)
            {
                return node.length;
            }
            else
            {
                return 0f;
            }
        }

        /// <summary>
        /// Refuses a restart of the node that is already current in Act; otherwise it defers to the
        /// type-based test. An invalid index gives false.
        /// </summary>
        public bool TransitionTest(int runtimeIndex)
        {
            var node = Node(runtimeIndex);
            if (node != null)
            {
                if (currentNode != null && currentNode == node && currentNode.phase.phase == MotionPhase.Act)
                    return false;

                return TransitionTest(node.motionType);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True when the matrix allows the switch from the current type and phase, or, unless
        /// ignoreCache is set, when the controller says the target type can be cached.
        /// </summary>
        public bool TransitionTest(MotionType motionType, bool ignoreCache = false)
        {
            return transition.Transit(this.type, phase, motionType, character) ||
                !ignoreCache && character.controller.MotionCacheable(motionType);
        }

        /// <summary>
        /// Owns nodeParameters: they go to the started node or to the cache, or are reclaimed
        /// before returning false. A non-Idle request clears any pending cached request, while an
        /// Idle request leaves it in place. If the matrix refuses and the type can be cached, the
        /// request waits and the method still returns true.
        /// </summary>
        public bool TransitionRequest(int runtimeIndex, float speed = 1f, Adam.Motion.Parameter nodeParameters = null)
        {
            var node = Node(runtimeIndex);
            if (node != null)
            {
                if (currentNode != node || currentNode.phase.phase != MotionPhase.Act)
                {
                    if (node.motionType != MotionType.Idle)
                    {
                        ClearCacheNode(MotionType.Num);
                    }

                    if (transition.Transit(type, phase, node.motionType, character))
                    {
                        return DirectTransit(runtimeIndex, speed, false, nodeParameters);
                    }
                    else if (character.controller.MotionCacheable(node.motionType))
                    {
                        CachingNode(node, speed, nodeParameters);
                        return true;
                    }
                }
            }

            Adam.Motion.Parameter.Reclaim(nodeParameters);
            return false;
        }

        /// <summary>
        /// Switches without consulting the matrix. With checkCacheNode set, a pending cached node
        /// gets priority; if it starts, this node does not, its parameters are reclaimed and false
        /// is returned.
        /// </summary>
        public bool DirectTransit(int runtimeIndex, float speed = 1f, bool checkCacheNode = false, Adam.Motion.Parameter nodeParameters = null)
        {
            var node = Node(runtimeIndex);
            if (node != null)
            {
                if (!checkCacheNode || !CacheTransit())
                {
                    // On a non-master object a syncable type is not started here, yet the method
                    // still returns true.
                    if (character.syncObject.isMasterObject || !MotionSyncable(node.motionType))
                    {
                        // End runs first because it clears the parameters of the current node.
                        // When next is the same node, setting parameters afterwards keeps the new
                        // set from being reclaimed at once.
                        EndCurrent(node);
                        node.SetupParameters(nodeParameters);
                        StartNext(node, speed);

                        // Fills the message taken from the sync stub with this switch; only
                        // syncable types in multiplayer go this way.
                        if (MotionSyncable(node.motionType) && multiplayer)
                        {
                            var sync = mSync.Build();
                            SyncMotionNode(node, speed, sync);
                        }
                    }
                    return true;
                }
            }
            Adam.Motion.Parameter.Reclaim(nodeParameters);
            return false;
        }

        /// <summary>
        /// Marks the node's watcher Cached; a previous cached request is overwritten.
        /// </summary>
        public void CachingNode(MotionNode node, float speed = 1f, Adam.Motion.Parameter nodeParameters = null)
        {
            mCacheNode = new CacheNode(node, speed, nodeParameters);
        }

        /// <summary>
        /// MotionType.Num clears whatever is cached; any other type clears the cache only when the
        /// cached node has that type. The watcher is set to Failed, and the parameters are
        /// reclaimed by CacheNode.Clear.
        /// </summary>
        public void ClearCacheNode(MotionType motionType = MotionType.Num)
        {
            var node = mCacheNode.node;
            if (node != null && (motionType == MotionType.Num || node.motionType == motionType))
            {
                if (node.watcher != null)
                {
                    node.watcher.state = MotionWatcher.State.Failed;
                }
                mCacheNode.Clear();
            }
        }

        /// <summary>
        /// Tries to start the cached request. The cache is emptied before the check, so a refused
        /// request is not retried later. The request starts when there is no current node, when the
        /// current node has finished, or when the matrix allows the switch.
        /// </summary>
        bool CacheTransit()
        {
            if (mCacheNode.node != null)
            {
                var speed = mCacheNode.speed;
                var node = mCacheNode.node;
                var parameters = mCacheNode.parameters;
                // Detached first so that Clear does not reclaim parameters that are about to be
                // handed to the node.
                mCacheNode.parameters = null;
                mCacheNode.Clear();
                if (currentNode == null ||
                    currentNode.finished ||
                    transition.Transit(type, phase, node.motionType, character))
                {
                    if (character.syncObject.isMasterObject || !MotionSyncable(node.motionType))
                    {
                        EndCurrent(node);
                        node.SetupParameters(parameters);
                        StartNext(node, speed);

                        if (MotionSyncable(node.motionType) && multiplayer)
                        {
                            var sync = mSync.Build();
                            SyncMotionNode(node, speed, sync);
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns to the default only when the current node has exactly this type.
        /// </summary>
        public void CancelMotion(MotionType motionType)
        {
            if (currentNode != null && currentNode.motionType == motionType)
            {
                DirectTransit(defaultNode.index);
            }
        }

        /// <summary>
        /// force cancels any current node, including Idle and FinalCombo.
        /// </summary>
        public void CancelMotion(bool force = false)
        {
            if (currentNode != null && (force || MotionCancelable(currentNode.motionType)))
            {
                DirectTransit(defaultNode.index);
            }
        }

        /// <summary>
        /// Unconditional switch with no matrix check, cache handling or sync message; a null next
        /// means defaultNode.
        /// </summary>
        public void SwitchMotion(MotionNode next = null, float speed = 1f)
        {
            EndCurrent(next);
            StartNext(next, speed);
        }

        /// <summary>
        /// Components of the ending node receive defaultNode instead of null, and currentNode stays
        /// null until StartNext runs.
        /// </summary>
        private void EndCurrent(MotionNode next)
        {
            if (next == null)
                next = defaultNode;

            if (currentNode != null)
                currentNode.End(next);

            previousNode = currentNode;
            currentNode = null;
        }

        /// <summary>
        /// Requires defaultNode to be set when next is null.
        /// </summary>
        private void StartNext(MotionNode next, float speed = 1f)
        {
            if (next == null)
                next = defaultNode;

            currentNode = next;
            currentNode.Start(speed);
        }

        /// <summary>
        /// Fills id, speed, this component's name as the source, and the serialized parameters.
        /// </summary>
        void SyncMotionNode(MotionNode node, float speed, MSG_CC_SyncMotionNode sync)
        {
            sync.id = node.id;
            sync.speed = speed;
            sync.source = name;
            node.SerializeParameters(sync.parameters);
        }

        /// <summary>
        /// Registers only in multiplayer and only with a character present; otherwise mSync stays
        /// null and every send path is guarded by multiplayer.
        /// </summary>
        void RegisterSync()
        {
            if (multiplayer && null != character)
            {
                mSync = character.syncObject.RegisterSync<MSG_CC_SyncMotionNode>(ApplySyncMotionNode, FullSyncMotionNode);
            }
        }

        /// <summary>
        /// Snapshot of the current node for a full sync; null when there is no node or its type is
        /// not syncable.
        /// </summary>
        public ProtoBuf.IExtensible FullSyncMotionNode()
        {
            if (currentNode != null && MotionSyncable(currentNode.motionType))
            {
                var msg = new MSG_CC_SyncMotionNode();
                SyncMotionNode(currentNode, currentNode.nodeSpeed, msg);
                return msg;
            }

            return null;
        }

        /// <summary>
        /// Applies a received switch without a matrix check and without sending it on. Parameters
        /// are deserialized after EndCurrent, so End's ClearParameters cannot wipe them.
        /// </summary>
        void ApplySyncMotionNode(ProtoBuf.IExtensible message)
        {
            var sync = (MSG_CC_SyncMotionNode)message;
            if (AcceptSync(sync))
            {
                var node = GetMotionNode(sync.id);

                EndCurrent(node);
                node.DeserializeParameters(sync.parameters);
                StartNext(node, sync.speed);
            }
        }

        /// <summary>
        /// Rejects messages while the game object is inactive and ids with no initialized node
        /// (which are logged).
        /// </summary>
        bool AcceptSync(MSG_CC_SyncMotionNode sync)
        {
            if (!gameObject.activeSelf)
            {
                return false;
            }

            var node = GetMotionNode(sync.id);
            if(node == null)
            {
                Spy.Error("scene:{0}, {1}.ApplySyncMotionNode({2} -> {3}),index[{4},{5}],nodes:{6},{7}",
                    BattleSceneManager.Instance.GetSceneID(),
                    character.syncObject.id,
                    sync.sourceSpecified ? sync.source : "unknown",
                    name,
                    sync.idSpecified,
                    sync.id, 
                    nodes.Count, 
                    string.Join(",", nodes.ConvertAll(v => v.motionType.ToString()).ToArray()));
                return false;
            }
            // A dead character that is in Die accepts only SwitchOut or another Die.
            if (null != currentNode &&
                currentNode.motionType == MotionType.Die &&
                node.motionType != MotionType.SwitchOut &&
                node.motionType != MotionType.Die &&
                !character.status.alive)
            {
                return false;
            }

            return true;
        }

        private void OnDrawGizmosSelected()
        {
            for (var i = 0; i < nodes.Count; ++i)
            {
                nodes[i].OnDrawGizmosSelected();
            }
        }

        /// <summary>
        /// Pending request; a value type kept in a field, so Clear and field assignments change
        /// mCacheNode in place.
        /// </summary>
        private struct CacheNode
        {
            public MotionNode node;
            public float speed;
            public Adam.Motion.Parameter parameters;

            public CacheNode(MotionNode n, float s, Adam.Motion.Parameter p)
            {
                node = n;
                // Assumes n is not null.
                node.watcher.state = MotionWatcher.State.Cached;
                speed = s;
                parameters = p;
            }

            public void Clear()
            {
                node = null;
                speed = 1f;
                // Clear is the reclaim point for parameters still held here; CacheTransit detaches
                // them first.
                Adam.Motion.Parameter.Reclaim(parameters);
                parameters = null;
            }
        }
    }

    /// <summary>
    /// Lazily built table of allowed switches. Rows are indexed by current type and phase, columns
    /// by target type, and the result can be overridden per stage type by the
    /// motion_transition_change table.
    /// </summary>
    public class MotionTransition
    {
        public enum State
        {
            False,
            True,
            Invalid,
        }

        /// <summary>
        /// Rows are numMotions × numPhases in size; row x = motion × numPhases + phase.
        /// </summary>
        public State[,] matrix;

        int numMotions { get { return (int)MotionType.Num; } }

        int numPhases { get { return (int)MotionPhase.Num; } }

        private MotionTransition()
        {
            matrix = new State[numMotions * numPhases, numMotions];
            for (int x = 0; x < numMotions * numPhases; ++x)
            {
                var rec = TableManager.Instance.motion_transition_.GetRecord(x);
                for (int y = 0; y < numMotions; ++y)
                {
                    // A row with no table record becomes Invalid throughout, which Transit logs
                    // and treats as not allowed.
                    if (rec == null)
                        matrix[x, y] = State.Invalid;
                    else
                    {
                        // Debug.Break pauses the editor when a record's row is shorter than
                        // numMotions.
                        if (rec.motion_type.Count <= y)
                            Debug.Break();
                        matrix[x, y] = (State)rec.motion_type[y];
                    }
                }
            }
        }

        private static MotionTransition sInstance;

        /// <summary>
        /// Built on first access by reading every row from the table; later table changes are not
        /// picked up.
        /// </summary>
        public static MotionTransition Instance
        {
            get
            {
                if (sInstance == null)
                    sInstance = new MotionTransition();
                return sInstance;
            }
        }

        /// <summary>
        /// Looks up row and column and returns true only for State.True. For example, with no
        /// current node, type and phase are both Num, so x = Num × numPhases + numPhases lies past
        /// the last row; the exception is caught and logged, and the method returns false.
        /// </summary>
        public bool Transit(MotionType motion, MotionPhase phase, MotionType targetMotion, Character context)
        {
            try
            {
                int x = (int)motion * numPhases + (int)phase;
                int y = (int)targetMotion;
                var state = TransitionChange(x, y);
                if (state == State.Invalid) Debug.LogError(string.Format("Invalid Transit: {0}, {1},{2} -> {3}", null != context ? context.name : "Null", motion, phase, targetMotion));
                return state == State.True;
            }
            catch (IndexOutOfRangeException)
            {
                Debug.LogError(string.Format("indexOutOfRange: {0}, {1}.{2} -> {3}", null != context ? context.name : "Null", motion, phase, targetMotion));
                return false;
            }
        }

        public State this[int x, int y]
        {
            get { return TransitionChange(x, y); }
            // The setter writes the matrix directly, but the getter still applies stage overrides,
            // so a written value can be masked.
            set { matrix[x, y] = value; }
        }

        public State Query(int x, int y)
        {
            return TransitionChange(x, y);
        }

        /// <summary>
        /// Builds a key from the row and the battlefield's current stage type. If an override
        /// record exists, the first entry whose name equals the target MotionType's enum name
        /// supplies the state; otherwise the matrix value stands.
        /// </summary>
        private State TransitionChange(int x, int y)
        {
            var res = matrix[x, y];
            var key = TransitionChangeMeta.get_map_key(x, (int)BattlefieldManager.Instance.stageType);
            var rec = TableManager.Instance.motion_transition_change.GetRecord(key);
            if (rec != null)
            {
                var tbMotionTypes = rec.motion;
                for (int i = 0; i < tbMotionTypes.Count; i++)
                {
                    var tbMotionType = tbMotionTypes[i];
                    if (string.CompareOrdinal(((MotionType)y).ToString(), tbMotionType.name) == 0)
                    {
                        return (State)tbMotionType.value;
                    }
                }
            }
            return res;
        }
    }

    /// <summary>
    /// Drives the clip for a node: it cross-fades in on Start and, for Once clips, marks the node
    /// finished when the scaled time passes the clip length.
    /// </summary>
    public sealed class Anim : MotionNode.Component
    {
        public float fadeInTime;
        public WrapMode wrapMode;
        public Blender.State state;
        public float nlzTime { get; private set; }
        public float timeStep { get; private set; }

        /// <summary>
        /// Only Once, Loop and ClampForever are allowed; any other mode is logged, or thrown when
        /// throwException is set, as Init does.
        /// </summary>
        void CheckWrapMode(WrapMode wrapMode, bool throwException = false)
        {
            switch (wrapMode)
            {
                default:
                    string msg = string.Format("clip({0}): wrapMode {1} is disallowed", mClipName, wrapMode);
                    if(throwException)
                    {
                        throw new Exception(msg);
                    }
                    Debug.LogError(msg, character.gameObject);
                    break;
                case WrapMode.Once:
                case WrapMode.Loop:
                case WrapMode.ClampForever:
                    break;
            }
        }

        /// <summary>
        /// The clip name is the character's prefix, an underscore and the record's clip. The method
        /// throws if the blender has no such state, and it applies the wrap mode to the blender
        /// state.
        /// </summary>
        public void Init(string prefix, table.MotionsRecord record)
        {
            mClipName = string.Format("{0}_{1}", prefix, record.clip);
            state = blender.GetState(mClipName);

            if (state == null)
                throw new Exception(string.Format("character({0}:{1}) animation missing: {2}", 
                    character.tableId, character.name, mClipName));

            wrapMode = DorneLix.Util.EnumCvt<WrapMode>.Get(record.wrap_mode);
            CheckWrapMode(wrapMode, true);
            state.wrapMode = wrapMode;
            fadeInTime = record.time;
        }

        /// <summary>
        /// Scaled time accumulated since Start; for Once clips it is clamped at the clip length.
        /// </summary>
        float mTimer;
        string mClipName;

        public override void Start()
        {
            nlzTime = 0f;
            timeStep = 0f;
            mTimer = 0f;
            blender.CrossFade(state, fadeInTime);
        }

        /// <summary>
        /// Advances the timer by deltaTime × nodeSpeed. For a Once clip of length 2.0 with mTimer
        /// at 1.95 and a step of 0.1, mTimer reaches 2.05, so the step is trimmed to 0.05, mTimer
        /// is clamped to 2.0, finished is set and nlzTime becomes 1. Loop and ClampForever never
        /// finish here, and their nlzTime can exceed 1.
        /// </summary>
        public override void Update()
        {
            timeStep = TUpdater.deltaTime * nodeSpeed;
            var len = state.length;
            mTimer += timeStep;
            if (wrapMode == WrapMode.Once && mTimer > len)
            {
                timeStep -= mTimer - len;
                mTimer = len;
                node.finished = true;
            }
            nlzTime = mTimer / len;

            // The blender is advanced with unscaled deltaTime, so nodeSpeed affects only this
            // component's timer and finish point.
            blender.CFixedUpdate(TUpdater.deltaTime);
        }
    }
}
