/*
 * Describes one row of this table with a single optional integer key in protobuf field 1. An unset
 * key reads as 0, and record_keySpecified with the ShouldSerialize/Reset pair decides whether
 * protobuf-net writes it.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace table
{
  [Serializable, ProtoContract(Name="EquipPropertyRandRuleRecord")]
  public class EquipPropertyRandRuleRecord : IExtensible
  {
    /// <summary>
    /// TwosComplement encodes the int as a plain varint, so a negative key takes ten bytes on the
    /// wire.
    /// </summary>
    [ProtoMemberAttribute(1, IsRequired = false, Name="record_key", DataFormat = DataFormat.TwosComplement)]
    public int record_key
    {
      get
      {
        int? num = this._record_key;
        return (num == null ? 0 : num.GetValueOrDefault());
      }
      set
      {
        _record_key = value;
      }
    }

    [XmlIgnore, Browsable(false)]
    public bool record_keySpecified
    {
      get
      {
        return this._record_key != null;
      }
      set
      {
        bool flag = value == (this._record_key == null);
        if (flag)
        {
          this._record_key = (value ? record_key : (int?) null);
        }
      }
    }
    private bool ShouldSerializerecord_key()
    {
      return record_keySpecified;
    }

    private void Resetrecord_key()
    {
      record_keySpecified = false;
    }
    private int? _record_key;

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
