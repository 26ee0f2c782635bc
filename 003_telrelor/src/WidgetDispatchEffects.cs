/*
 * Defines a protobuf message with a list of int ids as field 1 and an optional boolean as field 2.
 * The boolean is kept nullable so that "unset" can be told apart from false. Unknown fields are
 * kept in an extension object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;
namespace telrelor
{
    
    [Serializable, ProtoContract(Name=@"WidgetDispatchEffects")]
    public class WidgetDispatchEffects : IExtensible
    {
        public WidgetDispatchEffects() {}
        
        private readonly List<int> _eids = new List<int>();
        [ProtoMember(1, Name=@"eids", DataFormat = DataFormat.TwosComplement)]
        public List<int> eids
        {
            get { return _eids; }
        }

        /// <summary>
        /// Null means the field was never set, and the getter then reports false.
        /// </summary>
        private bool? _check_relation;
        [ProtoMember(2, IsRequired = false, Name=@"check_relation", DataFormat = DataFormat.Default)]
        public bool check_relation
        {
            get { return _check_relation ?? default(bool); }
            set { _check_relation = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool check_relationSpecified
        {
            get { return _check_relation != null; }
            // Setting true on an unset field stores false. Setting false clears the field. Setting
            // the state it already has changes nothing.
            set { if(value == (_check_relation==null)) _check_relation = value ? check_relation : (bool?)null; }
        }
        /// <summary>
        /// Serializers following the ShouldSerialize convention omit field 2 when it is unset.
        /// </summary>
        private bool ShouldSerializecheck_relation() { return check_relationSpecified; }
        private void Resetcheck_relation() { check_relationSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
