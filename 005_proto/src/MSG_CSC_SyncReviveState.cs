/*
 * Defines a protobuf-net message with a required svr_time float (tag 1) and optional player_guid,
 * revive_state and battlefield_id (tags 2 to 4). Each optional field pairs a nullable backing
 * value with a Specified property. protobuf-net calls ShouldSerializeX to skip unset fields and
 * ResetX to clear them. The getters hide the null: player_guid and revive_state read as 0 when
 * unset, and battlefield_id reads as -1.
 */
namespace proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MSG_CSC_SyncReviveState")]
  public class MSG_CSC_SyncReviveState : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Non-nullable and without ShouldSerialize, so it is written on every serialization, even when
    /// left at 0.
    /// </summary>
    private float _svr_time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"svr_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float svr_time
    {
      get { return _svr_time; }
      set { _svr_time = value; }
    }

    private ulong? _player_guid;
    /// <summary>
    /// TwosComplement writes the ulong as a plain varint, so small values take few bytes and the
    /// largest take ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong player_guid
    {
      get { return _player_guid ?? default(ulong); }
      set { _player_guid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool player_guidSpecified
    {
      get { return _player_guid != null; }
      set { if (value == (_player_guid == null))_player_guid = value ? player_guid : (ulong?)null; }
    }
    private bool ShouldSerializeplayer_guid() { return player_guidSpecified; }
    private void Resetplayer_guid() { player_guidSpecified = false; }
    private int? _revive_state;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"revive_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int revive_state
    {
      get { return _revive_state ?? default(int); }
      set { _revive_state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool revive_stateSpecified
    {
      get { return _revive_state != null; }
      // Turning the flag on stores the current getter value, which is 0 for an unset field, so
      // that 0 is then sent explicitly.
      set { if (value == (_revive_state == null))_revive_state = value ? revive_state : (int?)null; }
    }
    private bool ShouldSerializerevive_state() { return revive_stateSpecified; }
    private void Resetrevive_state() { revive_stateSpecified = false; }
    private int? _battlefield_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battlefield_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battlefield_id
    {
      // This -1 fallback differs from the 0 used by player_guid and revive_state, so check
      // battlefield_idSpecified before trusting the value.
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
