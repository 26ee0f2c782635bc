/*
 * Pairs an optional nested WidgetStatic message with an optional integer weapon. The nested
 * message uses a null reference to mean absent, whereas weapon uses a nullable field with the
 * Specified/ShouldSerialize/Reset pattern. An extension store keeps wire fields that the contract
 * does not declare.
 */
namespace telrelor
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using ProtoBuf;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="WidgetStoryActor")]
    public class WidgetStoryActor : IExtensible
    {
        /// <summary>
        /// This reference is the only presence marker for field 1. There is no Specified flag, so
        /// assigning null is the way to drop it.
        /// </summary>
        private WidgetStatic _widget_static;
        private int? _weapon;
        private IExtension extensionObject;

		/// <summary>
		/// With DefaultValue(null), a null reference is treated as the default and is not written.
		/// </summary>
		[DefaultValue(null)]
        [ProtoMember(1, IsRequired=false, Name="widget_static", DataFormat=DataFormat.Default)]
        public WidgetStatic widget_static
        {
            get
            {
                return this._widget_static;
            }
            set
            {
                this._widget_static = value;
            }
        }
        [ProtoMember(2, IsRequired=false, Name="weapon", DataFormat=DataFormat.TwosComplement)]
        public int weapon
        {
            get
            {
                int? nullable = this._weapon;
                if (nullable.HasValue)
                {
                    return nullable.GetValueOrDefault();
                }
                return 0;
            }
            set
            {
                this._weapon = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool weaponSpecified
        {
            get
            {
                return this._weapon.HasValue;
            }
            set
            {
                // This changes state only on a transition. Setting true on an absent weapon stores
                // 0, and setting false sets it back to null. It never touches widget_static.
                if (value == (this._weapon == null))
                {
                    int? nullable;
                    WidgetStoryActor actor1 = this;
                    if (value)
                    {
                        nullable = new int?(this.weapon);
                    }
                    else
                    {
                        nullable = null;
                    }
                    actor1._weapon = nullable;
                }
            }
        }

        /// <summary>
        /// protobuf-net reaches unknown fields through this. The store is created lazily, only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private bool ShouldSerializeweapon()
        {
            return this.weaponSpecified;
        }

        /// <summary>
        /// After this call, weapon reads 0 and is omitted, while widget_static is left as it was.
        /// </summary>
        private void Resetweapon()
        {
            this.weaponSpecified = false;
        }
    }
}
