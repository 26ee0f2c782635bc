/*
 * Defines a protobuf-net message with repeated scenes and awards, three optional flags, an
 * optional integer, and a nested message that pairs an optional index with its own award list.
 * Each optional scalar is stored in a nullable field, so an unset value can be told apart from
 * zero or false. The matching Specified property and ShouldSerialize method make protobuf-net
 * write that field only when it has been set. Lists are created with the object and have no
 * setters. The wire field numbers, not the order of declaration, fix the encoding.
 */
namespace proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleInitData")]
  public class BattleInitData : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This is field number 2 even though it is declared first. Because there is no setter,
    /// deserialization and callers add to this instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleSceneData> _scenes = new global::System.Collections.Generic.List<BattleSceneData>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"scenes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleSceneData> scenes {
      get { return _scenes; }
    }

    /// <summary>
    /// Null means the field is absent from the message. The getter then reports 0, so check
    /// scene_group_idSpecified to tell unset apart from an explicit 0.
    /// </summary>
    private int? _scene_group_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"scene_group_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int scene_group_id {
      get { return _scene_group_id ?? default(int); }
      set { _scene_group_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool scene_group_idSpecified {
      get { return _scene_group_id != null; }
      // The setter acts only when the requested state differs from the current one. Setting true
      // on an unset field stores the getter's value, 0, so 0 will then be written. Setting false
      // clears the field to null. Setting true when a value is already stored keeps that number.
      set { if (value == (_scene_group_id == null)) _scene_group_id = value ? this.scene_group_id : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its name and uses it to skip writing field 1 while the
    /// value is unset.
    /// </summary>
    private bool ShouldSerializescene_group_id() { return scene_group_idSpecified; }
    /// <summary>
    /// Clearing through the Specified setter returns the field to null, not to 0.
    /// </summary>
    private void Resetscene_group_id() { scene_group_idSpecified = false; }

    /// <summary>
    /// This follows the same nullable pattern: unset reads as false, and can_delegateSpecified
    /// separates that from an explicit false.
    /// </summary>
    private bool? _can_delegate;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"can_delegate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_delegate {
      get { return _can_delegate ?? default(bool); }
      set { _can_delegate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool can_delegateSpecified {
      get { return _can_delegate != null; }
      // When _can_delegate is null, setting this to true stores false, which is then written as an
      // explicit false.
      set { if (value == (_can_delegate == null)) _can_delegate = value ? this.can_delegate : (bool?)null; }
    }
    private bool ShouldSerializecan_delegate() { return can_delegateSpecified; }
    private void Resetcan_delegate() { can_delegateSpecified = false; }

    private bool? _need_story;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"need_story", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool need_story {
      get { return _need_story ?? default(bool); }
      set { _need_story = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool need_storySpecified {
      get { return _need_story != null; }
      set { if (value == (_need_story == null)) _need_story = value ? this.need_story : (bool?)null; }
    }
    private bool ShouldSerializeneed_story() { return need_storySpecified; }
    private void Resetneed_story() { need_storySpecified = false; }

    private bool? _can_stop_delegate;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"can_stop_delegate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool can_stop_delegate {
      get { return _can_stop_delegate ?? default(bool); }
      set { _can_stop_delegate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool can_stop_delegateSpecified {
      get { return _can_stop_delegate != null; }
      set { if (value == (_can_stop_delegate == null)) _can_stop_delegate = value ? this.can_stop_delegate : (bool?)null; }
    }
    private bool ShouldSerializecan_stop_delegate() { return can_stop_delegateSpecified; }
    private void Resetcan_stop_delegate() { can_stop_delegateSpecified = false; }

    /// <summary>
    /// Field 6 is kept separate from the awards held inside each FakeAwardList entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleAward> _awards = new global::System.Collections.Generic.List<BattleAward>();
    [global::ProtoBuf.ProtoMember(6, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleAward> awards {
      get { return _awards; }
    }
  
    /// <summary>
    /// Field 7 holds repeated nested messages, and each entry carries its own index and award list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleInitData.FakeAwardList> _all_fake_award_list = new global::System.Collections.Generic.List<BattleInitData.FakeAwardList>();
    [global::ProtoBuf.ProtoMember(7, Name=@"all_fake_award_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleInitData.FakeAwardList> all_fake_award_list {
      get { return _all_fake_award_list; }
    }
  
    /// <summary>
    /// This holds fields read from the wire that no member here maps to. It is created only when
    /// createIfMissing is true, so those fields can be written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FakeAwardList")]
    public class FakeAwardList : global::ProtoBuf.IExtensible {
      private readonly global::System.Collections.Generic.List<BattleAward> _awards = new global::System.Collections.Generic.List<BattleAward>();
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<BattleAward> awards {
        get { return _awards; }
      }

      /// <summary>
      /// This is field 1 even though it is declared after awards. It uses the same nullable
      /// pattern, so unset reads as 0 and indexSpecified separates it from an explicit 0.
      /// </summary>
      private int? _index;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int index {
        get { return _index ?? default(int); }
        set { _index = value; }
      }
      [global::System.Xml.Serialization.XmlIgnore]
      [global::System.ComponentModel.Browsable(false)]
      public bool indexSpecified {
        get { return _index != null; }
        set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
      }
      private bool ShouldSerializeindex() { return indexSpecified; }
      private void Resetindex() { indexSpecified = false; }
    
      /// <summary>
      /// Unknown fields of each entry are kept per instance, apart from those of the outer message.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  
  }

}
