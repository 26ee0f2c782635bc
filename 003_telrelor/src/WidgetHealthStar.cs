/*
 * Protobuf contract with three optional integers: hit_hero_fx at tag 1, skill_effect at tag 2 and
 * dispatch_star_count at tag 3. Each is stored as a nullable field. The getter substitutes a
 * default when it is unset: 0 for the first two, 3 for dispatch_star_count. The matching Specified
 * property, ShouldSerialize and Reset methods all work off that same null check. So only
 * explicitly assigned values are written, and reading back an omitted member yields the default
 * again. An extension object holds fields the contract doesn't declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace telrelor
{
    [Serializable, ProtoContract(Name="WidgetHealthStar")]
    public class WidgetHealthStar : IExtensible
    {
        /// <summary>
        /// Null means unset. Assigning through the public setter, even the default value, makes the
        /// member serialize.
        /// </summary>
        private int? _hit_hero_fx;
        private int? _skill_effect;
        private int? _dispatch_star_count;
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement is a plain varint, so a negative value takes ten bytes on the wire, while
        /// small positives take one or two.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="hit_hero_fx", DataFormat=DataFormat.TwosComplement)]
        public int hit_hero_fx
        {
            get
            {
                int? valueOrDefault = this._hit_hero_fx;
                return !valueOrDefault.HasValue ? 0 : valueOrDefault.GetValueOrDefault();
            }
            set
            {
                this._hit_hero_fx = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool hit_hero_fxSpecified
        {
            get
            {
                return this._hit_hero_fx.HasValue;
            }
            set
            {
                // The condition is true only when the request differs from the current state.
                // Enabling an unset value stores the getter's default, 0, explicitly. Disabling a
                // set value nulls it. Repeated calls are no-ops.
                if (value == !this._hit_hero_fx.HasValue)
                {
                    int? nullable = null;
                    this._hit_hero_fx = value ? new int?(this.hit_hero_fx) : nullable;
                }
            }
        }

        /// <summary>
        /// protobuf-net calls this by its naming pattern to decide whether to write the member. An
        /// unset hit_hero_fx is skipped entirely.
        /// </summary>
        private bool ShouldSerializehit_hero_fx()
        {
            return this.hit_hero_fxSpecified;
        }

        private void Resethit_hero_fx()
        {
            this.hit_hero_fxSpecified = false;
        }

        [ProtoMember(2, IsRequired=false, Name="skill_effect", DataFormat=DataFormat.TwosComplement)]
        public int skill_effect
        {
            get
            {
                int? valueOrDefault = this._skill_effect;
                return !valueOrDefault.HasValue ? 0 : valueOrDefault.GetValueOrDefault();
            }
            set
            {
                this._skill_effect = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool skill_effectSpecified
        {
            get
            {
                return this._skill_effect.HasValue;
            }
            set
            {
                if (value == !this._skill_effect.HasValue)
                {
                    int? nullable = null;
                    this._skill_effect = value ? new int?(this.skill_effect) : nullable;
                }
            }
        }

        private bool ShouldSerializeskill_effect()
        {
            return this.skill_effectSpecified;
        }

        private void Resetskill_effect()
        {
            this.skill_effectSpecified = false;
        }

        [ProtoMember(3, IsRequired=false, Name="dispatch_star_count", DataFormat=DataFormat.TwosComplement)]
        public int dispatch_star_count
        {
            get
            {
                int? valueOrDefault = this._dispatch_star_count;
                // Unset reads as 3 but is still not written. A read of 3 can therefore mean unset
                // or explicitly 3. Only dispatch_star_countSpecified tells them apart.
                return !valueOrDefault.HasValue ? 3 : valueOrDefault.GetValueOrDefault();
            }
            set
            {
                this._dispatch_star_count = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool dispatch_star_countSpecified
        {
            get
            {
                return this._dispatch_star_count.HasValue;
            }
            set
            {
                if (value == !this._dispatch_star_count.HasValue)
                {
                    int? nullable = null;
                    // Copies the getter's result, so on a fresh instance enabling the flag stores
                    // 3, not 0, and dispatch_star_count = 3 is then serialized.
                    this._dispatch_star_count = value ? new int?(this.dispatch_star_count) : nullable;
                }
            }
        }

        private bool ShouldSerializedispatch_star_count()
        {
            return this.dispatch_star_countSpecified;
        }

        /// <summary>
        /// Clears the field to null, after which the getter falls back to 3 and the member stops
        /// serializing.
        /// </summary>
        private void Resetdispatch_star_count()
        {
            this.dispatch_star_countSpecified = false;
        }

        /// <summary>
        /// Creates extension storage on demand when createIfMissing is true. This is where
        /// protobuf-net keeps unrecognised fields between read and write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
