/*
 * Holds the global state settings of a PvP mode as a protobuf-net contract. There are two optional
 * float timings, an optional IncPtsRateParam, three optional AddBuf references and a repeated list
 * of bools. The scalars use nullable fields with Specified, ShouldSerialize and Reset members, so
 * only assigned values are written. The message fields are plain references, where null is the
 * absent state. The nested AddBuf type is reused for the three buff fields.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace telrelor
{
    [Serializable, ProtoContract(Name=@"WidgetPvpGlobalStates")]
    public class WidgetPvpGlobalStates : IExtensible
    {
        /// <summary>
        /// A null value means initial_delay is unset. The getter then returns 0, and tag 1 is
        /// omitted.
        /// </summary>
        private float? _initial_delay;
        /// <summary>
        /// FixedSize writes a fixed 4-byte value rather than a varint.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"initial_delay", DataFormat = DataFormat.FixedSize)]
        public float initial_delay
        {
            get { return _initial_delay ?? default(float); }
            set { _initial_delay = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool initial_delaySpecified
        {
            get { return _initial_delay != null; }
            // Setting true on an unset field stores 0 explicitly, and setting false clears the
            // field to null. A request that matches the current state is ignored.
            set { if (value == (_initial_delay == null)) _initial_delay = value ? this.initial_delay : (float?)null; }
        }
        private bool ShouldSerializeinitial_delay() { return initial_delaySpecified; }
        private void Resetinitial_delay() { initial_delaySpecified = false; }
        
        private float? _interval;
        [ProtoMember(2, IsRequired = false, Name=@"interval", DataFormat = DataFormat.FixedSize)]
        public float interval
        {
            get { return _interval ?? default(float); }
            set { _interval = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool intervalSpecified
        {
            get { return _interval != null; }
            // This behaves like the other Specified setters, here for interval under tag 2.
            set { if (value == (_interval == null)) _interval = value ? this.interval : (float?)null; }
        }
        private bool ShouldSerializeinterval() { return intervalSpecified; }
        private void Resetinterval() { intervalSpecified = false; }
        
        /// <summary>
        /// This field stays null unless it is assigned or tag 3 is read. Callers must null-check it
        /// before reading cz_uid or the other members.
        /// </summary>
        private WidgetPvpGlobalStates.IncPtsRateParam _inc_pts_rate;
        [ProtoMember(3, IsRequired = false, Name=@"inc_pts_rate", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public WidgetPvpGlobalStates.IncPtsRateParam inc_pts_rate
        {
            get { return _inc_pts_rate; }
            set { _inc_pts_rate = value; }
        }
        
        /// <summary>
        /// Tags 4, 5 and 6 all use AddBuf but are separate fields. Assigning one AddBuf instance to
        /// two of them would serialize its list under both tags.
        /// </summary>
        private WidgetPvpGlobalStates.AddBuf _inc_player_atk;
        [ProtoMember(4, IsRequired = false, Name=@"inc_player_atk", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public WidgetPvpGlobalStates.AddBuf inc_player_atk
        {
            get { return _inc_player_atk; }
            set { _inc_player_atk = value; }
        }

        private WidgetPvpGlobalStates.AddBuf _inc_player_atk_speed;
        [ProtoMember(5, IsRequired = false, Name=@"inc_player_atk_speed", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public WidgetPvpGlobalStates.AddBuf inc_player_atk_speed
        {
            get { return _inc_player_atk_speed; }
            set { _inc_player_atk_speed = value; }
        }
        
        private WidgetPvpGlobalStates.AddBuf _inc_boss_atk;
        [ProtoMember(6, IsRequired = false, Name=@"inc_boss_atk", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public WidgetPvpGlobalStates.AddBuf inc_boss_atk
        {
            get { return _inc_boss_atk; }
            set { _inc_boss_atk = value; }
        }

        /// <summary>
        /// Each bool is written as a separate tag 7 entry holding 0 or 1. The list is readonly, so
        /// its contents are changed in place, and a read appends to the existing items.
        /// </summary>
        private readonly List<bool> _state_valids = new List<bool>();
        [ProtoMember(7, Name=@"state_valids", DataFormat = DataFormat.Default)]
        public List<bool> state_valids
        {
            get { return _state_valids; }
        }
        
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// IncPtsRateParam groups three optional ints under tags 1 to 3.
        /// </summary>
        [Serializable, ProtoContract(Name=@"IncPtsRateParam")]
        public class IncPtsRateParam : IExtensible
        {
            private int? _cz_uid;
            [ProtoMember(1, IsRequired=false, Name=@"cz_uid", DataFormat=DataFormat.TwosComplement)]
            public int cz_uid
            {
                // An unset cz_uid reads as -1, not 0. A message without tag 1 therefore reports -1
                // with cz_uidSpecified == false.
                get { return _cz_uid ?? (int)-1; }
                set { _cz_uid = value; }
            }
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool cz_uidSpecified
            {
                get { return _cz_uid != null; }
                // Setting cz_uidSpecified to true on an unset field stores -1 explicitly.
                set { if (value == (_cz_uid == null)) _cz_uid = value ? this.cz_uid : (int?)null; }
            }
            private bool ShouldSerializecz_uid() { return cz_uidSpecified; }
            private void Resetcz_uid() { cz_uidSpecified = false; }
            
            private int? _inc_pts_per_player;
            [ProtoMember(2, IsRequired=false, Name=@"inc_pts_per_player", DataFormat=DataFormat.TwosComplement)]
            public int inc_pts_per_player
            {
                // An unset inc_pts_per_player reads as 0, and so does an unset area_fx below.
                get { return _inc_pts_per_player ?? default(int); }
                set { _inc_pts_per_player = value; }
            }
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool inc_pts_per_playerSpecified
            {
                get { return _inc_pts_per_player != null; }
                set { if (value == (_inc_pts_per_player == null)) _inc_pts_per_player = value ? this.inc_pts_per_player : (int?)null; }
            }
            private bool ShouldSerializeinc_pts_per_player() { return inc_pts_per_playerSpecified; }
            private void Resetinc_pts_per_player() { inc_pts_per_playerSpecified = false; }
            
            private int? _area_fx;
            [ProtoMember(3, IsRequired=false, Name=@"area_fx", DataFormat=DataFormat.TwosComplement)]
            public int area_fx
            {
                get { return _area_fx ?? default(int); }
                set { _area_fx = value; }
            }
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool area_fxSpecified
            {
                get { return _area_fx != null; }
                set { if (value == (_area_fx == null)) _area_fx = value ? this.area_fx : (int?)null; }
            }
            private bool ShouldSerializearea_fx() { return area_fxSpecified; }
            private void Resetarea_fx() { area_fxSpecified = false; }
            
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// AddBuf wraps a single repeated int list. The wrapper lets a null reference mean "no list
        /// at all", which is different from an empty list.
        /// </summary>
        [Serializable, ProtoContract(Name=@"AddBuf")]
        public class AddBuf : IExtensible
        {
            private readonly List<int> _bufs = new List<int>();
            /// <summary>
            /// TwosComplement writes each int as a plain varint. Non-negative values take one to
            /// five bytes, and negative values take ten.
            /// </summary>
            [ProtoMember(1, Name=@"bufs", DataFormat = DataFormat.TwosComplement)]
            public List<int> bufs
            {
                get { return _bufs; }
            }
            
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                // Every nested type keeps its own extension slot, so unknown fields inside an
                // AddBuf stay with that instance.
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

    }

}
