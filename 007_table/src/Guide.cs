/*
 * Defines the protobuf-net message classes for the Guide table. The Guide container carries a
 * version string, two unsigned counters and a list of GuideRecord rows, and GuideStruct is empty.
 * Each GuideRecord row holds 28 numbered fields: ints, strings, two fixed-size floats, and several
 * repeated int and string lists. An eCloseGuide enum names the values used for close_guide.
 * Scalars sit in nullable backing fields whose getters fall back to 0, 0f or "", while Specified
 * flags and ShouldSerialize hooks keep absent fields out of the output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    /// <summary>
    /// Container fields 1 to 4 match the other table containers in number, type and presence
    /// handling.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Guide")]
    public class Guide : IExtensible
    {
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        [ProtoMember(3, IsRequired = false, Name = @"max_index", DataFormat = DataFormat.TwosComplement)]
        public uint max_index
        {
            get { return _max_index ?? default(uint); }
            set { _max_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_indexSpecified
        {
            get { return _max_index != null; }
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        /// <summary>
        /// Never null. Rows read from data are appended to this instance in stream order, so a
        /// row's position in records reflects read order, not its key.
        /// </summary>
        private readonly List<GuideRecord> _records = new List<GuideRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<GuideRecord> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The largest row type in this set. Each scalar uses the nullable-backing and Specified
    /// pattern, and each list is readonly and filled in place.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuideRecord")]
    public class GuideRecord : IExtensible
    {
        /// <summary>
        /// close_guide: 0 keeps the guide panel open for the next step; any other value closes it,
        /// and MASK also puts the collider mask over the screen.
        /// </summary>
        public enum eCloseGuide
        {
            NONE = 0,
            CLOSE = 1,
            MASK = 2,
        }

        /// <summary>
        /// An int key that reads 0 when absent. Nothing here enforces uniqueness or ordering of
        /// keys across rows.
        /// </summary>
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private int? _id;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _step;
        /// <summary>
        /// step and restart_step are independent ints. Nothing in this class checks that
        /// restart_step refers to an existing step or lies in any range.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"step", DataFormat = DataFormat.TwosComplement)]
        public int step
        {
            get { return _step ?? default(int); }
            set { _step = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool stepSpecified
        {
            get { return _step != null; }
            set { if (value == (_step == null)) _step = value ? this.step : (int?)null; }
        }
        private bool ShouldSerializestep() { return stepSpecified; }
        private void Resetstep() { stepSpecified = false; }

        private int? _restart_step;
        [ProtoMember(4, IsRequired = false, Name = @"restart_step", DataFormat = DataFormat.TwosComplement)]
        public int restart_step
        {
            get { return _restart_step ?? default(int); }
            set { _restart_step = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool restart_stepSpecified
        {
            get { return _restart_step != null; }
            set { if (value == (_restart_step == null)) _restart_step = value ? this.restart_step : (int?)null; }
        }
        private bool ShouldSerializerestart_step() { return restart_stepSpecified; }
        private void Resetrestart_step() { restart_stepSpecified = false; }

        private string _guide_ui;
        /// <summary>
        /// Reads as "" when absent. Assigning null clears it, and it is then left out on write.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"guide_ui", DataFormat = DataFormat.Default)]
        public string guide_ui
        {
            get { return _guide_ui ?? ""; }
            set { _guide_ui = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool guide_uiSpecified
        {
            get { return _guide_ui != null; }
            set { if (value == (_guide_ui == null)) _guide_ui = value ? this.guide_ui : (string)null; }
        }
        private bool ShouldSerializeguide_ui() { return guide_uiSpecified; }
        private void Resetguide_ui() { guide_uiSpecified = false; }

        private readonly List<int> _guide_ui_params = new List<int>();
        /// <summary>
        /// Not packed, so each element carries its own tag. The list length is not fixed by this
        /// class and may be zero.
        /// </summary>
        [ProtoMember(6, Name = @"guide_ui_params", DataFormat = DataFormat.TwosComplement)]
        public List<int> guide_ui_params
        {
            get { return _guide_ui_params; }
        }

        private int? _close_guide;
        /// <summary>
        /// Kept as an int, not as eCloseGuide, so any value read from data is accepted. A cast
        /// turns an unnamed value such as 3 into an enum value with no member. An absent field
        /// reads 0, the same as NONE, so only close_guideSpecified shows whether it was written.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"close_guide", DataFormat = DataFormat.TwosComplement)]
        public int close_guide
        {
            get { return _close_guide ?? default(int); }
            set { _close_guide = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool close_guideSpecified
        {
            get { return _close_guide != null; }
            set { if (value == (_close_guide == null)) _close_guide = value ? this.close_guide : (int?)null; }
        }
        private bool ShouldSerializeclose_guide() { return close_guideSpecified; }
        private void Resetclose_guide() { close_guideSpecified = false; }

        private int? _show_step;
        /// <summary>
        /// An absent show_step reads as 0. Setting show_stepSpecified to true stores that 0
        /// explicitly, so it is written.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"show_step", DataFormat = DataFormat.TwosComplement)]
        public int show_step
        {
            get { return _show_step ?? default(int); }
            set { _show_step = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool show_stepSpecified
        {
            get { return _show_step != null; }
            set { if (value == (_show_step == null)) _show_step = value ? this.show_step : (int?)null; }
        }
        private bool ShouldSerializeshow_step() { return show_stepSpecified; }
        private void Resetshow_step() { show_stepSpecified = false; }

        private int? _mirror_guide;
        /// <summary>
        /// A plain int with no range check. Negative values round-trip but take ten bytes each on
        /// the wire.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"mirror_guide", DataFormat = DataFormat.TwosComplement)]
        public int mirror_guide
        {
            get { return _mirror_guide ?? default(int); }
            set { _mirror_guide = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool mirror_guideSpecified
        {
            get { return _mirror_guide != null; }
            set { if (value == (_mirror_guide == null)) _mirror_guide = value ? this.mirror_guide : (int?)null; }
        }
        private bool ShouldSerializemirror_guide() { return mirror_guideSpecified; }
        private void Resetmirror_guide() { mirror_guideSpecified = false; }

        private readonly List<int> _light_area = new List<int>();
        /// <summary>
        /// A repeated int. Its element count is whatever the data holds, and nothing here requires
        /// any particular length.
        /// </summary>
        [ProtoMember(10, Name = @"light_area", DataFormat = DataFormat.TwosComplement)]
        public List<int> light_area
        {
            get { return _light_area; }
        }

        private string _light_anchor;
        /// <summary>
        /// Reads as "" when absent, so an empty anchor and a missing one look the same without
        /// light_anchorSpecified.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"light_anchor", DataFormat = DataFormat.Default)]
        public string light_anchor
        {
            get { return _light_anchor ?? ""; }
            set { _light_anchor = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool light_anchorSpecified
        {
            get { return _light_anchor != null; }
            set { if (value == (_light_anchor == null)) _light_anchor = value ? this.light_anchor : (string)null; }
        }
        private bool ShouldSerializelight_anchor() { return light_anchorSpecified; }
        private void Resetlight_anchor() { light_anchorSpecified = false; }

        private int? _cover_alpha;
        /// <summary>
        /// A plain int with no clamping. Values outside any expected range are stored and returned
        /// unchanged.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"cover_alpha", DataFormat = DataFormat.TwosComplement)]
        public int cover_alpha
        {
            get { return _cover_alpha ?? default(int); }
            set { _cover_alpha = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool cover_alphaSpecified
        {
            get { return _cover_alpha != null; }
            set { if (value == (_cover_alpha == null)) _cover_alpha = value ? this.cover_alpha : (int?)null; }
        }
        private bool ShouldSerializecover_alpha() { return cover_alphaSpecified; }
        private void Resetcover_alpha() { cover_alphaSpecified = false; }

        private readonly List<int> _click_pos = new List<int>();
        /// <summary>
        /// Like light_area, an unpacked repeated int with no length check, so readers indexing into
        /// it must handle short or empty lists.
        /// </summary>
        [ProtoMember(13, Name = @"click_pos", DataFormat = DataFormat.TwosComplement)]
        public List<int> click_pos
        {
            get { return _click_pos; }
        }

        private int? _click_cover;
        /// <summary>
        /// click_cover and dialog_pos are plain ints that read 0 when absent. Their Specified flags
        /// separate "not set" from an explicit 0.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"click_cover", DataFormat = DataFormat.TwosComplement)]
        public int click_cover
        {
            get { return _click_cover ?? default(int); }
            set { _click_cover = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool click_coverSpecified
        {
            get { return _click_cover != null; }
            set { if (value == (_click_cover == null)) _click_cover = value ? this.click_cover : (int?)null; }
        }
        private bool ShouldSerializeclick_cover() { return click_coverSpecified; }
        private void Resetclick_cover() { click_coverSpecified = false; }

        private int? _dialog_pos;
        [ProtoMember(15, IsRequired = false, Name = @"dialog_pos", DataFormat = DataFormat.TwosComplement)]
        public int dialog_pos
        {
            get { return _dialog_pos ?? default(int); }
            set { _dialog_pos = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool dialog_posSpecified
        {
            get { return _dialog_pos != null; }
            set { if (value == (_dialog_pos == null)) _dialog_pos = value ? this.dialog_pos : (int?)null; }
        }
        private bool ShouldSerializedialog_pos() { return dialog_posSpecified; }
        private void Resetdialog_pos() { dialog_posSpecified = false; }

        private string _dialogue_text;
        /// <summary>
        /// dialogue_text and dialogue_title read as "" when unset. Assigning null makes them
        /// absent, so they are then skipped when writing.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"dialogue_text", DataFormat = DataFormat.Default)]
        public string dialogue_text
        {
            get { return _dialogue_text ?? ""; }
            set { _dialogue_text = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool dialogue_textSpecified
        {
            get { return _dialogue_text != null; }
            set { if (value == (_dialogue_text == null)) _dialogue_text = value ? this.dialogue_text : (string)null; }
        }
        private bool ShouldSerializedialogue_text() { return dialogue_textSpecified; }
        private void Resetdialogue_text() { dialogue_textSpecified = false; }

        private string _dialogue_title;
        [ProtoMember(17, IsRequired = false, Name = @"dialogue_title", DataFormat = DataFormat.Default)]
        public string dialogue_title
        {
            get { return _dialogue_title ?? ""; }
            set { _dialogue_title = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool dialogue_titleSpecified
        {
            get { return _dialogue_title != null; }
            set { if (value == (_dialogue_title == null)) _dialogue_title = value ? this.dialogue_title : (string)null; }
        }
        private bool ShouldSerializedialogue_title() { return dialogue_titleSpecified; }
        private void Resetdialogue_title() { dialogue_titleSpecified = false; }

        private string _hyper_link;
        /// <summary>
        /// Stored and returned as raw text. This class does not parse or check its contents.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"hyper_link", DataFormat = DataFormat.Default)]
        public string hyper_link
        {
            get { return _hyper_link ?? ""; }
            set { _hyper_link = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hyper_linkSpecified
        {
            get { return _hyper_link != null; }
            set { if (value == (_hyper_link == null)) _hyper_link = value ? this.hyper_link : (string)null; }
        }
        private bool ShouldSerializehyper_link() { return hyper_linkSpecified; }
        private void Resethyper_link() { hyper_linkSpecified = false; }

        private string _op_in_guide;
        /// <summary>
        /// op_in_guide and op_after_guide are plain strings with the usual "" default. They are
        /// independent fields with no link enforced between them.
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = @"op_in_guide", DataFormat = DataFormat.Default)]
        public string op_in_guide
        {
            get { return _op_in_guide ?? ""; }
            set { _op_in_guide = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool op_in_guideSpecified
        {
            get { return _op_in_guide != null; }
            set { if (value == (_op_in_guide == null)) _op_in_guide = value ? this.op_in_guide : (string)null; }
        }
        private bool ShouldSerializeop_in_guide() { return op_in_guideSpecified; }
        private void Resetop_in_guide() { op_in_guideSpecified = false; }

        private string _op_after_guide;
        [ProtoMember(20, IsRequired = false, Name = @"op_after_guide", DataFormat = DataFormat.Default)]
        public string op_after_guide
        {
            get { return _op_after_guide ?? ""; }
            set { _op_after_guide = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool op_after_guideSpecified
        {
            get { return _op_after_guide != null; }
            set { if (value == (_op_after_guide == null)) _op_after_guide = value ? this.op_after_guide : (string)null; }
        }
        private bool ShouldSerializeop_after_guide() { return op_after_guideSpecified; }
        private void Resetop_after_guide() { op_after_guideSpecified = false; }

        private readonly List<int> _delay_time = new List<int>();
        /// <summary>
        /// Repeated int values keep their order. Duplicates and negatives are kept as read.
        /// </summary>
        [ProtoMember(21, Name = @"delay_time", DataFormat = DataFormat.TwosComplement)]
        public List<int> delay_time
        {
            get { return _delay_time; }
        }

        private string _fx;
        /// <summary>
        /// Reads as "" when absent. A null assignment clears it.
        /// </summary>
        [ProtoMember(22, IsRequired = false, Name = @"fx", DataFormat = DataFormat.Default)]
        public string fx
        {
            get { return _fx ?? ""; }
            set { _fx = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool fxSpecified
        {
            get { return _fx != null; }
            set { if (value == (_fx == null)) _fx = value ? this.fx : (string)null; }
        }
        private bool ShouldSerializefx() { return fxSpecified; }
        private void Resetfx() { fxSpecified = false; }

        /// <summary>
        /// Nullable so an absent lifetime can be told apart from 0f, which a plain float could not
        /// express.
        /// </summary>
        private float? _fx_life_time;
        /// <summary>
        /// FixedSize matches protobuf's float wire type, so every stored value takes exactly four
        /// bytes, and NaN and infinities round-trip as written.
        /// </summary>
        [ProtoMember(23, IsRequired = false, Name = @"fx_life_time", DataFormat = DataFormat.FixedSize)]
        public float fx_life_time
        {
            get { return _fx_life_time ?? default(float); }
            set { _fx_life_time = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool fx_life_timeSpecified
        {
            get { return _fx_life_time != null; }
            // Setting true on an absent lifetime stores 0f and marks it present. Setting false on
            // a stored 2.5f discards it, and the getter then returns 0f.
            set { if (value == (_fx_life_time == null)) _fx_life_time = value ? this.fx_life_time : (float?)null; }
        }
        private bool ShouldSerializefx_life_time() { return fx_life_timeSpecified; }
        private void Resetfx_life_time() { fx_life_timeSpecified = false; }

        private readonly List<string> _wait_for_panels = new List<string>();
        /// <summary>
        /// Repeated string written one length-delimited element per entry. Order and duplicates are
        /// kept as read.
        /// </summary>
        [ProtoMember(24, Name = @"wait_for_panels", DataFormat = DataFormat.Default)]
        public List<string> wait_for_panels
        {
            get { return _wait_for_panels; }
        }

        private float? _wait_timeout;
        /// <summary>
        /// Same shape as fx_life_time: a nullable float written as four fixed bytes. An unset
        /// timeout reads 0f and is not written.
        /// </summary>
        [ProtoMember(25, IsRequired = false, Name = @"wait_timeout", DataFormat = DataFormat.FixedSize)]
        public float wait_timeout
        {
            get { return _wait_timeout ?? default(float); }
            set { _wait_timeout = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool wait_timeoutSpecified
        {
            get { return _wait_timeout != null; }
            set { if (value == (_wait_timeout == null)) _wait_timeout = value ? this.wait_timeout : (float?)null; }
        }
        private bool ShouldSerializewait_timeout() { return wait_timeoutSpecified; }
        private void Resetwait_timeout() { wait_timeoutSpecified = false; }

        private int? _special_jump;
        /// <summary>
        /// A plain int that reads 0 when absent. Negative values are stored but cost ten bytes each
        /// under TwosComplement.
        /// </summary>
        [ProtoMember(26, IsRequired = false, Name = @"special_jump", DataFormat = DataFormat.TwosComplement)]
        public int special_jump
        {
            get { return _special_jump ?? default(int); }
            set { _special_jump = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool special_jumpSpecified
        {
            get { return _special_jump != null; }
            set { if (value == (_special_jump == null)) _special_jump = value ? this.special_jump : (int?)null; }
        }
        private bool ShouldSerializespecial_jump() { return special_jumpSpecified; }
        private void Resetspecial_jump() { special_jumpSpecified = false; }

        private readonly List<string> _keep_closing_panels = new List<string>();
        /// <summary>
        /// Never null, and an empty list writes nothing, so absent and empty look the same after a
        /// round trip.
        /// </summary>
        [ProtoMember(27, Name = @"keep_closing_panels", DataFormat = DataFormat.Default)]
        public List<string> keep_closing_panels
        {
            get { return _keep_closing_panels; }
        }

        private readonly List<int> _gesture_direction = new List<int>();
        /// <summary>
        /// An unpacked repeated int with no length or value check. Each element is written with its
        /// own tag.
        /// </summary>
        [ProtoMember(28, Name = @"gesture_direction", DataFormat = DataFormat.TwosComplement)]
        public List<int> gesture_direction
        {
            get { return _gesture_direction; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Each GuideRecord keeps its own slot for undeclared field numbers, so newer fields in
        /// stored rows survive being read and written again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so everything read into it goes to the extension object, and that is all
    /// it writes back.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GuideStruct")]
    public class GuideStruct : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
