/*
 * Defines a protobuf-net message with two optional integer keys and a repeated integer list. Each
 * optional key keeps a nullable backing field, so whether it is set is tracked apart from its
 * value. protobuf-net calls the ShouldSerialize and Reset methods to write only the keys that are
 * set and to clear them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;

namespace table
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TransitionRecord")]
	public partial class TransitionRecord : global::ProtoBuf.IExtensible
	{
		
		public TransitionRecord() {}
		
		private int? _record_key;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int record_key
		{
			// An unset key reads as 0, so use record_keySpecified to tell an absent key from a
			// stored 0.
			get { return _record_key ?? default(int); }
			set { _record_key = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool record_keySpecified
		{
			get { return _record_key != null; }
			// Acts only when the requested state differs from the current one: setting true on an
			// unset key stores 0, setting false clears it, and setting true on a set key keeps its
			// value.
			set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
		}
		private bool ShouldSerializerecord_key() { return record_keySpecified; }
		private void Resetrecord_key() { record_keySpecified = false; }
		
		private int? _motion_phase_key;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"motion_phase_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int motion_phase_key
		{
			get { return _motion_phase_key ?? default(int); }
			set { _motion_phase_key = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool motion_phase_keySpecified
		{
			get { return _motion_phase_key != null; }
			set { if (value == (_motion_phase_key == null)) _motion_phase_key = value ? this.motion_phase_key : (int?)null; }
		}
		private bool ShouldSerializemotion_phase_key() { return motion_phase_keySpecified; }
		private void Resetmotion_phase_key() { motion_phase_keySpecified = false; }
		
		/// <summary>
		/// Readonly and never null; since there is no setter, deserialization adds items to this
		/// existing list.
		/// </summary>
		private readonly List<int> _motion_type = new List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"motion_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> motion_type
		{
			get { return _motion_type; }
		}
		
		/// <summary>
		/// Created lazily by GetExtensionObject when createIfMissing is true; holds fields read
		/// that this class does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
