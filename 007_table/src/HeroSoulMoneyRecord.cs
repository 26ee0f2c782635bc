/*
 * Defines one row of the hero soul money table: record_key, aptitude, hero_money and soul_money,
 * all optional integers under tags 1 to 4. Each column keeps a nullable backing field. The public
 * getter substitutes 0 for absence, and the matching Specified property reveals whether a value
 * was actually present. Only present columns are written, and unknown tags are carried in the
 * extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroSoulMoneyRecord")]
    public class HeroSoulMoneyRecord : IExtensible
    {
        /// <summary>
        /// A null field means the column was missing from the input. Reading record_key still gives
        /// 0, so presence must be checked through record_keySpecified.
        /// </summary>
        private int? _record_key;
        private int? _aptitude;
        private int? _hero_money;
        private int? _soul_money;

        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            set
            {
                // Setting true on a missing key stores 0 and marks it present. Setting false on a
                // present key, say 12, discards the 12. A request equal to the current state
                // leaves the field alone.
                if (value == (_record_key == null))
                    _record_key = value ? this.record_key : (int?)null;
            }
        }
        /// <summary>
        /// Picked up by protobuf-net through the ShouldSerialize and Reset naming pattern, which
        /// decides whether tag 1 is written.
        /// </summary>
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        [ProtoMember(2, IsRequired = false, Name = @"aptitude", DataFormat = DataFormat.TwosComplement)]
        public int aptitude
        {
            get { return _aptitude ?? default(int); }
            set { _aptitude = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool aptitudeSpecified
        {
            get { return _aptitude != null; }
            set
            {
                if (value == (_aptitude == null))
                    _aptitude = value ? this.aptitude : (int?)null;
            }
        }
        private bool ShouldSerializeaptitude() { return aptitudeSpecified; }
        private void Resetaptitude() { aptitudeSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name = @"hero_money", DataFormat = DataFormat.TwosComplement)]
        public int hero_money
        {
            get { return _hero_money ?? default(int); }
            set { _hero_money = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_moneySpecified
        {
            get { return _hero_money != null; }
            set
            {
                if (value == (_hero_money == null))
                    _hero_money = value ? this.hero_money : (int?)null;
            }
        }
        private bool ShouldSerializehero_money() { return hero_moneySpecified; }
        private void Resethero_money() { hero_moneySpecified = false; }

        /// <summary>
        /// Tag 4 is the last column. Writing any value, even 0, makes it present and causes it to
        /// be serialised.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"soul_money", DataFormat = DataFormat.TwosComplement)]
        public int soul_money
        {
            get { return _soul_money ?? default(int); }
            set { _soul_money = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool soul_moneySpecified
        {
            get { return _soul_money != null; }
            set
            {
                if (value == (_soul_money == null))
                    _soul_money = value ? this.soul_money : (int?)null;
            }
        }
        private bool ShouldSerializesoul_money() { return soul_moneySpecified; }
        private void Resetsoul_money() { soul_moneySpecified = false; }

        /// <summary>
        /// Holds data for tags outside 1 to 4 until the object is written again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
