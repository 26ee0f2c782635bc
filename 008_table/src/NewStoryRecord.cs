/*
 * Holds one message for protobuf-net. It has twenty-seven optional scalar members, each an int or
 * a string, on tags 1 to 24 and 26 to 28, plus the repeated int list cvs on tag 25. Each optional
 * member keeps a nullable backing field: null means not present, while the public getter returns 0
 * or an empty string instead. The Specified property and the private ShouldSerialize and Reset
 * methods for a member all read or write that one backing field, and that is how the serializer
 * decides whether to write the member. Tags with no matching member go to the extension object, so
 * they survive a read followed by a write.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace table
{
    /// <summary>
    /// Only the tag numbers go on the wire, not the C# names. Changing any ProtoMember number below
    /// makes data already written decode into the wrong member, or into the extension object.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"NewStoryRecord")]
    public class NewStoryRecord : ProtoBuf.IExtensible
    {
        /// <summary>
        /// A new instance has every backing field null and cvs empty. All Specified properties
        /// therefore read false, and serializing the instance straight away writes no fields at
        /// all.
        /// </summary>
        public NewStoryRecord() { }

        /// <summary>
        /// Null here is the only record that the member is absent, because the int getter folds
        /// null into 0.
        /// </summary>
        private int? _record_key;
        /// <summary>
        /// TwosComplement uses plain varint encoding. Small non-negative values take one or two
        /// bytes, but a negative value is sign-extended and always takes ten bytes, unlike ZigZag
        /// encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int record_key
        {
            // Returns 0 both when the field is absent and when 0 was set explicitly, so check
            // record_keySpecified to tell the two cases apart.
            get { return _record_key ?? default(int); }
            // Any assignment, including 0, marks the member present, so the member is written on
            // the next serialize.
            set { _record_key = value; }
        }

        /// <summary>
        /// XmlIgnore and Browsable(false) keep this flag out of XmlSerializer output and out of
        /// designer property grids. The flag is bookkeeping over the backing field, not data of its
        /// own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool record_keySpecified
        {
            // Presence comes only from the backing field, so this property and
            // ShouldSerializerecord_key can never disagree.
            get { return this._record_key != null; }
            // Acts only when the request changes presence. Trace: with the field null, setting
            // true makes 'true == true' hold, and the field takes record_key, which reads 0, so
            // the member is present with 0. With the field at 7, setting false makes 'false ==
            // false' hold, and the field becomes null. With the field at 7, setting true fails the
            // test and 7 is kept; with the field null, setting false does nothing.
            set { if (value == (this._record_key == null)) this._record_key = value ? this.record_key : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method by the pattern ShouldSerialize plus the member
        /// name, and skips tag 1 when it returns false. Renaming the property without also renaming
        /// this method breaks that link.
        /// </summary>
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        /// <summary>
        /// Clears the member through the Specified setter, so the backing field becomes null rather
        /// than 0, and the member stops being written.
        /// </summary>
        private void Resetrecord_key() { record_keySpecified = false; }

        private int? _story_id;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"story_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int story_id
        {
            // A message read from bytes with no tag 2 leaves this field null, so the getter gives
            // 0 and story_idSpecified gives false.
            get { return _story_id ?? default(int); }
            set { _story_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool story_idSpecified
        {
            get { return this._story_id != null; }
            // Setting story_idSpecified to true on a fresh instance does not make up a value; it
            // stores the getter's 0, so tag 2 is then written with 0.
            set { if (value == (this._story_id == null)) this._story_id = value ? this.story_id : (int?)null; }
        }
        private bool ShouldSerializestory_id() { return story_idSpecified; }
        private void Resetstory_id() { story_idSpecified = false; }

        /// <summary>
        /// Each optional int member from here on repeats the record_key scheme under its own tag.
        /// Editing one member's methods affects only that member.
        /// </summary>
        private int? _step_id;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"step_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int step_id
        {
            get { return _step_id ?? default(int); }
            set { _step_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool step_idSpecified
        {
            get { return this._step_id != null; }
            // Example: with _step_id at 3, setting step_idSpecified to false sets the field to
            // null, and a later read of step_id gives 0, not 3, because the old value is
            // discarded.
            set { if (value == (this._step_id == null)) this._step_id = value ? this.step_id : (int?)null; }
        }
        private bool ShouldSerializestep_id() { return step_idSpecified; }
        private void Resetstep_id() { step_idSpecified = false; }

        private int? _next_step_id;
        /// <summary>
        /// Tag 4 is independent of tag 3. Nothing in this class links next_step_id to step_id or
        /// checks that either one matches another record.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"next_step_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int next_step_id
        {
            get { return _next_step_id ?? default(int); }
            set { _next_step_id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool next_step_idSpecified
        {
            get { return this._next_step_id != null; }
            set { if (value == (this._next_step_id == null)) this._next_step_id = value ? this.next_step_id : (int?)null; }
        }
        private bool ShouldSerializenext_step_id() { return next_step_idSpecified; }
        private void Resetnext_step_id() { next_step_idSpecified = false; }

        private int? _model;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int model
        {
            get { return _model ?? default(int); }
            set { _model = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool modelSpecified
        {
            get { return this._model != null; }
            // Setting modelSpecified to true when model is already 5 keeps 5, because this setter
            // never overwrites a value that is present.
            set { if (value == (this._model == null)) this._model = value ? this.model : (int?)null; }
        }
        private bool ShouldSerializemodel() { return modelSpecified; }
        private void Resetmodel() { modelSpecified = false; }

        private string _head_name;
        /// <summary>
        /// DataFormat.Default for a string means length-prefixed UTF-8 bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"head_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_name
        {
            // An absent string reads as empty. An explicitly set empty string is still present and
            // is written as a zero-length field, so head_nameSpecified is the only way to tell the
            // two apart.
            get { return _head_name ?? ""; }
            // Assigning null here clears presence, with the same effect as setting
            // head_nameSpecified to false, because presence is only a null check on this field.
            set { _head_name = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool head_nameSpecified
        {
            get { return this._head_name != null; }
            // For strings, the set-true path stores the getter's empty string, so the member
            // becomes present with length zero.
            set { if (value == (this._head_name == null)) this._head_name = value ? this.head_name : (string)null; }
        }
        /// <summary>
        /// Returns true even for an empty string, so an explicitly set empty head_name is still
        /// written under tag 6.
        /// </summary>
        private bool ShouldSerializehead_name() { return head_nameSpecified; }
        private void Resethead_name() { head_nameSpecified = false; }

        /// <summary>
        /// Tags 7 to 9 are separate optional strings next to head_name on tag 6. The class never
        /// falls back from one to another, so each absent one reads as an empty string, even when
        /// head_name is set.
        /// </summary>
        private string _head_name_ENG;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"head_name_ENG", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_name_ENG
        {
            get { return _head_name_ENG ?? ""; }
            set { _head_name_ENG = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool head_name_ENGSpecified
        {
            get { return this._head_name_ENG != null; }
            set { if (value == (this._head_name_ENG == null)) this._head_name_ENG = value ? this.head_name_ENG : (string)null; }
        }
        private bool ShouldSerializehead_name_ENG() { return head_name_ENGSpecified; }
        private void Resethead_name_ENG() { head_name_ENGSpecified = false; }

        private string _head_name_CHS;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"head_name_CHS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_name_CHS
        {
            get { return _head_name_CHS ?? ""; }
            set { _head_name_CHS = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool head_name_CHSSpecified
        {
            get { return this._head_name_CHS != null; }
            set { if (value == (this._head_name_CHS == null)) this._head_name_CHS = value ? this.head_name_CHS : (string)null; }
        }
        private bool ShouldSerializehead_name_CHS() { return head_name_CHSSpecified; }
        private void Resethead_name_CHS() { head_name_CHSSpecified = false; }

        private string _head_name_CHT;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"head_name_CHT", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string head_name_CHT
        {
            get { return _head_name_CHT ?? ""; }
            set { _head_name_CHT = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool head_name_CHTSpecified
        {
            get { return this._head_name_CHT != null; }
            set { if (value == (this._head_name_CHT == null)) this._head_name_CHT = value ? this.head_name_CHT : (string)null; }
        }
        private bool ShouldSerializehead_name_CHT() { return head_name_CHTSpecified; }
        private void Resethead_name_CHT() { head_name_CHTSpecified = false; }

        private int? _head_pos;
        /// <summary>
        /// Tag 10 carries head_pos as a varint, independent of the head_name strings on tags 6 to
        /// 9.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"head_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int head_pos
        {
            get { return _head_pos ?? default(int); }
            set { _head_pos = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool head_posSpecified
        {
            get { return this._head_pos != null; }
            set { if (value == (this._head_pos == null)) this._head_pos = value ? this.head_pos : (int?)null; }
        }
        private bool ShouldSerializehead_pos() { return head_posSpecified; }
        private void Resethead_pos() { head_posSpecified = false; }

        /// <summary>
        /// msg and its three variants on tags 12 to 14 follow the same string pattern as the
        /// head_name group, and none of them is derived from another.
        /// </summary>
        private string _msg;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg
        {
            get { return _msg ?? ""; }
            set { _msg = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool msgSpecified
        {
            get { return this._msg != null; }
            set { if (value == (this._msg == null)) this._msg = value ? this.msg : (string)null; }
        }
        private bool ShouldSerializemsg() { return msgSpecified; }
        private void Resetmsg() { msgSpecified = false; }

        private string _msg_ENG;
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"msg_ENG", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg_ENG
        {
            get { return _msg_ENG ?? ""; }
            set { _msg_ENG = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool msg_ENGSpecified
        {
            get { return this._msg_ENG != null; }
            set { if (value == (this._msg_ENG == null)) this._msg_ENG = value ? this.msg_ENG : (string)null; }
        }
        private bool ShouldSerializemsg_ENG() { return msg_ENGSpecified; }
        private void Resetmsg_ENG() { msg_ENGSpecified = false; }

        private string _msg_CHS;
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"msg_CHS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg_CHS
        {
            get { return _msg_CHS ?? ""; }
            set { _msg_CHS = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool msg_CHSSpecified
        {
            get { return this._msg_CHS != null; }
            set { if (value == (this._msg_CHS == null)) this._msg_CHS = value ? this.msg_CHS : (string)null; }
        }
        private bool ShouldSerializemsg_CHS() { return msg_CHSSpecified; }
        private void Resetmsg_CHS() { msg_CHSSpecified = false; }

        private string _msg_CHT;
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = @"msg_CHT", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg_CHT
        {
            get { return _msg_CHT ?? ""; }
            set { _msg_CHT = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool msg_CHTSpecified
        {
            get { return this._msg_CHT != null; }
            set { if (value == (this._msg_CHT == null)) this._msg_CHT = value ? this.msg_CHT : (string)null; }
        }
        private bool ShouldSerializemsg_CHT() { return msg_CHTSpecified; }
        private void Resetmsg_CHT() { msg_CHTSpecified = false; }

        private int? _type_print_time;
        /// <summary>
        /// Any int value round-trips. The class adds no range check, and a read gives 0 whenever
        /// tag 15 was absent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = @"type_print_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type_print_time
        {
            get { return _type_print_time ?? default(int); }
            set { _type_print_time = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool type_print_timeSpecified
        {
            get { return this._type_print_time != null; }
            set { if (value == (this._type_print_time == null)) this._type_print_time = value ? this.type_print_time : (int?)null; }
        }
        private bool ShouldSerializetype_print_time() { return type_print_timeSpecified; }
        private void Resettype_print_time() { type_print_timeSpecified = false; }

        private int? _shock_screen;
        /// <summary>
        /// Stored as an int, not a bool, so every integer round-trips unchanged, and the class does
        /// not limit it to 0 and 1.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name = @"shock_screen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shock_screen
        {
            get { return _shock_screen ?? default(int); }
            set { _shock_screen = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool shock_screenSpecified
        {
            get { return this._shock_screen != null; }
            set { if (value == (this._shock_screen == null)) this._shock_screen = value ? this.shock_screen : (int?)null; }
        }
        private bool ShouldSerializeshock_screen() { return shock_screenSpecified; }
        private void Resetshock_screen() { shock_screenSpecified = false; }

        private string _emotion;
        /// <summary>
        /// Tag 17 holds a free-form string. The class does not check its content, and an absent
        /// value reads as an empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name = @"emotion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string emotion
        {
            get { return _emotion ?? ""; }
            set { _emotion = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool emotionSpecified
        {
            get { return this._emotion != null; }
            set { if (value == (this._emotion == null)) this._emotion = value ? this.emotion : (string)null; }
        }
        private bool ShouldSerializeemotion() { return emotionSpecified; }
        private void Resetemotion() { emotionSpecified = false; }

        private int? _scene_bg_in;
        /// <summary>
        /// Tags 18 and 19 are separate members. Setting or clearing one never changes the other's
        /// presence.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name = @"scene_bg_in", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int scene_bg_in
        {
            get { return _scene_bg_in ?? default(int); }
            set { _scene_bg_in = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scene_bg_inSpecified
        {
            get { return this._scene_bg_in != null; }
            set { if (value == (this._scene_bg_in == null)) this._scene_bg_in = value ? this.scene_bg_in : (int?)null; }
        }
        private bool ShouldSerializescene_bg_in() { return scene_bg_inSpecified; }
        private void Resetscene_bg_in() { scene_bg_inSpecified = false; }

        private int? _scene_bg_out;
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name = @"scene_bg_out", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int scene_bg_out
        {
            get { return _scene_bg_out ?? default(int); }
            set { _scene_bg_out = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scene_bg_outSpecified
        {
            get { return this._scene_bg_out != null; }
            set { if (value == (this._scene_bg_out == null)) this._scene_bg_out = value ? this.scene_bg_out : (int?)null; }
        }
        private bool ShouldSerializescene_bg_out() { return scene_bg_outSpecified; }
        private void Resetscene_bg_out() { scene_bg_outSpecified = false; }

        private string _scene;
        /// <summary>
        /// scene and bg on tags 20 and 21 are strings, while scene_bg_in and scene_bg_out are ints,
        /// so their absent defaults differ: an empty string for the first pair and 0 for the
        /// second.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name = @"scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string scene
        {
            get { return _scene ?? ""; }
            set { _scene = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sceneSpecified
        {
            get { return this._scene != null; }
            set { if (value == (this._scene == null)) this._scene = value ? this.scene : (string)null; }
        }
        private bool ShouldSerializescene() { return sceneSpecified; }
        private void Resetscene() { sceneSpecified = false; }

        private string _bg;
        [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name = @"bg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bg
        {
            get { return _bg ?? ""; }
            set { _bg = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bgSpecified
        {
            get { return this._bg != null; }
            set { if (value == (this._bg == null)) this._bg = value ? this.bg : (string)null; }
        }
        private bool ShouldSerializebg() { return bgSpecified; }
        private void Resetbg() { bgSpecified = false; }

        private int? _bg_music;
        /// <summary>
        /// Held as an int, unlike bg on tag 21. The getter gives 0 when tag 22 was absent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name = @"bg_music", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bg_music
        {
            get { return _bg_music ?? default(int); }
            set { _bg_music = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bg_musicSpecified
        {
            get { return this._bg_music != null; }
            set { if (value == (this._bg_music == null)) this._bg_music = value ? this.bg_music : (int?)null; }
        }
        private bool ShouldSerializebg_music() { return bg_musicSpecified; }
        private void Resetbg_music() { bg_musicSpecified = false; }

        private int? _bg_music_type;
        /// <summary>
        /// Tracks presence apart from bg_music, so a message can carry bg_music_type while bg_music
        /// is unset, which then reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name = @"bg_music_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bg_music_type
        {
            get { return _bg_music_type ?? default(int); }
            set { _bg_music_type = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bg_music_typeSpecified
        {
            get { return this._bg_music_type != null; }
            set { if (value == (this._bg_music_type == null)) this._bg_music_type = value ? this.bg_music_type : (int?)null; }
        }
        private bool ShouldSerializebg_music_type() { return bg_music_typeSpecified; }
        private void Resetbg_music_type() { bg_music_typeSpecified = false; }

        private int? _effect_music;
        /// <summary>
        /// Like bg_music, this is an int that reads as 0 when absent; effect_musicSpecified shows
        /// whether a value was actually sent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name = @"effect_music", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effect_music
        {
            get { return _effect_music ?? default(int); }
            set { _effect_music = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool effect_musicSpecified
        {
            get { return this._effect_music != null; }
            set { if (value == (this._effect_music == null)) this._effect_music = value ? this.effect_music : (int?)null; }
        }
        private bool ShouldSerializeeffect_music() { return effect_musicSpecified; }
        private void Reseteffect_music() { effect_musicSpecified = false; }

        /// <summary>
        /// Readonly and getter-only, so the list object is created once per instance and never
        /// replaced, and callers add to or clear it in place. Deserializing into an existing
        /// instance appends to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _cvs = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// There is no IsRequired setting, Specified flag or ShouldSerialize method here. The
        /// element count alone decides what is written, and an empty list writes no bytes for tag
        /// 25.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(25, Name = @"cvs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> cvs
        {
            // Returns the live list held in _cvs, not a copy, so changes made through this
            // reference are what gets serialized.
            get { return _cvs; }
        }

        private int? _click_type;
        /// <summary>
        /// Tag 26 holds a plain int; the class gives 0 no special meaning beyond standing in for
        /// absent on read.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name = @"click_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int click_type
        {
            get { return _click_type ?? default(int); }
            set { _click_type = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool click_typeSpecified
        {
            get { return this._click_type != null; }
            set { if (value == (this._click_type == null)) this._click_type = value ? this.click_type : (int?)null; }
        }
        private bool ShouldSerializeclick_type() { return click_typeSpecified; }
        private void Resetclick_type() { click_typeSpecified = false; }

        private int? _auto_time;
        /// <summary>
        /// auto_time follows the same presence rules. A value of 0 that is set explicitly is
        /// written, while an absent one is not, even though both read back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = false, Name = @"auto_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int auto_time
        {
            get { return _auto_time ?? default(int); }
            set { _auto_time = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool auto_timeSpecified
        {
            get { return this._auto_time != null; }
            set { if (value == (this._auto_time == null)) this._auto_time = value ? this.auto_time : (int?)null; }
        }
        private bool ShouldSerializeauto_time() { return auto_timeSpecified; }
        private void Resetauto_time() { auto_timeSpecified = false; }

        private int? _story_gate;
        /// <summary>
        /// Tags 1 to 28 are all in use, so a new member needs a number above 28. Reusing a number
        /// would decode one member's bytes into another.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = false, Name = @"story_gate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int story_gate
        {
            get { return _story_gate ?? default(int); }
            set { _story_gate = value; }
        }
        
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool story_gateSpecified
        {
            get { return this._story_gate != null; }
            // Trace: after story_gate = 4, setting story_gateSpecified to true changes nothing,
            // and setting it to false nulls the field, so the getter gives 0 and tag 28 is no
            // longer written.
            set { if (value == (this._story_gate == null)) this._story_gate = value ? this.story_gate : (int?)null; }
        }
        private bool ShouldSerializestory_gate() { return story_gateSpecified; }
        private void Resetstory_gate() { story_gateSpecified = false; }
        /// <summary>
        /// Starts null and stays null until GetExtensionObject is called with createIfMissing set
        /// to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Passes the field by reference to protobuf-net's Extensible helper. The helper creates
        /// the extension store lazily when createIfMissing is true, and otherwise returns the
        /// current value, which may be null. Unknown fields kept there are written back on
        /// serialize, so tags this class does not define survive a round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
