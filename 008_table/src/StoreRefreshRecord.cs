/*
 * Defines a protobuf-net message holding five optional 32-bit integers under field numbers 1 to 5.
 * Each value sits in a nullable backing field, so "never set" stays distinct from "set to zero".
 * The matching Specified flag, ShouldSerialize and Reset members follow protobuf-net's naming
 * conventions, so the serializer writes only the fields that are set and can clear them. An
 * extension object keeps any fields the contract does not declare.
 */
namespace table
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	using DataFormat = ProtoBuf.DataFormat;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoreRefreshRecord")]
	public class StoreRefreshRecord : global::ProtoBuf.IExtensible
	{
		public StoreRefreshRecord() {}

		/// <summary>
		/// Null means the field was absent from the parsed data or never assigned, and the public
		/// getter hides this by returning 0.
		/// </summary>
		private int? _record_key;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative value takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int record_key
		{
			get { return _record_key ?? default(int); }
			set { _record_key = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool record_keySpecified
		{
			get { return _record_key != null; }
			// State changes only when the requested flag differs from the current one. True on an
			// unset field stores 0, the getter's default, and false on a set field clears it. True
			// on a field already holding 7 leaves the 7 in place.
			set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
		}
		/// <summary>
		/// protobuf-net calls this to skip field 1 when it is unset, so a record with only times
		/// assigned writes a single field.
		/// </summary>
		private bool ShouldSerializerecord_key() { return record_keySpecified; }
		/// <summary>
		/// Clearing the flag nulls the backing value, so the getter falls back to 0.
		/// </summary>
		private void Resetrecord_key() { record_keySpecified = false; }

		private int? _times;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int times
		{
			get { return _times ?? default(int); }
			set { _times = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timesSpecified
		{
			get { return _times != null; }
			set { if (value == (_times == null)) _times = value ? this.times : (int?)null; }
		}
		private bool ShouldSerializetimes() { return timesSpecified; }
		private void Resettimes() { timesSpecified = false; }

		private int? _cost_island;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost_island", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cost_island
		{
			get { return _cost_island ?? default(int); }
			set { _cost_island = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool cost_islandSpecified
		{
			get { return _cost_island != null; }
			set { if (value == (_cost_island == null)) _cost_island = value ? this.cost_island : (int?)null; }
		}
		private bool ShouldSerializecost_island() { return cost_islandSpecified; }
		private void Resetcost_island() { cost_islandSpecified = false; }

		private int? _cost_3v3;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost_3v3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cost_3v3
		{
			get { return _cost_3v3 ?? default(int); }
			set { _cost_3v3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool cost_3v3Specified
		{
			get { return _cost_3v3 != null; }
			set { if (value == (_cost_3v3 == null)) _cost_3v3 = value ? this.cost_3v3 : (int?)null; }
		}
		private bool ShouldSerializecost_3v3() { return cost_3v3Specified; }
		private void Resetcost_3v3() { cost_3v3Specified = false; }

		private int? _cost_home;
		/// <summary>
		/// Assigning 0 still marks the field as specified and writes it, unlike leaving it unset.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cost_home", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cost_home
		{
			get { return _cost_home ?? default(int); }
			set { _cost_home = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool cost_homeSpecified
		{
			get { return _cost_home != null; }
			set { if (value == (_cost_home == null)) _cost_home = value ? this.cost_home : (int?)null; }
		}
		private bool ShouldSerializecost_home() { return cost_homeSpecified; }
		private void Resetcost_home() { cost_homeSpecified = false; }

		/// <summary>
		/// Holds unknown fields read during deserialization so they can be written back out.
		/// Extensible.GetExtensionObject creates it only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
