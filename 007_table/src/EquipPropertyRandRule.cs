/*
 * Holds a table of EquipPropertyRandRuleRecord rows in repeated field 4 and three optional header
 * fields numbered 1 to 3, serialized by protobuf-net. Whether a header is present depends only on
 * whether its backing field is null, and the public getter substitutes "" or 0. protobuf-net
 * consults ShouldSerialize to skip absent headers and calls Reset to clear them. Fields this
 * contract does not know are kept in extensionObject, so they survive a read followed by a write.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace table
{
  [Serializable, ProtoContract(Name="EquipPropertyRandRule")]
  public class EquipPropertyRandRule : IExtensible
  {
    [ProtoMember(1, IsRequired=false, Name="version", DataFormat=DataFormat.Default)]
    public string version
    {
      get
      {
        string local = this._version;
        return (local == null) ? "" : local;
      }
      set
      {
        this._version = value;
      }
    }

    [ProtoMember(2, IsRequired=false, Name="serialize_type", DataFormat=DataFormat.TwosComplement)]
    public uint serialize_type
    {
      // Returns 0 both when the field was never set and when it was set to 0; only
      // serialize_typeSpecified tells these apart.
      get
      {
        uint? local = this._serialize_type;
        return (!local.HasValue ? 0 : local.GetValueOrDefault());
      }
      set
      {
        this._serialize_type = value;
      }
    }

    [ProtoMember(3, IsRequired=false, Name="max_index", DataFormat=DataFormat.TwosComplement)]
    public uint max_index
    {
      get
      {
        uint? local = this._max_index;
        return (!local.HasValue ? 0 : local.GetValueOrDefault());
      }
      set
      {
        this._max_index = value;
      }
    }

    [ProtoMember(4, Name="records", DataFormat=DataFormat.Default)]
    public List<EquipPropertyRandRuleRecord> records
    {
      get
      {
        return this._records;
      }
    }

    [XmlIgnore, Browsable(false)]
    public bool versionSpecified
    {
      get
      {
        return (this._version != null);
      }
      set
      {
        bool flag = value == (this._version == null);
        if (flag)
        {
          this._version = value ? this.version : null;
        }
      }
    }

    [XmlIgnore, Browsable(false)]
    public bool serialize_typeSpecified
    {
      get
      {
        return this._serialize_type.HasValue;
      }
      set
      {
        bool flag = value == !this._serialize_type.HasValue;
        if (flag)
        {
          this._serialize_type = value ? new uint?(this.serialize_type) : null;
        }
      }
    }

    [XmlIgnore, Browsable(false)]
    public bool max_indexSpecified
    {
      get
      {
        return this._max_index.HasValue;
      }
      set
      {
        // Guarded so a redundant call keeps the current value: false on a set field clears it,
        // true on an unset field stores 0, and any other combination does nothing.
        bool flag = value == !this._max_index.HasValue;
        if (flag)
        {
          this._max_index = value ? new uint?(this.max_index) : null;
        }
      }
    }

    private readonly List<EquipPropertyRandRuleRecord> _records = new List<EquipPropertyRandRuleRecord>();
    private string _version;
    private uint? _serialize_type;
    private uint? _max_index;
    private bool ShouldSerializeserialize_type()
    {
      return this.serialize_typeSpecified;
    }

    private void Resetserialize_type()
    {
      this.serialize_typeSpecified = false;
    }

    private bool ShouldSerializeversion()
    {
      return this.versionSpecified;
    }

    private void Resetversion()
    {
      this.versionSpecified = false;
    }

    private bool ShouldSerializemax_index()
    {
      return this.max_indexSpecified;
    }

    private void Resetmax_index()
    {
      this.max_indexSpecified = false;
    }

    private IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this to store or fetch unknown wire fields; with createIfMissing false,
    /// an instance that never received any returns null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
