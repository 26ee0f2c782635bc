/*
 * Defines protobuf-net message contracts for battle setup data: gameplay entries holding a type
 * string and a raw byte payload, a battle-level list of those entries plus a file string, motion
 * component changes, two PvP colour values, a list of panel names and two invincibility flags.
 * Every optional scalar follows one pattern: a nullable backing field, a public property that
 * substitutes a default when the field is unset, a Specified flag reporting whether a value is
 * present, and ShouldSerialize/Reset methods that protobuf-net consults so unset fields are left
 * off the wire. Each class also keeps an extension object that holds fields it does not declare,
 * so they survive a read-and-write round trip. Repeated fields are getter-only lists that the
 * serializer fills in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using bs;

namespace bs {
	[global::System.Serializable, ProtoContract(Name = @"GamePlay")]
	public class GamePlay : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Null means the field was absent; the getter hides that by returning an empty string, so
		/// use typeSpecified to tell an unset type from an empty one.
		/// </summary>
		private string _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string type
		{
			get { return _type ?? ""; }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get
			{
				return _type != null;
			}
			set
			{
				// Acts only when the request differs from the current state. With _type null,
				// setting true stores this.type, which is "", so the field becomes present and
				// empty. With _type set, setting false nulls it. Setting true on a present value
				// or false on an absent one changes nothing.
				if (value == (_type == null)) _type = value ? this.type : (string)null;
			}
		}
		/// <summary>
		/// protobuf-net calls ShouldSerializeX to skip absent fields when writing and ResetX to
		/// restore the absent state; both defer to the Specified property.
		/// </summary>
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }

		/// <summary>
		/// Holds the raw payload bytes; unlike the string fields, the getter passes null through,
		/// so callers must handle a missing payload themselves.
		/// </summary>
		private byte[] _data;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dataSpecified
		{
			get
			{
				return _data != null;
			}
			set
			{
				// Setting false drops the array reference so the field is not written.
				if (value == (_data == null)) _data = value ? this.data : (byte[])null;
			}
		}

		private bool ShouldSerializedata() { return dataSpecified; }
		private void Resetdata() { dataSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] data
		{
			get
			{
				return _data;
			}
			set { _data = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this to read or create the holder for fields whose numbers this
		/// contract does not declare; with createIfMissing false it returns the current holder
		/// without allocating one.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name = @"BattleGamePlay")]
	public class BattleGamePlay : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Readonly and getter-only, so the list instance is never replaced; deserialization
		/// appends decoded GamePlay entries to it, and merging into an instance that already has
		/// entries adds to them rather than replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<bs.GamePlay> _gameplays = new global::System.Collections.Generic.List<bs.GamePlay>();
		/// <summary>
		/// Tag 2 identifies this field on the wire; renaming the property is harmless, but changing
		/// the number stops existing data from being read into it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"gameplays", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<bs.GamePlay> gameplays
		{
			get { return _gameplays; }
		}

		private string _file;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"file", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string file
		{
			get { return _file ?? ""; }
			set { _file = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fileSpecified
		{
			get
			{
				return _file != null;
			}
			set
			{
				// Same toggle as typeSpecified: turning it on yields an empty string, and turning
				// it off removes the value.
				if (value == (_file == null)) _file = value ? this.file : (string)null;
			}
		}
		private bool ShouldSerializefile() { return fileSpecified; }
		private void Resetfile() { fileSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name = @"MotionComponentModify")]
	public class MotionComponentModify : global::ProtoBuf.IExtensible
	{

		private string _motion_type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"motion_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string motion_type
		{
			get { return _motion_type ?? ""; }
			set { _motion_type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool motion_typeSpecified
		{
			get
			{
				return _motion_type != null;
			}
			set
			{
				if (value == (_motion_type == null)) _motion_type = value ? this.motion_type : (string)null;
			}
		}
		private bool ShouldSerializemotion_type() { return motion_typeSpecified; }
		private void Resetmotion_type() { motion_typeSpecified = false; }

		private string _component_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"component_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string component_type
		{
			get { return _component_type ?? ""; }
			set { _component_type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool component_typeSpecified
		{
			get
			{
				return _component_type != null;
			}
			set
			{
				if (value == (_component_type == null)) _component_type = value ? this.component_type : (string)null;
			}
		}
		private bool ShouldSerializecomponent_type() { return component_typeSpecified; }
		private void Resetcomponent_type() { component_typeSpecified = false; }

		/// <summary>
		/// Null means absent; the getter reports 0 in that case, so a real id of 0 can only be told
		/// apart through reinit_with_data_idSpecified.
		/// </summary>
		private int? _reinit_with_data_id;
		/// <summary>
		/// TwosComplement writes the int as a plain varint. Small non-negative ids take one or two
		/// bytes; for example, 300 encodes as the two bytes 0xAC 0x02. Any negative value is
		/// sign-extended and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reinit_with_data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reinit_with_data_id
		{
			get { return _reinit_with_data_id ?? default(int); }
			set { _reinit_with_data_id = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool reinit_with_data_idSpecified
		{
			get { return _reinit_with_data_id != null; }
			set {
				// Turning the flag on with no value stores 0, the getter's default, and marks the
				// field present; turning it off clears the stored id.
				if (value == (_reinit_with_data_id == null))
					_reinit_with_data_id = value ? this.reinit_with_data_id : (int?)null;
			}
		}
		private bool ShouldSerializereinit_with_data_id() { return reinit_with_data_idSpecified; }
		private void Resetreinit_with_data_id() { reinit_with_data_idSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name = @"PvpSetup")]
	public class PvpSetup : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Both colours share one layout: nullable storage, a getter defaulting to 0, and varint
		/// encoding. A colour explicitly set to 0 stays present because the Specified check looks
		/// at the nullable, not at the value.
		/// </summary>
		private int? _friendly_color;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"friendly_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int friendly_color
		{
			get { return _friendly_color ?? default(int); }
			set { _friendly_color = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool friendly_colorSpecified
		{
			get { return _friendly_color != null; }
			set {
				if (value == (_friendly_color == null))
					_friendly_color = value ? this.friendly_color : (int?)null;
			}
		}
		private bool ShouldSerializefriendly_color() { return friendly_colorSpecified; }
		private void Resetfriendly_color() { friendly_colorSpecified = false; }

		private int? _hostile_color;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"hostile_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hostile_color
		{
			get { return _hostile_color ?? default(int); }
			set { _hostile_color = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool hostile_colorSpecified
		{
			get { return _hostile_color != null; }
			set {
				if (value == (_hostile_color == null))
					_hostile_color = value ? this.hostile_color : (int?)null;
			}
		}
		private bool ShouldSerializehostile_color() { return hostile_colorSpecified; }
		private void Resethostile_color() { hostile_colorSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name = @"PreloadPanels")]
	public class PreloadPanels : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Panel names form a repeated string field with tag 1; an empty list writes nothing, and
		/// each element is encoded as its own tagged entry.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _panels = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(1, Name = @"panels", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> panels
		{
			get { return _panels; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name = @"InvincibleModify")]
	public class InvincibleModify : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// An absent flag reads as false. Setting cast_skillSpecified true on an absent field
		/// stores false and marks it present, so the message then explicitly carries false.
		/// </summary>
		private bool? _cast_skill;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cast_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool cast_skill
		{
			get { return _cast_skill ?? default(bool); }
			set { _cast_skill = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool cast_skillSpecified
		{
			get { return _cast_skill != null; }
			set {
				if (value == (_cast_skill == null))
					_cast_skill = value ? this.cast_skill : (bool?)null;
			}
		}
		private bool ShouldSerializecast_skill() { return cast_skillSpecified; }
		private void Resetcast_skill() { cast_skillSpecified = false; }

		/// <summary>
		/// Independent of cast_skill; each flag keeps its own presence state, so either can be sent
		/// without the other.
		/// </summary>
		private bool? _switch_in;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"switch_in", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool switch_in
		{
			get { return _switch_in ?? default(bool); }
			set { _switch_in = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool switch_inSpecified
		{
			get { return _switch_in != null; }
			set {
				if (value == (_switch_in == null))
					_switch_in = value ? this.switch_in : (bool?)null;
			}
		}
		private bool ShouldSerializeswitch_in() { return switch_inSpecified; }
		private void Resetswitch_in() { switch_inSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}



}
