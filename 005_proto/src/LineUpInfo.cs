/*
 * Defines the protobuf-net message contracts for a lineup. LineUpInfo holds an optional unsigned
 * index, repeated hero positions (tag 2) and repeated home totem entries (tag 3). Each
 * LineUpPosInfo holds an optional signed hero index and repeated equipment indexes. Optional
 * scalars sit in nullable fields, so an unset value reads as 0 but is not written out. Repeated
 * fields are fixed list instances that are filled in place.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;

namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="LineUpInfo")]
  public class LineUpInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means never set or reset. The public getter maps null to 0, so only
    /// lineup_indexSpecified can tell an explicit 0 from an absent field.
    /// </summary>
    private uint? _lineup_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lineup_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lineup_index
    {
      get { return _lineup_index ?? default(uint); }
      set { _lineup_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lineup_indexSpecified
    {
      get { return _lineup_index != null; }
      // Acts only when the requested flag differs from current presence. Setting true on an unset
      // field stores 0, the getter's default, and setting false on a set field clears it. Any
      // other call changes nothing.
      set { if (value == (_lineup_index == null)) _lineup_index = value ? this.lineup_index : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net finds these through its ShouldSerialize/Reset naming pattern, so an unset index
    /// is left out of the output.
    /// </summary>
    private bool ShouldSerializelineup_index() { return lineup_indexSpecified; }
    private void Resetlineup_index() { lineup_indexSpecified = false; }

    /// <summary>
    /// Readonly and getter-only, so the list reference is never replaced. Callers add items to this
    /// instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LineUpPosInfo> _heros = new global::System.Collections.Generic.List<LineUpPosInfo>();
    [global::ProtoBuf.ProtoMember(2, Name="heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LineUpPosInfo> heros
    {
      get { return _heros; }
    }
  
    private readonly global::System.Collections.Generic.List<LineUpHomeTotemInfo> _home_totems = new global::System.Collections.Generic.List<LineUpHomeTotemInfo>();
    [global::ProtoBuf.ProtoMember(3, Name="home_totems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LineUpHomeTotemInfo> home_totems
    {
      get { return _home_totems; }
    }
  
    /// <summary>
    /// Created on demand by Extensible.GetExtensionObject when createIfMissing is true. It keeps
    /// fields whose tags this contract does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="LineUpPosInfo")]
  public class LineUpPosInfo : global::ProtoBuf.IExtensible
  {
    private int? _hero_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="hero_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hero_index
    {
      get { return _hero_index ?? default(int); }
      set { _hero_index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hero_indexSpecified
    {
      get { return _hero_index != null; }
      // Follows the same presence rule as lineup_indexSpecified: setting true on an unset index
      // stores 0.
      set { if (value == (_hero_index == null)) _hero_index = value ? this.hero_index : (int?)null; }
    }
    private bool ShouldSerializehero_index() { return hero_indexSpecified; }
    private void Resethero_index() { hero_indexSpecified = false; }

    private readonly global::System.Collections.Generic.List<int> _equip_index = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Each element is written as a plain varint under tag 2, so a negative index takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name="equip_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> equip_index
    {
      get { return _equip_index; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
