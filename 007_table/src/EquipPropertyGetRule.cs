/*
 * Carries one table: optional version, serialize_type and max_index headers plus a repeated list
 * of EquipPropertyGetRuleRecord rows, bound to protobuf fields 1 to 4 through protobuf-net. Each
 * header lives in a nullable backing field, so an unset value differs from one set to its default.
 * Getters return "" or 0 when a header is unset. The Specified properties and the private
 * ShouldSerialize and Reset methods let the serializer write only the headers that are present.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace table
{
  [Serializable, ProtoContract(Name="EquipPropertyGetRule")]
  public class EquipPropertyGetRule : IExtensible
  {
    [ProtoMember(1, IsRequired=false, Name="version", DataFormat=DataFormat.Default)]
    public string version
    {
      // Reading an unset version yields an empty string, so callers cannot tell absent from empty
      // here; versionSpecified does that.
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
    public List<EquipPropertyGetRuleRecord> records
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
        // The assignment runs only when it changes presence, as true on a null field or false on a
        // non-null one. Setting true on an unset field stores the getter's fallback, so after
        // versionSpecified = true an absent version becomes "" and is written.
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
        bool flag = value == !this._max_index.HasValue;
        if (flag)
        {
          this._max_index = value ? new uint?(this.max_index) : null;
        }
      }
    }

    /// <summary>
    /// Readonly and never null, with no property setter, so protobuf-net appends decoded records to
    /// this same list.
    /// </summary>
    private readonly List<EquipPropertyGetRuleRecord> _records = new List<EquipPropertyGetRuleRecord>();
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
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
