/*
 * Protocol-buffer message contracts for a battle sync session, serialized by protobuf-net:
 * full-state sync with its acknowledgement, host change with its acknowledgement, vote kick,
 * per-frame input upload and broadcast, session end, and battle-log request and reply. Each
 * optional scalar is stored in a nullable backing field, so "never set" can be told apart from
 * "set to the default". protobuf-net reads that presence through the ShouldSerializeX and
 * XSpecified members and writes a field only when it is present. Repeated fields are get-only
 * lists that the serializer fills in place. Every message keeps an extension object so that field
 * numbers this code does not know about are kept when a message is decoded and encoded again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace proto
{
    /// <summary>
    /// Full-state snapshot. It holds the players, the rigs, the running timers and the connection
    /// states as repeated nested messages, plus a battlefield id, a phase and a host guid. The
    /// ProtoMember numbers are what goes on the wire, so renaming a property keeps compatibility
    /// but renumbering a field breaks it with any peer built from the old numbering.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MSG_CSC_FullSync")]
    public class MSG_CSC_FullSync : IExtensible
    {
        /// <summary>
        /// Null means the field was absent on decode or never assigned. The public getters replace
        /// null with a fallback, so the only way to see absence is through the matching Specified
        /// property.
        /// </summary>
        private int? _issue_seq;
        private int? _battlefield_id;
        private int? _battlefield_phase;
        private ulong? _host_guid;
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject. protobuf-net puts unrecognized fields
        /// here while decoding and writes them back out when encoding.
        /// </summary>
        private IExtension extensionObject;

        public MSG_CSC_FullSync()
        {
        }

        /// <summary>
        /// TwosComplement writes a plain varint. A negative issue_seq such as -1 therefore takes
        /// ten bytes, while a value from 0 to 127 takes one.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"issue_seq", DataFormat = DataFormat.TwosComplement)]
        public int issue_seq
        {
            get { return _issue_seq ?? default(int); }
            set { _issue_seq = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool issue_seqSpecified
        {
            get { return _issue_seq != null; }
            // This changes state only when the requested presence differs from the current one.
            // Setting true on an absent field stores the getter's fallback, so 0 here and -1 for
            // battlefield_id, and that value is then written. Setting true on a present field
            // keeps its value. Setting false clears the field back to null.
            set { if (value == (_issue_seq == null)) _issue_seq = value ? this.issue_seq : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds these private methods by their name pattern. An explicitly assigned 0
        /// is still serialized, because the check is on presence and not on the value.
        /// </summary>
        private bool ShouldSerializeissue_seq() { return issue_seqSpecified; }
        private void Resetissue_seq() { issue_seqSpecified = false; }

        /// <summary>
        /// The field is readonly and the property has no setter, so callers add and remove items
        /// instead of replacing the list. When protobuf-net decodes into an instance that already
        /// holds items, it appends the decoded players after them. An empty list writes nothing.
        /// </summary>
        private readonly List<BattlePlayer> _battle_players = new List<BattlePlayer>();
        [ProtoMember(2, Name = @"battle_players", DataFormat = DataFormat.Default)]
        public List<BattlePlayer> battle_players
        {
            get { return _battle_players; }
        }
  

        private readonly List<SyncObject> _rigs = new List<SyncObject>();
        [ProtoMember(3, Name = @"rigs", DataFormat = DataFormat.Default)]
        public List<SyncObject> rigs
        {
            get { return _rigs; }
        }
  

        /// <summary>
        /// The nested BattleTimer type is used as the element type, so each timer is encoded as an
        /// embedded message under field 4.
        /// </summary>
        private readonly List<MSG_CSC_FullSync.BattleTimer> _sync_timers = new List<MSG_CSC_FullSync.BattleTimer>();
        [ProtoMember(4, Name = @"sync_timers", DataFormat = DataFormat.Default)]
        public List<MSG_CSC_FullSync.BattleTimer> sync_timers
        {
            get { return _sync_timers; }
        }
  

        private readonly List<BattlePlayerConnectState> _conn_state = new List<BattlePlayerConnectState>();
        [ProtoMember(5, Name = @"conn_state", DataFormat = DataFormat.Default)]
        public List<BattlePlayerConnectState> conn_state
        {
            get { return _conn_state; }
        }
  

        [ProtoMember(6, IsRequired = false, Name = @"battlefield_id", DataFormat = DataFormat.TwosComplement)]
        public int battlefield_id
        {
            // An absent battlefield id reads as -1, not 0. Code that compares against -1 cannot
            // tell "absent" from "explicitly set to -1"; battlefield_idSpecified can.
            get { return _battlefield_id ?? -1; }
            set { _battlefield_id = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool battlefield_idSpecified
        {
            get { return _battlefield_id != null; }
            set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
        }
        private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
        private void Resetbattlefield_id() { battlefield_idSpecified = false; }

        [ProtoMember(7, IsRequired = false, Name = @"battlefield_phase", DataFormat = DataFormat.TwosComplement)]
        public int battlefield_phase
        {
            get { return _battlefield_phase ?? default(int); }
            set { _battlefield_phase = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool battlefield_phaseSpecified
        {
            get { return _battlefield_phase != null; }
            set { if (value == (_battlefield_phase == null)) _battlefield_phase = value ? this.battlefield_phase : (int?)null; }
        }
        private bool ShouldSerializebattlefield_phase() { return battlefield_phaseSpecified; }
        private void Resetbattlefield_phase() { battlefield_phaseSpecified = false; }

        /// <summary>
        /// The ulong guid is encoded as an unsigned varint. Guids at or above 2^63 use the full ten
        /// bytes.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"host_guid", DataFormat = DataFormat.TwosComplement)]
        public ulong host_guid
        {
            get { return _host_guid ?? default(ulong); }
            set { _host_guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool host_guidSpecified
        {
            get { return _host_guid != null; }
            set { if (value == (_host_guid == null)) _host_guid = value ? this.host_guid : (ulong?)null; }
        }
        private bool ShouldSerializehost_guid() { return host_guidSpecified; }
        private void Resethost_guid() { host_guidSpecified = false; }

        /// <summary>
        /// Explicit interface implementation, so the extension object can only be reached through
        /// an IExtensible reference. Passing createIfMissing false returns the current object,
        /// which may be null, and allocates nothing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// A nested contract, used only as the element type of sync_timers. It follows the same
        /// presence pattern as its parent.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name = @"BattleTimer")]
        public class BattleTimer : IExtensible
        {
            private int? _id;
            private float? _time_left;
            private IExtension extensionObject;

            public BattleTimer()
            {
            }
  
            [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
            public int id
            {
                get { return _id ?? default(int); }
                set { _id = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool idSpecified
            {
                get { return _id != null; }
                set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
            }
            private bool ShouldSerializeid() { return idSpecified; }
            private void Resetid() { idSpecified = false; }
  
            /// <summary>
            /// FixedSize on a float gives a four-byte fixed32 field. An absent time_left reads as
            /// 0f.
            /// </summary>
            [ProtoMember(2, IsRequired = false, Name = @"time_left", DataFormat = DataFormat.FixedSize)]
            public float time_left
            {
                get { return _time_left ?? default(float); }
                set { _time_left = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool time_leftSpecified
            {
                get { return _time_left != null; }
                set { if (value == (_time_left == null)) _time_left = value ? this.time_left : (float?)null; }
            }
            private bool ShouldSerializetime_left() { return time_leftSpecified; }
            private void Resettime_left() { time_leftSpecified = false; }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
  
    }

  
    /// <summary>
    /// Acknowledgement of a full sync. It carries only the sequence number and the battlefield id,
    /// with the same -1 fallback for an absent id.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MSG_CS_FullSyncAck")]
    public class MSG_CS_FullSyncAck : IExtensible
    {
        private int? _issue_seq;
        private int? _battlefield_id;
        private IExtension extensionObject;

        public MSG_CS_FullSyncAck()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"issue_seq", DataFormat = DataFormat.TwosComplement)]
        public int issue_seq
        {
            get { return _issue_seq ?? default(int); }
            set { _issue_seq = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool issue_seqSpecified
        {
            get { return _issue_seq != null; }
            set { if (value == (_issue_seq == null)) _issue_seq = value ? this.issue_seq : (int?)null; }
        }
        private bool ShouldSerializeissue_seq() { return issue_seqSpecified; }
        private void Resetissue_seq() { issue_seqSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name = @"battlefield_id", DataFormat = DataFormat.TwosComplement)]
        public int battlefield_id
        {
            // Same -1 fallback as in the full-sync message, so the two acknowledgements read an
            // absent id the same way.
            get { return _battlefield_id ?? -1; }
            set { _battlefield_id = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool battlefield_idSpecified
        {
            get { return _battlefield_id != null; }
            set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
        }
        private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
        private void Resetbattlefield_id() { battlefield_idSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    /// <summary>
    /// Host change notice. It carries a sequence number, the new host guid and the current
    /// connection states, but no battlefield id.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MSG_SC_ChangeHost")]
    public class MSG_SC_ChangeHost : IExtensible
    {
        private int? _issue_seq;
        private ulong? _host_guid;
        private IExtension extensionObject;

        public MSG_SC_ChangeHost()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"issue_seq", DataFormat = DataFormat.TwosComplement)]
        public int issue_seq
        {
            get { return _issue_seq ?? default(int); }
            set { _issue_seq = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool issue_seqSpecified
        {
            get { return _issue_seq != null; }
            set { if (value == (_issue_seq == null)) _issue_seq = value ? this.issue_seq : (int?)null; }
        }
        private bool ShouldSerializeissue_seq() { return issue_seqSpecified; }
        private void Resetissue_seq() { issue_seqSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name = @"host_guid", DataFormat = DataFormat.TwosComplement)]
        public ulong host_guid
        {
            get { return _host_guid ?? default(ulong); }
            set { _host_guid = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool host_guidSpecified
        {
            get { return _host_guid != null; }
            set { if (value == (_host_guid == null)) _host_guid = value ? this.host_guid : (ulong?)null; }
        }
        private bool ShouldSerializehost_guid() { return host_guidSpecified; }
        private void Resethost_guid() { host_guidSpecified = false; }

        /// <summary>
        /// The same get-only, append-on-decode list pattern as in the full sync. Here it is field
        /// 3, not field 5, so the numbers are not shared across message types.
        /// </summary>
        private readonly List<BattlePlayerConnectState> _conn_state = new List<BattlePlayerConnectState>();
        [ProtoMember(3, Name = @"conn_state", DataFormat = DataFormat.Default)]
        public List<BattlePlayerConnectState> conn_state
        {
            get { return _conn_state; }
        }
  

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    /// <summary>
    /// Acknowledgement of a host change. It has the same field numbers and fallbacks as the
    /// full-sync acknowledgement, but it is a separate contract type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MSG_CS_ChangeHostAck")]
    public class MSG_CS_ChangeHostAck : IExtensible
    {
        private int? _issue_seq;
        private int? _battlefield_id;
        private IExtension extensionObject;

        public MSG_CS_ChangeHostAck()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"issue_seq", DataFormat = DataFormat.TwosComplement)]
        public int issue_seq
        {
            get { return _issue_seq ?? default(int); }
            set { _issue_seq = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool issue_seqSpecified
        {
            get { return _issue_seq != null; }
            set { if (value == (_issue_seq == null)) _issue_seq = value ? this.issue_seq : (int?)null; }
        }
        private bool ShouldSerializeissue_seq() { return issue_seqSpecified; }
        private void Resetissue_seq() { issue_seqSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name = @"battlefield_id", DataFormat = DataFormat.TwosComplement)]
        public int battlefield_id
        {
            get { return _battlefield_id ?? -1; }
            set { _battlefield_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool battlefield_idSpecified
        {
            get { return _battlefield_id != null; }
            set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
        }
        private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
        private void Resetbattlefield_id() { battlefield_idSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    /// <summary>
    /// Vote to kick players. Several guids can be listed in one message, and the battlefield id
    /// falls back to -1 when absent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MSG_CS_VoteKick")]
    public class MSG_CS_VoteKick : IExtensible
    {
        private int? _battlefield_id;
        private readonly List<ulong> _kick_guids = new List<ulong>();
        private IExtension extensionObject;

        public MSG_CS_VoteKick()
        {
        }

        /// <summary>
        /// This is a repeated ulong with no packing option, so each guid is written with its own
        /// tag. Duplicate guids are kept exactly as added, because a List does no deduplication.
        /// </summary>
        [ProtoMember(1, Name = @"kick_guids", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> kick_guids
        {
            get { return _kick_guids; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"battlefield_id", DataFormat = DataFormat.TwosComplement)]
        public int battlefield_id
        {
            get { return _battlefield_id ?? -1; }
            set { _battlefield_id = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool battlefield_idSpecified
        {
            get { return _battlefield_id != null; }
            set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
        }
        private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
        private void Resetbattlefield_id() { battlefield_idSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    /// <summary>
    /// One client's input for one frame. input_frame falls back to 0 when absent, so frame 0 and
    /// "no frame" differ only through input_frameSpecified.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MSG_CS_InputData")]
    public class MSG_CS_InputData : IExtensible
    {
        private int? _input_frame;
        private InputData _input_data = null;
        private IExtension extensionObject;

        public MSG_CS_InputData()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"input_frame", DataFormat = DataFormat.TwosComplement)]
        public int input_frame
        {
            get { return _input_frame ?? default(int); }
            set { _input_frame = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool input_frameSpecified
        {
            get { return _input_frame != null; }
            set { if (value == (_input_frame == null)) _input_frame = value ? this.input_frame : (int?)null; }
        }
        private bool ShouldSerializeinput_frame() { return input_frameSpecified; }
        private void Resetinput_frame() { input_frameSpecified = false; }

        /// <summary>
        /// This message field has no Specified or ShouldSerialize pair. Presence is the reference
        /// itself: a null input_data is left out of the output, and a non-null one is written as an
        /// embedded message.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"input_data", DataFormat = DataFormat.Default)]
        public InputData input_data
        {
            get { return _input_data; }
            set { _input_data = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    /// <summary>
    /// Broadcast of many players' inputs for one frame, held as two independent repeated fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MSG_SC_InputData")]
    public class MSG_SC_InputData : IExtensible
    {
        private int? _input_frame;
        private readonly List<ulong> _player_guids = new List<ulong>();
        private readonly List<InputData> _input_data = new List<InputData>();
        private IExtension extensionObject;

        public MSG_SC_InputData()
        {
        }

        [ProtoMember(1, IsRequired = false, Name = @"input_frame", DataFormat = DataFormat.TwosComplement)]
        public int input_frame
        {
            get { return _input_frame ?? default(int); }
            set { _input_frame = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool input_frameSpecified
        {
            get { return _input_frame != null; }
            set { if (value == (_input_frame == null)) _input_frame = value ? this.input_frame : (int?)null; }
        }
        private bool ShouldSerializeinput_frame() { return input_frameSpecified; }
        private void Resetinput_frame() { input_frameSpecified = false; }

        [ProtoMember(2, Name = @"player_guids", DataFormat = DataFormat.TwosComplement)]
        public List<ulong> player_guids
        {
            get { return _player_guids; }
        }

        /// <summary>
        /// Nothing in this class checks that player_guids and input_data have the same length or
        /// order. Any pairing by index is up to the code that fills and reads the two lists.
        /// </summary>
        [ProtoMember(3, Name = @"input_data", DataFormat = DataFormat.Default)]
        public List<InputData> input_data
        {
            get { return _input_data; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    [Serializable, ProtoContract(Name = @"MSG_SC_EndBattleSyncSession")]
    public class MSG_SC_EndBattleSyncSession : IExtensible
    {
        private int? _battlefield_id;
        private IExtension extensionObject;

        public MSG_SC_EndBattleSyncSession()
        {
        }

        /// <summary>
        /// Unlike the other battlefield_id properties, this getter falls back to 0, so an absent id
        /// here reads as 0 rather than -1.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"battlefield_id", DataFormat = DataFormat.TwosComplement)]
        public int battlefield_id
        {
            get { return _battlefield_id ?? default(int); }
            set { _battlefield_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool battlefield_idSpecified
        {
            get { return _battlefield_id != null; }
            // Setting this true on an absent field stores 0, following the fallback above.
            set { if (value == (_battlefield_id == null)) _battlefield_id = value ? this.battlefield_id : (int?)null; }
        }
        private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
        private void Resetbattlefield_id() { battlefield_idSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    /// <summary>
    /// This message has no declared fields. Its encoded form contains only whatever extension data
    /// it carries, so it is empty when no extension data is set.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MSG_CS_PVPBattleLog")]
    public class MSG_CS_PVPBattleLog : IExtensible
    {
        private IExtension extensionObject;

        public MSG_CS_PVPBattleLog()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    /// <summary>
    /// Reply carrying the battle logs as a single repeated embedded-message field.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MSG_SC_PVPBattleLog")]
    public class MSG_SC_PVPBattleLog : IExtensible
    {
        private IExtension extensionObject;

        public MSG_SC_PVPBattleLog()
        {
        }
    
        /// <summary>
        /// The logs are decoded in wire order and appended to the existing list. An empty reply
        /// leaves the list empty rather than null.
        /// </summary>
        private readonly List<PVPBattleLog> _logs = new List<PVPBattleLog>();
        [ProtoMember(1, Name = @"logs", DataFormat = DataFormat.Default)]
        public List<PVPBattleLog> logs
        {
            get { return _logs; }
        }
  

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
} 
