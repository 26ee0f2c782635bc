/*
 * Protobuf contract with a single optional integer, reward_index, at tag 1. The nullable backing
 * field separates unset from an explicit 0. The getter returns 0 for both. The Specified flag,
 * ShouldSerialize and Reset all read or clear that field, so only an assigned index is serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace telrelor
{
    [Serializable, ProtoContract(Name="WidgetTreasureChestReward")]
    public class WidgetTreasureChestReward : IExtensible
    {
        /// <summary>
        /// Null means never assigned. Writing any value through reward_index, including 0, makes it
        /// serialize.
        /// </summary>
        private int? _reward_index;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="reward_index", DataFormat=DataFormat.TwosComplement)]
        public int reward_index
        {
            get
            {
                int? valueOrDefault = this._reward_index;
                return !valueOrDefault.HasValue ? 0 : valueOrDefault.GetValueOrDefault();
            }
            set
            {
                this._reward_index = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool reward_indexSpecified
        {
            get
            {
                return this._reward_index.HasValue;
            }
            set
            {
                // Changes state only when needed. Enabling while unset stores 0 explicitly.
                // Disabling drops the value to null. A redundant call is a no-op.
                if (value == !this._reward_index.HasValue)
                {
                    int? nullable = null;
                    this._reward_index = value ? new int?(this.reward_index) : nullable;
                }
            }
        }

        private bool ShouldSerializereward_index()
        {
            return this.reward_indexSpecified;
        }

        private void Resetreward_index()
        {
            this.reward_indexSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
