/*
 * Defines a protobuf-net message with three optional fields: guid, progress and battlefield_id,
 * tagged 1 to 3. Each field keeps a nullable backing value, so the serializer can tell "never set"
 * from "set to the default". The matching Specified, ShouldSerialize and Reset members all read or
 * clear that same nullable. Unknown tags met while reading are kept in extensionObject through
 * IExtensible, so they can be written back out.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_BattleLoadingProgress")]
  public class MSG_CSC_BattleLoadingProgress : global::ProtoBuf.IExtensible
  {
    private ulong? _guid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong guid
    {
      get { return _guid ?? default(ulong); }
      set { _guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guidSpecified
    {
      get { return _guid != null; }
      // Acts only when the flag would change. Setting true on an unset field stores the getter's
      // fallback (0 here), and setting false clears it. Repeating the current state does nothing.
      set { if (value == (_guid == null))_guid = value ? guid : (ulong?)null; }
    }
    private bool ShouldSerializeguid() { return guidSpecified; }
    private void Resetguid() { guidSpecified = false; }
    private float? _progress;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float progress
    {
      get { return _progress ?? default(float); }
      set { _progress = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool progressSpecified
    {
      get { return _progress != null; }
      set { if (value == (_progress == null))_progress = value ? progress : (float?)null; }
    }
    private bool ShouldSerializeprogress() { return progressSpecified; }
    private void Resetprogress() { progressSpecified = false; }
    private int? _battlefield_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // An unset battlefield_id reads as -1, not 0, so callers cannot tell unset from an explicit
      // -1 without checking battlefield_idSpecified.
      get { return _battlefield_id ?? -1; }
      set { _battlefield_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool battlefield_idSpecified
    {
      get { return _battlefield_id != null; }
      set { if (value == (_battlefield_id == null))_battlefield_id = value ? battlefield_id : (int?)null; }
    }
    private bool ShouldSerializebattlefield_id() { return battlefield_idSpecified; }
    private void Resetbattlefield_id() { battlefield_idSpecified = false; }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
