/*
 * Defines one refine rule row as eleven optional signed integers in protobuf fields 1 to 11:
 * record_key, rule_id, refine_level, cost_refine_value and seven further values ending with
 * solid_level_limit. Every field follows the same pattern. A nullable backing field marks
 * presence, and the getter returns 0 when it is null. The Specified property reads or toggles that
 * presence, and the private ShouldSerialize and Reset methods let protobuf-net skip or clear the
 * field. Unknown wire fields go into the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace table
{
  [Serializable, ProtoContract(Name=@"EquipRefineRuleRecord")]
  public class EquipRefineRuleRecord : IExtensible
  {
    /// <summary>
    /// A record_key of 0 that was set explicitly is written. An unset one also reads as 0 but is
    /// skipped, so callers that need the difference must check record_keySpecified.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = DataFormat.TwosComplement)]
    public int record_key
    {
      get { return _record_key ?? default(int); }
      set { _record_key = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool record_keySpecified
    {
      get { return _record_key != null; }
      set
      {
        // Example: with _record_key null, record_keySpecified = true stores 0, a second true
        // changes nothing, and false then resets it to null.
        if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null;
      }
    }
    private bool ShouldSerializerecord_key() { return record_keySpecified; }
    private void Resetrecord_key() { record_keySpecified = false; }

    /// <summary>
    /// The field numbers 1 to 11 fix the wire layout; renumbering any ProtoMember stops data
    /// written under the old numbers from reading back into the same properties.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"rule_id", DataFormat = DataFormat.TwosComplement)]
    public int rule_id
    {
      // Any int is stored as given; zero and negative values are not rejected here.
      get { return _rule_id ?? default(int); }
      set { _rule_id = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool rule_idSpecified
    {
      get { return _rule_id != null; }
      set
      {
        if (value == (_rule_id == null)) _rule_id = value ? this.rule_id : (int?)null;
      }
    }
    private bool ShouldSerializerule_id() { return rule_idSpecified; }
    private void Resetrule_id() { rule_idSpecified = false; }

    [ProtoMember(3, IsRequired = false, Name=@"refine_level", DataFormat = DataFormat.TwosComplement)]
    public int refine_level
    {
      get { return _refine_level ?? default(int); }
      set { _refine_level = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool refine_levelSpecified
    {
      get { return _refine_level != null; }
      set
      {
        if (value == (_refine_level == null)) _refine_level = value ? this.refine_level : (int?)null;
      }
    }
    private bool ShouldSerializerefine_level() { return refine_levelSpecified; }
    private void Resetrefine_level() { refine_levelSpecified = false; }

    [ProtoMember(4, IsRequired = false, Name=@"cost_refine_value", DataFormat = DataFormat.TwosComplement)]
    public int cost_refine_value
    {
      // Negative values such as -5 cost ten bytes each under TwosComplement, because the
      // sign-extended 64-bit form is varint encoded.
      get { return _cost_refine_value ?? default(int); }
      set { _cost_refine_value = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool cost_refine_valueSpecified
    {
      get { return _cost_refine_value != null; }
      set
      {
        if (value == (_cost_refine_value == null)) _cost_refine_value = value ? this.cost_refine_value : (int?)null;
      }
    }
    private bool ShouldSerializecost_refine_value() { return cost_refine_valueSpecified; }
    private void Resetcost_refine_value() { cost_refine_valueSpecified = false; }

    [ProtoMember(5, IsRequired = false, Name=@"health", DataFormat = DataFormat.TwosComplement)]
    public int health
    {
      get { return _health ?? default(int); }
      set { _health = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool healthSpecified
    {
      get { return _health != null; }
      set
      {
        // Clearing healthSpecified drops a stored health, so the next read returns 0 and
        // serialization omits field 5.
        if (value == (_health == null)) _health = value ? this.health : (int?)null;
      }
    }
    private bool ShouldSerializehealth() { return healthSpecified; }
    private void Resethealth() { healthSpecified = false; }

    /// <summary>
    /// ShouldSerializeenergy returns false until energy is assigned, even though the getter already
    /// reports 0.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"energy", DataFormat = DataFormat.TwosComplement)]
    public int energy
    {
      get { return _energy ?? default(int); }
      set { _energy = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool energySpecified
    {
      get { return _energy != null; }
      set
      {
        if (value == (_energy == null)) _energy = value ? this.energy : (int?)null;
      }
    }
    private bool ShouldSerializeenergy() { return energySpecified; }
    private void Resetenergy() { energySpecified = false; }

    [ProtoMember(7, IsRequired = false, Name=@"attack", DataFormat = DataFormat.TwosComplement)]
    public int attack
    {
      get { return _attack ?? default(int); }
      set { _attack = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool attackSpecified
    {
      get { return _attack != null; }
      set
      {
        // Assigning attack = 0 through the property still marks it present; only attackSpecified =
        // false or Resetattack makes it absent again.
        if (value == (_attack == null)) _attack = value ? this.attack : (int?)null;
      }
    }
    private bool ShouldSerializeattack() { return attackSpecified; }
    private void Resetattack() { attackSpecified = false; }

    [ProtoMember(8, IsRequired = false, Name=@"defence", DataFormat = DataFormat.TwosComplement)]
    public int defence
    {
      get { return _defence ?? default(int); }
      set { _defence = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool defenceSpecified
    {
      get { return _defence != null; }
      set
      {
        if (value == (_defence == null)) _defence = value ? this.defence : (int?)null;
      }
    }
    private bool ShouldSerializedefence() { return defenceSpecified; }
    private void Resetdefence() { defenceSpecified = false; }

    [ProtoMember(9, IsRequired = false, Name=@"crack", DataFormat = DataFormat.TwosComplement)]
    public int crack
    {
      get { return _crack ?? default(int); }
      set { _crack = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool crackSpecified
    {
      get { return _crack != null; }
      set
      {
        // This is the same guard as on the other fields: the write happens only when the value and
        // the current presence disagree.
        if (value == (_crack == null)) _crack= value ? this.crack : (int?)null;
      }
    }
    private bool ShouldSerializecrack() { return crackSpecified; }
    private void Resetcrack() { crackSpecified = false; }

    [ProtoMember(10, IsRequired = false, Name=@"tough", DataFormat = DataFormat.TwosComplement)]
    public int tough
    {
      get { return _tough ?? default(int); }
      set { _tough= value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool toughSpecified
    {
      get { return _tough!= null; }
      set
      {
        if (value == (_tough== null)) _tough = value ? this.tough: (int?)null;
      }
    }
    private bool ShouldSerializetough() { return toughSpecified; }
    private void Resettough() { toughSpecified = false; }

    [ProtoMember(11, IsRequired = false, Name=@"solid_level_limit", DataFormat = DataFormat.TwosComplement)]
    public int solid_level_limit
    {
      // Reads 0 when unset, which is also a legal stored value; solid_level_limitSpecified
      // separates the two cases.
      get { return _solid_level_limit ?? default(int); }
      set { _solid_level_limit = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool solid_level_limitSpecified
    {
      get { return _solid_level_limit != null; }
      set
      {
        if (value == (_solid_level_limit == null)) _solid_level_limit = value ? this.solid_level_limit: (int?)null;
      }
    }
    private bool ShouldSerializesolid_level_limit() { return solid_level_limitSpecified; }
    private void Resetsolid_level_limit() { solid_level_limitSpecified = false; }
    /// <summary>
    /// All eleven backing fields start null, so a new record serializes with no fields written.
    /// </summary>
    private int? _record_key;
    private int? _rule_id;
    private int? _refine_level;
    private int? _cost_refine_value;
    private int? _health;
    private int? _energy;
    private int? _attack;
    private int? _defence;
    private int? _crack;
    private int? _tough;
    private int? _solid_level_limit;

    private IExtension extensionObject;
    /// <summary>
    /// Lets protobuf-net keep fields whose numbers this contract does not map, so they are written
    /// back when the record is serialized again.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
