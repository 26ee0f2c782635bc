/*
 * Defines two protobuf-net message contracts. StoryRecord is a flat record of twenty-one optional
 * fields: fifteen integers and six strings. StrikePointsStruct nests a three-field Data message.
 * Each field works the same way: a nullable backing field records whether a value was set, and the
 * public property falls back to zero or an empty string when it was not. A Specified flag exposes
 * and toggles that presence, and a ShouldSerialize method lets the serializer omit unset fields.
 * Each class implements IExtensible, so fields with undeclared numbers read from a stream are kept
 * and written back on re-serialization.
 */
namespace table {
    
    /// <summary>
    /// The contract Name is the message name used when a schema is generated from these types. The
    /// binary encoding identifies fields only by number, so renaming the C# class or properties
    /// leaves stored bytes readable, but renumbering any ProtoMember does not.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryRecord")]
    public class StoryRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The parameterless constructor leaves every backing field null. A fresh instance
        /// therefore reports every Specified flag as false and serializes to an empty message,
        /// apart from any extension data.
        /// </summary>
        public StoryRecord() {}
        
        /// <summary>
        /// Null means "not set"; a stored 0 is a distinct, present value. For example, record_key =
        /// 0 stores 0, makes record_keySpecified true, and adds the bytes 0x08 0x00 to the output:
        /// the key for field 1 with wire type 0, then the value 0.
        /// </summary>
        private int? _record_key;
        /// <summary>
        /// TwosComplement is a plain varint. Small non-negative values take one byte (5 becomes
        /// 0x05), but a negative int is sign-extended to 64 bits and takes ten bytes. So -1 costs
        /// eleven bytes once the one-byte key (1&lt;&lt;3)|0 = 0x08 is added.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int record_key
        {
            // An unset field reads as 0, so this property cannot tell an absent value from an
            // explicit zero. Check record_keySpecified when that difference matters.
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the presence flag out of XmlSerializer output, and Browsable(false)
        /// hides it from property grids. Neither attribute affects the protobuf encoding.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool record_keySpecified
        {
          // Presence is derived only from the backing field, so any assignment through the
          // property, including 0, makes this true.
          get { return _record_key != null; }
          // The assignment runs only when the requested state differs from the current one. If the
          // field is null and value is true, (null == null) matches, so the field takes
          // this.record_key, which is 0 at that moment. If the field holds 7 and value is true,
          // the comparison fails and 7 is kept. If the field holds 7 and value is false, the field
          // becomes null.
          set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this method by its name through reflection and calls it before
        /// writing field 1. When it returns false the field is skipped, so an unset value
        /// contributes no bytes.
        /// </summary>
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        /// <summary>
        /// The Reset-prefix follows the component-model naming convention for restoring a
        /// property's default. Here that means clearing presence, not storing 0.
        /// </summary>
        private void Resetrecord_key() { record_keySpecified = false; }
        
        private int? _story_id;
        /// <summary>
        /// Field numbers in this class run from 1 to 21 without gaps. Each number must stay unique
        /// within the message, and giving a retired number to a different property would make
        /// existing data decode into it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"story_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int story_id
        {
            get { return _story_id ?? default(int); }
            set { _story_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool story_idSpecified
        {
          get { return _story_id != null; }
          set { if (value == (_story_id == null)) _story_id = value ? this.story_id : (int?)null; }
        }
        private bool ShouldSerializestory_id() { return story_idSpecified; }
        private void Resetstory_id() { story_idSpecified = false; }
        
        private int? _step_id;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"step_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int step_id
        {
            get { return _step_id ?? default(int); }
            set { _step_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool step_idSpecified
        {
          get { return _step_id != null; }
          set { if (value == (_step_id == null)) _step_id = value ? this.step_id : (int?)null; }
        }
        private bool ShouldSerializestep_id() { return step_idSpecified; }
        private void Resetstep_id() { step_idSpecified = false; }
        
        private int? _model;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int model
        {
            get { return _model ?? default(int); }
            set { _model = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool modelSpecified
        {
          get { return _model != null; }
          set { if (value == (_model == null)) _model = value ? this.model : (int?)null; }
        }
        private bool ShouldSerializemodel() { return modelSpecified; }
        private void Resetmodel() { modelSpecified = false; }
        
        /// <summary>
        /// Strings follow the same presence rule. Null means not set, but an explicitly assigned ""
        /// counts as set and writes a zero-length entry: key 0x2A, which is (5&lt;&lt;3)|2 for wire
        /// type 2, then length 0x00.
        /// </summary>
        private string _head_name;
        /// <summary>
        /// DataFormat.Default for a string writes its UTF-8 bytes prefixed by their byte length, so
        /// non-ASCII text takes more bytes than characters.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"head_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_name
        {
            // The getter never returns null, so callers can use the result without a null check.
            // The cost is that an unset value and an empty one read the same.
            get { return _head_name ?? ""; }
            // Assigning null here clears presence, exactly as setting head_nameSpecified to false
            // does.
            set { _head_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool head_nameSpecified
        {
          get { return _head_name != null; }
          // For strings, the true branch stores this.head_name, which is "" while the field is
          // unset. Marking an unset string as specified therefore writes an empty string.
          set { if (value == (_head_name == null)) _head_name = value ? this.head_name : (string)null; }
        }
        private bool ShouldSerializehead_name() { return head_nameSpecified; }
        private void Resethead_name() { head_nameSpecified = false; }
        
        /// <summary>
        /// From here on, the integer fields repeat the record_key pattern and differ only in field
        /// number. Each key byte is the number shifted left by three, for example (6&lt;&lt;3)|0 =
        /// 0x30 for head_pos.
        /// </summary>
        private int? _head_pos;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"head_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int head_pos
        {
            get { return _head_pos ?? default(int); }
            set { _head_pos = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool head_posSpecified
        {
          get { return _head_pos != null; }
          set { if (value == (_head_pos == null)) _head_pos = value ? this.head_pos : (int?)null; }
        }
        private bool ShouldSerializehead_pos() { return head_posSpecified; }
        private void Resethead_pos() { head_posSpecified = false; }
        
        private int? _head_in;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"head_in", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int head_in
        {
            get { return _head_in ?? default(int); }
            set { _head_in = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool head_inSpecified
        {
          get { return _head_in != null; }
          set { if (value == (_head_in == null)) _head_in = value ? this.head_in : (int?)null; }
        }
        private bool ShouldSerializehead_in() { return head_inSpecified; }
        private void Resethead_in() { head_inSpecified = false; }
        
        private int? _head_out;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"head_out", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int head_out
        {
            get { return _head_out ?? default(int); }
            set { _head_out = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool head_outSpecified
        {
          get { return _head_out != null; }
          set { if (value == (_head_out == null)) _head_out = value ? this.head_out : (int?)null; }
        }
        private bool ShouldSerializehead_out() { return head_outSpecified; }
        private void Resethead_out() { head_outSpecified = false; }
        
        private string _msg;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg
        {
            // Like head_name, an unset msg reads as "", so callers that need to distinguish
            // absence must use msgSpecified.
            get { return _msg ?? ""; }
            set { _msg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool msgSpecified
        {
          get { return _msg != null; }
          set { if (value == (_msg == null)) _msg = value ? this.msg : (string)null; }
        }
        private bool ShouldSerializemsg() { return msgSpecified; }
        private void Resetmsg() { msgSpecified = false; }
        
        private int? _msg_in;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"msg_in", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int msg_in
        {
            get { return _msg_in ?? default(int); }
            set { _msg_in = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool msg_inSpecified
        {
          get { return _msg_in != null; }
          set { if (value == (_msg_in == null)) _msg_in = value ? this.msg_in : (int?)null; }
        }
        private bool ShouldSerializemsg_in() { return msg_inSpecified; }
        private void Resetmsg_in() { msg_inSpecified = false; }
        
        private int? _msg_out;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"msg_out", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int msg_out
        {
            get { return _msg_out ?? default(int); }
            set { _msg_out = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool msg_outSpecified
        {
          get { return _msg_out != null; }
          set { if (value == (_msg_out == null)) _msg_out = value ? this.msg_out : (int?)null; }
        }
        private bool ShouldSerializemsg_out() { return msg_outSpecified; }
        private void Resetmsg_out() { msg_outSpecified = false; }
        
        private int? _shock_screen;
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"shock_screen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shock_screen
        {
            get { return _shock_screen ?? default(int); }
            set { _shock_screen = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool shock_screenSpecified
        {
          get { return _shock_screen != null; }
          set { if (value == (_shock_screen == null)) _shock_screen = value ? this.shock_screen : (int?)null; }
        }
        private bool ShouldSerializeshock_screen() { return shock_screenSpecified; }
        private void Resetshock_screen() { shock_screenSpecified = false; }
        
        private string _emotion;
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"emotion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string emotion
        {
            get { return _emotion ?? ""; }
            set { _emotion = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool emotionSpecified
        {
          get { return _emotion != null; }
          set { if (value == (_emotion == null)) _emotion = value ? this.emotion : (string)null; }
        }
        private bool ShouldSerializeemotion() { return emotionSpecified; }
        private void Resetemotion() { emotionSpecified = false; }
        
        private string _scene;
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string scene
        {
            get { return _scene ?? ""; }
            set { _scene = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sceneSpecified
        {
          get { return _scene != null; }
          set { if (value == (_scene == null)) _scene = value ? this.scene : (string)null; }
        }
        private bool ShouldSerializescene() { return sceneSpecified; }
        private void Resetscene() { sceneSpecified = false; }
        
        private string _bg;
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"bg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bg
        {
            get { return _bg ?? ""; }
            set { _bg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bgSpecified
        {
          get { return _bg != null; }
          set { if (value == (_bg == null)) _bg = value ? this.bg : (string)null; }
        }
        private bool ShouldSerializebg() { return bgSpecified; }
        private void Resetbg() { bgSpecified = false; }
        
        /// <summary>
        /// Field numbers 16 and above no longer fit a one-byte key. bg_music's key is
        /// (16&lt;&lt;3)|2 = 130, encoded as the two varint bytes 0x82 0x01. Fields 16 to 21
        /// therefore each cost one extra byte when present, compared with fields 1 to 15.
        /// </summary>
        private string _bg_music;
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"bg_music", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bg_music
        {
            get { return _bg_music ?? ""; }
            set { _bg_music = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bg_musicSpecified
        {
          get { return _bg_music != null; }
          set { if (value == (_bg_music == null)) _bg_music = value ? this.bg_music : (string)null; }
        }
        private bool ShouldSerializebg_music() { return bg_musicSpecified; }
        private void Resetbg_music() { bg_musicSpecified = false; }
        
        /// <summary>
        /// bg_music_type is an integer field with its own number, 17, and is stored and tested for
        /// presence independently of the bg_music string above it.
        /// </summary>
        private int? _bg_music_type;
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"bg_music_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bg_music_type
        {
            get { return _bg_music_type ?? default(int); }
            set { _bg_music_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bg_music_typeSpecified
        {
          get { return _bg_music_type != null; }
          set { if (value == (_bg_music_type == null)) _bg_music_type = value ? this.bg_music_type : (int?)null; }
        }
        private bool ShouldSerializebg_music_type() { return bg_music_typeSpecified; }
        private void Resetbg_music_type() { bg_music_typeSpecified = false; }
        
        private int? _effect_music;
        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"effect_music", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effect_music
        {
            get { return _effect_music ?? default(int); }
            set { _effect_music = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool effect_musicSpecified
        {
          get { return _effect_music != null; }
          set { if (value == (_effect_music == null)) _effect_music = value ? this.effect_music : (int?)null; }
        }
        private bool ShouldSerializeeffect_music() { return effect_musicSpecified; }
        private void Reseteffect_music() { effect_musicSpecified = false; }
        
        private int? _click_type;
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"click_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int click_type
        {
            get { return _click_type ?? default(int); }
            set { _click_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool click_typeSpecified
        {
          get { return _click_type != null; }
          set { if (value == (_click_type == null)) _click_type = value ? this.click_type : (int?)null; }
        }
        private bool ShouldSerializeclick_type() { return click_typeSpecified; }
        private void Resetclick_type() { click_typeSpecified = false; }
        
        private int? _auto_time;
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"auto_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int auto_time
        {
            get { return _auto_time ?? default(int); }
            set { _auto_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool auto_timeSpecified
        {
          get { return _auto_time != null; }
          set { if (value == (_auto_time == null)) _auto_time = value ? this.auto_time : (int?)null; }
        }
        private bool ShouldSerializeauto_time() { return auto_timeSpecified; }
        private void Resetauto_time() { auto_timeSpecified = false; }
        
        /// <summary>
        /// story_gate has the highest number in the class. Its key is (21&lt;&lt;3)|0 = 168,
        /// written as 0xA8 0x01, before the varint value.
        /// </summary>
        private int? _story_gate;
        [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"story_gate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int story_gate
        {
            get { return _story_gate ?? default(int); }
            set { _story_gate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool story_gateSpecified
        {
          get { return _story_gate != null; }
          set { if (value == (_story_gate == null)) _story_gate = value ? this.story_gate : (int?)null; }
        }
        private bool ShouldSerializestory_gate() { return story_gateSpecified; }
        private void Resetstory_gate() { story_gateSpecified = false; }
        /// <summary>
        /// Holds fields read from a stream whose numbers this class does not declare. It stays null
        /// until protobuf-net requests it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps this accessor off StoryRecord's public
        /// members. Extensible.GetExtensionObject creates the store in the referenced field on
        /// demand and returns null when none exists and createIfMissing is false.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// StrikePointsStruct declares no serialized members of its own. An instance written out
    /// contains only what its extension store holds.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StrikePointsStruct")]
    public class StrikePointsStruct : global::ProtoBuf.IExtensible
    {
        public StrikePointsStruct() {}
        
        /// <summary>
        /// Data is a separate message contract nested inside the outer class. Its field numbers 1
        /// to 3 are independent of any numbering in the enclosing type.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Data")]
        public class Data : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Deserialization creates instances through this constructor, so all three fields
            /// start unset and only those present in the stream become specified.
            /// </summary>
            public Data() {}
            
            /// <summary>
            /// selector_id follows the same rules as StoryRecord's integers: null means absent, and
            /// a negative value encodes as a ten-byte varint.
            /// </summary>
            private int? _selector_id;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"selector_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int selector_id
            {
                get { return _selector_id ?? default(int); }
                set { _selector_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool selector_idSpecified
            {
                get { return _selector_id != null; }
                set { if (value == (_selector_id == null)) _selector_id = value ? this.selector_id : (int?)null; }
            }
            private bool ShouldSerializeselector_id() { return selector_idSpecified; }
            private void Resetselector_id() { selector_idSpecified = false; }
            
            /// <summary>
            /// A nullable float records presence. An explicitly assigned 0f is still written, while
            /// an unset value also reads back as 0f.
            /// </summary>
            private float? _time;
            /// <summary>
            /// FixedSize stores the float as four little-endian IEEE 754 bytes whatever its value,
            /// after the key (2&lt;&lt;3)|5 = 0x15. A present time field therefore always costs
            /// five bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float time
            {
                // default(float) is 0f, so reading an unset time gives the same result as a time
                // explicitly set to zero.
                get { return _time ?? default(float); }
                set { _time = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool timeSpecified
            {
                get { return _time != null; }
                // This is the same toggle as the other fields. Marking an unset time as specified
                // stores 0f, and a time that is already set keeps its value when marked true
                // again.
                set { if (value == (_time == null)) _time = value ? this.time : (float?)null; }
            }
            private bool ShouldSerializetime() { return timeSpecified; }
            private void Resettime() { timeSpecified = false; }
            
            private int? _bullet_id;
            /// <summary>
            /// bullet_id uses the varint key (3&lt;&lt;3)|0 = 0x18. It is omitted entirely when
            /// unset, just like selector_id.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"bullet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int bullet_id
            {
                get { return _bullet_id ?? default(int); }
                set { _bullet_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool bullet_idSpecified
            {
                get { return _bullet_id != null; }
                set { if (value == (_bullet_id == null)) _bullet_id = value ? this.bullet_id : (int?)null; }
            }
            private bool ShouldSerializebullet_id() { return bullet_idSpecified; }
            private void Resetbullet_id() { bullet_idSpecified = false; }
            /// <summary>
            /// Data keeps its own extension store, separate from the outer class's. Unknown fields
            /// found inside a Data message stay attached to that Data instance.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        /// <summary>
        /// This is the outer class's extension store. It follows the same lazy creation rule as the
        /// ones in StoryRecord and Data.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Like the other accessors, it creates the store only when asked with createIfMissing
        /// true, so an instance that never met unknown fields keeps this null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
