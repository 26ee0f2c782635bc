/*
 * Defines a protobuf-net message with seven optional integer fields: record key, package id, index
 * in package, award type, award id, award count and display flag. Each field is stored as a
 * nullable int, so a field that was never set is kept apart from one set to zero. Getters return 0
 * when a field is absent, and any setter call marks the field present. The Specified flags and the
 * ShouldSerialize and Reset methods let serializers and designers check, skip or clear each field.
 * The extension object keeps wire data that matches none of the seven fields.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace table
{
  [Serializable, ProtoContract(Name="DrawPkgRecord")]
  public class DrawPkgRecord : IExtensible
  {
    /// <summary>
    /// Null means the field was absent when read or has been reset; an explicit 0 is stored as a
    /// present value.
    /// </summary>
    private int? _record_key;

    /// <summary>
    /// TwosComplement writes a plain varint, so any negative value takes ten bytes on the wire.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="record_key", DataFormat=DataFormat.TwosComplement)]
    public int record_key
    {
      // Absent reads as 0, so only record_keySpecified tells an unset field from a real zero.
      get { return this._record_key ?? 0; }
      set { this._record_key = new int?(value); }
    }

    [XmlIgnore, Browsable(false)]
    public bool record_keySpecified
    {
      get { return this._record_key != null; }
      // Acts only when the requested state differs from the current one. Setting true on a null
      // field stores the getter's 0, so the field becomes present with value 0. Setting true on a
      // field holding 5 keeps 5. Setting false clears it to null.
      set { if (value == (this._record_key == null)) this._record_key = value ? this.record_key : (int?)null; }
    }

    /// <summary>
    /// protobuf-net calls this by naming convention and leaves the field out of the output when it
    /// returns false.
    /// </summary>
    private bool ShouldSerializerecord_key() { return this.record_keySpecified; }
    /// <summary>
    /// Clears the field through the Specified setter, so the next read returns 0 again.
    /// </summary>
    private void Resetrecord_key() { this.record_keySpecified = false; }

    /// <summary>
    /// The remaining six fields repeat the record_key pattern, with field numbers 2 to 7 in
    /// declaration order.
    /// </summary>
    private int? _pkg_id;
    [ProtoMember(2, IsRequired=false, Name="pkg_id", DataFormat=DataFormat.TwosComplement)]
    public int pkg_id
    {
      get { return this._pkg_id ?? 0; }
      set { this._pkg_id = new int?(value); }
    }
    [XmlIgnore, Browsable(false)]
    public bool pkg_idSpecified
    {
      get { return this._pkg_id != null; }
      set { if (value == (this._pkg_id == null)) this._pkg_id = value ? this.pkg_id : (int?)null; }
    }
    private bool ShouldSerializepkg_id() { return this.pkg_idSpecified; }
    private void Resetpkg_id() { this.pkg_idSpecified = false; }

    private int? _index_in_pkg;
    [ProtoMember(3, IsRequired=false, Name="index_in_pkg", DataFormat=DataFormat.TwosComplement)]
    public int index_in_pkg
    {
      get { return this._index_in_pkg ?? 0; }
      set { this._index_in_pkg = new int?(value); }
    }
    [XmlIgnore, Browsable(false)]
    public bool index_in_pkgSpecified
    {
      get { return this._index_in_pkg != null; }
      set { if (value == (this._index_in_pkg == null)) this._index_in_pkg = value ? this.index_in_pkg : (int?)null; }
    }
    private bool ShouldSerializeindex_in_pkg() { return this.index_in_pkgSpecified; }
    private void Resetindex_in_pkg() { this.index_in_pkgSpecified = false; }

    private int? _award_type;
    [ProtoMember(4, IsRequired=false, Name="award_type", DataFormat=DataFormat.TwosComplement)]
    public int award_type
    {
      get { return this._award_type ?? 0; }
      set { this._award_type = new int?(value); }
    }
    [XmlIgnore, Browsable(false)]
    public bool award_typeSpecified
    {
      get { return this._award_type != null; }
      set { if (value == (this._award_type == null)) this._award_type = value ? this.award_type : (int?)null; }
    }
    private bool ShouldSerializeaward_type() { return this.award_typeSpecified; }
    private void Resetaward_type() { this.award_typeSpecified = false; }

    private int? _award_id;
    [ProtoMember(5, IsRequired=false, Name="award_id", DataFormat=DataFormat.TwosComplement)]
    public int award_id
    {
      get { return this._award_id ?? 0; }
      set { this._award_id = new int?(value); }
    }
    [XmlIgnore, Browsable(false)]
    public bool award_idSpecified
    {
      get { return this._award_id != null; }
      set { if (value == (this._award_id == null)) this._award_id = value ? this.award_id : (int?)null; }
    }
    private bool ShouldSerializeaward_id() { return this.award_idSpecified; }
    private void Resetaward_id() { this.award_idSpecified = false; }

    private int? _award_cnt;
    [ProtoMember(6, IsRequired=false, Name="award_cnt", DataFormat=DataFormat.TwosComplement)]
    public int award_cnt
    {
      get { return this._award_cnt ?? 0; }
      set { this._award_cnt = new int?(value); }
    }
    [XmlIgnore, Browsable(false)]
    public bool award_cntSpecified
    {
      get { return this._award_cnt != null; }
      set { if (value == (this._award_cnt == null)) this._award_cnt = value ? this.award_cnt : (int?)null; }
    }
    private bool ShouldSerializeaward_cnt() { return this.award_cntSpecified; }
    private void Resetaward_cnt() { this.award_cntSpecified = false; }

    /// <summary>
    /// Stored as an int like the other fields rather than a bool, so any integer round-trips
    /// unchanged.
    /// </summary>
    private int? _isdisplay;
    [ProtoMember(7, IsRequired=false, Name="isdisplay", DataFormat=DataFormat.TwosComplement)]
    public int isdisplay
    {
      get { return this._isdisplay ?? 0; }
      set { this._isdisplay = new int?(value); }
    }
    [XmlIgnore, Browsable(false)]
    public bool isdisplaySpecified
    {
      get { return this._isdisplay != null; }
      set { if (value == (this._isdisplay == null)) this._isdisplay = value ? this.isdisplay : (int?)null; }
    }
    private bool ShouldSerializeisdisplay() { return this.isdisplaySpecified; }
    private void Resetisdisplay() { this.isdisplaySpecified = false; }
    private IExtension extensionObject;
    /// <summary>
    /// Storage is created on demand only when createIfMissing is true, and the same extension
    /// object is reused after that.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
