/*
 * Defines a protobuf-net message that carries a guild snapshot: top-level counters and
 * identifiers, plus four nested sub-messages (BaseInfo, MissionInfo, WarInfo, MassInfo) reached
 * through reference-typed properties. Each scalar member uses the same pattern. A nullable backing
 * field records whether the value is present, the public getter substitutes a fixed default when
 * it is null, an XxxSpecified flag exposes and toggles that presence, and private
 * ShouldSerializeXxx/ResetXxx methods let the serializer or component model ask whether to write
 * the member or clear it. Sub-message properties have no Specified flag, so null alone means
 * absent. Every class keeps an IExtension slot where fields with unrecognized tags are held across
 * a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace proto
{
	/// <summary>
	/// The ProtoMember numbers below fix the wire layout, not the property names or their order.
	/// Renumbering a member breaks compatibility with any peer still using the old tag.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name="MSG_SC_GuildSynInfo")]
	public class MSG_SC_GuildSynInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Five independent optional fields, tagged 1 to 5. A reader must check the Specified flags
		/// rather than compare against zero to tell an unsent value from a sent zero.
		/// </summary>
		[ProtoContract(Name="BaseInfo")]
		[global::System.Serializable]
		public class BaseInfo : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Null in any of these nullable fields means the field was neither received nor
			/// assigned, and it will not be written.
			/// </summary>
			private int? _guild_level;
			private int? _contribution;
			private int? _title;
			private string _guild_name;
			private uint? _sign;
			/// <summary>
			/// Created lazily by Extensible.GetExtensionObject. It stays null until unknown data
			/// arrives or createIfMissing is true.
			/// </summary>
			private IExtension extensionObject;
			
			public BaseInfo()
			{
			}

			/// <summary>
			/// TwosComplement is the plain protobuf varint, not zigzag, so a negative value costs
			/// ten bytes on the wire.
			/// </summary>
			[ProtoMember(1, IsRequired = false, Name="guild_level", DataFormat = DataFormat.TwosComplement)]
			public int guild_level
			{
				get
				{
					// An absent field reads as 0, which looks the same as a received 0. Use
					// guild_levelSpecified to tell them apart.
					return ((int?) this._guild_level) ?? 0;
				}
				set
				{
					// Any assignment marks the field present, even 0. Assigning 0 therefore causes
					// tag 1 to be written with value 0 instead of being omitted.
					this._guild_level = value; ;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			[global::System.Xml.Serialization.XmlIgnore]
			public bool guild_levelSpecified
			{
				get
				{
					return this._guild_level != null;
				}
				set
				{
					// Acts only when the requested state differs from the current one. For
					// example, with the field null, setting true stores the getter's 0 and makes
					// it present. With the field holding 7, setting false nulls it. With the field
					// holding 7, setting true leaves 7 untouched.
					if(value == (this._guild_level == null))
						this._guild_level = value ? this.guild_level : default(int?);
				}
			}
			/// <summary>
			/// protobuf-net finds this private method by its name pattern and skips tag 1 when it
			/// returns false.
			/// </summary>
			private bool ShouldSerializeguild_level()
			{
				return this.guild_levelSpecified;
			}
			/// <summary>
			/// Found by the same naming convention. Clearing goes through the Specified setter, so
			/// the field ends up null.
			/// </summary>
			private void Resetguild_level()
			{
				this.guild_levelSpecified = false;
			}
			
			/// <summary>
			/// Same presence rules as guild_level, on tag 2.
			/// </summary>
			[ProtoMember(2, IsRequired = false, Name="contribution", DataFormat = DataFormat.TwosComplement)]
			public int contribution
			{
				get
				{
					return ((int?) this._contribution) ?? 0;
				}
				set
				{
					this._contribution = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool contributionSpecified
			{
				get
				{
					return this._contribution != null;
				}
				set
				{
					if(value == (this._contribution == null))
						this._contribution = value ? this.contribution : default(int?);
				}
			}
			private bool ShouldSerializecontribution()
			{
				return this.contributionSpecified;
			}
			private void Resetcontribution()
			{
				this.contributionSpecified = false;
			}
			
			/// <summary>
			/// Same presence rules, on tag 3. The default is 0 when absent.
			/// </summary>
			[ProtoMember(3, IsRequired = false, Name="title", DataFormat = DataFormat.TwosComplement)]
			public int title
			{
				get
				{
					return ((int?) this._title) ?? 0;
				}
				set
				{
					this._title = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool titleSpecified
			{
				get
				{
					return this._title != null;
				}
				set
				{
					if(value == (this._title == null))
						this._title = value ? this.title : default(int?);
				}
			}
			private bool ShouldSerializetitle()
			{
				return this.titleSpecified;
			}
			private void Resettitle()
			{
				this.titleSpecified = false;
			}
			
			/// <summary>
			/// A length-delimited string field. Unlike the numeric fields, its absent state is a
			/// null reference.
			/// </summary>
			[ProtoMember(4, IsRequired = false, Name="guild_name", DataFormat = DataFormat.Default)]
			public string guild_name
			{
				get
				{
					// Never returns null. An absent name reads as "", so callers cannot tell an
					// unsent name from an empty one without guild_nameSpecified.
					return this._guild_name ?? "";
				}
				set
				{
					// Assigning null clears presence, and assigning "" marks it present, so an
					// empty string is still written.
					this._guild_name = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool guild_nameSpecified
			{
				get
				{
					return this._guild_name != null;
				}
				set
				{
					// Turning presence on while the field is null stores "" through the getter, so
					// an empty name gets serialized.
					if(value == (this._guild_name == null))
						this._guild_name = value ? this.guild_name : default(string);
				}
			}
			private bool ShouldSerializeguild_name()
			{
				return this.guild_nameSpecified;
			}
			private void Resetguild_name()
			{
				this.guild_nameSpecified = false;
			}
			
			/// <summary>
			/// An unsigned 32-bit varint. Values at or above 2^31 still encode without sign
			/// extension.
			/// </summary>
			[ProtoMember(5, IsRequired = false, Name="sign", DataFormat = DataFormat.TwosComplement)]
			public uint sign
			{
				get
				{
					return ((uint?) this._sign) ?? 0u;
				}
				set
				{
					this._sign = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool signSpecified
			{
				get
				{
					return this._sign != null;
				}
				set
				{
					if(value == (this._sign == null))
						this._sign = value ? this.sign : default(uint?);
				}
			}
			private bool ShouldSerializesign()
			{
				return this.signSpecified;
			}
			private void Resetsign()
			{
				this.signSpecified = false;
			}
			/// <summary>
			/// An explicit interface implementation, so it is reachable only through an IExtensible
			/// reference. The ref argument lets the helper allocate and store the extension object
			/// in this instance's field.
			/// </summary>
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
		
		/// <summary>
		/// The only member here carries tag 2. Data sent under other tags lands in the extension
		/// object.
		/// </summary>
		[ProtoContract(Name="MissionInfo")]
		[global::System.Serializable]
		public class MissionInfo : global::ProtoBuf.IExtensible
		{
			private bool? _have_mission_hint;
			private IExtension extensionObject;
			
			public MissionInfo()
			{
			}

			[ProtoMember(2, IsRequired = false, Name="have_mission_hint", DataFormat = DataFormat.Default)]
			public bool have_mission_hint
			{
				get
				{
					// An absent flag reads as false, the same as an explicit false.
					return ((bool?) this._have_mission_hint) ?? false;
				}
				set
				{
					this._have_mission_hint = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool have_mission_hintSpecified
			{
				get
				{
					return this._have_mission_hint != null;
				}
				set
				{
					if(value == (this._have_mission_hint == null))
						this._have_mission_hint = value ? this.have_mission_hint : default(bool?);
				}
			}
			private bool ShouldSerializehave_mission_hint()
			{
				return this.have_mission_hintSpecified;
			}
			private void Resethave_mission_hint()
			{
				this.have_mission_hintSpecified = false;
			}
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
		
		/// <summary>
		/// Eight optional fields, tagged 1 to 8. Two of them are enums and one is a nested
		/// GuildInfo message.
		/// </summary>
		[ProtoContract(Name="WarInfo")]
		[global::System.Serializable]
		public class WarInfo : global::ProtoBuf.IExtensible
		{
			private GuildWarState? _state;
			private GuildWarCondition? _condition;
			private bool? _is_double;
			/// <summary>
			/// A message reference with no nullable wrapper and no Specified flag. Null is its only
			/// "absent" state.
			/// </summary>
			private GuildInfo _enemy_guild;
			private int? _encourage_times;
			private int? _next_start_time;
			private int? _self_win_times;
			private int? _enemy_win_times;
			private IExtension extensionObject;
			
			public WarInfo()
			{
			}

			[ProtoMember(1, IsRequired = false, Name="state", DataFormat = DataFormat.TwosComplement)]
			public GuildWarState state
			{
				get
				{
					// When the state was never sent, the getter reports GUILD_WAR_END rather than
					// any other member of the enum.
					return ((GuildWarState?) this._state) ?? GuildWarState.GUILD_WAR_END;
				}
				set
				{
					this._state = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool stateSpecified
			{
				get
				{
					return this._state != null;
				}
				set
				{
					// Turning presence on while the field is null stores GUILD_WAR_END, the
					// getter's default.
					if(value == (this._state == null))
						this._state = value ? this.state : default(GuildWarState?);
				}
			}
			private bool ShouldSerializestate()
			{
				return this.stateSpecified;
			}
			private void Resetstate()
			{
				this.stateSpecified = false;
			}
			
			[ProtoMember(2, IsRequired = false, Name="condition", DataFormat = DataFormat.TwosComplement)]
			public GuildWarCondition condition
			{
				get
				{
					// An absent condition reads as GUILD_WAR_COND_NEW.
					return ((GuildWarCondition?) this._condition) ?? GuildWarCondition.GUILD_WAR_COND_NEW;
				}
				set
				{
					this._condition = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool conditionSpecified
			{
				get
				{
					return this._condition != null;
				}
				set
				{
					if(value == (this._condition == null))
						this._condition = value ? this.condition : default(GuildWarCondition?);
				}
			}
			private bool ShouldSerializecondition()
			{
				return this.conditionSpecified;
			}
			private void Resetcondition()
			{
				this.conditionSpecified = false;
			}
			
			/// <summary>
			/// A bool with Default data format is encoded as a varint of 0 or 1.
			/// </summary>
			[ProtoMember(3, IsRequired = false, Name="is_double", DataFormat = DataFormat.Default)]
			public bool is_double
			{
				get
				{
					return ((bool?) this._is_double) ?? false;
				}
				set
				{
					this._is_double = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool is_doubleSpecified
			{
				get
				{
					return this._is_double != null;
				}
				set
				{
					if(value == (this._is_double == null))
						this._is_double = value ? this.is_double : default(bool?);
				}
			}
			private bool ShouldSerializeis_double()
			{
				return this.is_doubleSpecified;
			}
			private void Resetis_double()
			{
				this.is_doubleSpecified = false;
			}
			
			/// <summary>
			/// No ShouldSerialize method exists for this member. A null reference is skipped on
			/// write, and DefaultValue(null) marks null as the member's default for the component
			/// model.
			/// </summary>
			[ProtoMember(4, IsRequired = false, Name="enemy_guild", DataFormat = DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public GuildInfo enemy_guild
			{
				get
				{
					// Returns null when the enemy guild was not sent. Callers must null-check
					// before reading its members.
					return this._enemy_guild;
				}
				set
				{
					// Stores the caller's instance itself, so later changes through that reference
					// alter this message.
					this._enemy_guild = value;
				}
			}

			[ProtoMember(5, IsRequired = false, Name="encourage_times", DataFormat = DataFormat.TwosComplement)]
			public int encourage_times
			{
				get
				{
					return ((int?) this._encourage_times) ?? 0;
				}
				set
				{
					this._encourage_times = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool encourage_timesSpecified
			{
				get
				{
					return this._encourage_times != null;
				}
				set
				{
					if(value == (this._encourage_times == null))
						this._encourage_times = value ? this.encourage_times : default(int?);
				}
			}
			private bool ShouldSerializeencourage_times()
			{
				return this.encourage_timesSpecified;
			}
			private void Resetencourage_times()
			{
				this.encourage_timesSpecified = false;
			}
			
			/// <summary>
			/// Read as 0 when absent. Use next_start_timeSpecified to separate "not sent" from an
			/// actual 0.
			/// </summary>
			[ProtoMember(6, IsRequired = false, Name="next_start_time", DataFormat = DataFormat.TwosComplement)]
			public int next_start_time
			{
				get
				{
					return ((int?) this._next_start_time) ?? 0;
				}
				set
				{
					this._next_start_time = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool next_start_timeSpecified
			{
				get
				{
					return this._next_start_time != null;
				}
				set
				{
					if(value == (this._next_start_time == null))
						this._next_start_time = value ? this.next_start_time : default(int?);
				}
			}
			private bool ShouldSerializenext_start_time()
			{
				return this.next_start_timeSpecified;
			}
			private void Resetnext_start_time()
			{
				this.next_start_timeSpecified = false;
			}
			
			/// <summary>
			/// self_win_times (tag 7) and enemy_win_times (tag 8) each carry their own presence
			/// flag. One can be sent without the other.
			/// </summary>
			[ProtoMember(7, IsRequired = false, Name="self_win_times", DataFormat = DataFormat.TwosComplement)]
			public int self_win_times
			{
				get
				{
					return ((int?) this._self_win_times) ?? 0;
				}
				set
				{
					this._self_win_times = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool self_win_timesSpecified
			{
				get
				{
					return this._self_win_times != null;
				}
				set
				{
					if(value == (this._self_win_times == null))
						this._self_win_times = value ? this.self_win_times : default(int?);
				}
			}
			private bool ShouldSerializeself_win_times()
			{
				return this.self_win_timesSpecified;
			}
			private void Resetself_win_times()
			{
				this.self_win_timesSpecified = false;
			}
			
			[ProtoMember(8, IsRequired = false, Name="enemy_win_times", DataFormat = DataFormat.TwosComplement)]
			public int enemy_win_times
			{
				get
				{
					return ((int?) this._enemy_win_times) ?? 0;
				}
				set
				{
					this._enemy_win_times = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool enemy_win_timesSpecified
			{
				get
				{
					return this._enemy_win_times != null;
				}
				set
				{
					if(value == (this._enemy_win_times == null))
						this._enemy_win_times = value ? this.enemy_win_times : default(int?);
				}
			}
			private bool ShouldSerializeenemy_win_times()
			{
				return this.enemy_win_timesSpecified;
			}
			private void Resetenemy_win_times()
			{
				this.enemy_win_timesSpecified = false;
			}
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
		
		/// <summary>
		/// Holds one optional flag at tag 1. The nested message can be present while is_mass itself
		/// is absent.
		/// </summary>
		[ProtoContract(Name="MassInfo")]
		[global::System.Serializable]
		public class MassInfo : global::ProtoBuf.IExtensible
		{
			private bool? _is_mass;
			private IExtension extensionObject;
			
			public MassInfo()
			{
			}
			
			[ProtoMember(1, IsRequired = false, Name="is_mass", DataFormat = DataFormat.Default)]
			public bool is_mass
			{
				get
				{
					// An absent is_mass reads as false.
					return ((bool?) this._is_mass) ?? false;
				}
				set
				{
					this._is_mass = value; ;
				}
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool is_massSpecified
			{
				get
				{
					return this._is_mass != null;
				}
				set
				{
					if(value == (this._is_mass == null))
						this._is_mass = value ? this.is_mass : default(bool?);
				}
			}
			private bool ShouldSerializeis_mass()
			{
				return this.is_massSpecified;
			}
			private void Resetis_mass()
			{
				this.is_massSpecified = false;
			}
			IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{
				return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
			}
		}
		

		/// <summary>
		/// Top-level message state. Nullable scalars track presence, and the sub-message references
		/// use null for absent.
		/// </summary>
		private uint? _version;
		private ulong? _guild_guid;
		private int? _coin;
		private int? _store_refresh_times;
		/// <summary>
		/// A reference field. Null means absent, and no default substitution happens.
		/// </summary>
		private byte[] _store_goods_bug_flag;
		private MSG_SC_GuildSynInfo.BaseInfo _base_info;
		private MSG_SC_GuildSynInfo.MissionInfo _mission_info;
		private int? _gold_donate_times;
		private int? _diamond_donate_times;
		private MSG_SC_GuildSynInfo.WarInfo _war_info;
		private MSG_SC_GuildSynInfo.MassInfo _mass_info;
		private IExtension extensionObject;
		
		public MSG_SC_GuildSynInfo()
		{
		}

		/// <summary>
		/// An unsigned varint on tag 1. Absent reads as 0u.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="version", DataFormat = DataFormat.TwosComplement)]
		public uint version
		{
			get
			{
				return ((uint?) this._version) ?? 0u;
			}
			set
			{
				this._version = value; ;
			}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool versionSpecified
		{
			get
			{
				return this._version != null;
			}
			set
			{
				if(value == (this._version == null))
					this._version = value ? this.version : default(uint?);
			}
		}
		private bool ShouldSerializeversion()
		{
			return this.versionSpecified;
		}
		private void Resetversion()
		{
			this.versionSpecified = false;
		}
		
		/// <summary>
		/// An unsigned 64-bit varint. Large identifiers take up to ten bytes, and an absent one
		/// reads as 0ul.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name="guild_guid", DataFormat = DataFormat.TwosComplement)]
		public ulong guild_guid
		{
			get
			{
				return ((ulong?) this._guild_guid) ?? 0ul;
			}
			set
			{
				this._guild_guid = value; ;
			}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool guild_guidSpecified
		{
			get
			{
				return this._guild_guid != null;
			}
			set
			{
				if(value == (this._guild_guid == null))
					this._guild_guid = value ? this.guild_guid : default(ulong?);
			}
		}
		private bool ShouldSerializeguild_guid()
		{
			return this.guild_guidSpecified;
		}
		private void Resetguild_guid()
		{
			this.guild_guidSpecified = false;
		}
		
		/// <summary>
		/// Same presence pattern, on tag 3. Negative values are allowed by the type and cost ten
		/// bytes on the wire.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name="coin", DataFormat = DataFormat.TwosComplement)]
		public int coin
		{
			get
			{
				return ((int?) this._coin) ?? 0;
			}
			set
			{
				this._coin = value; ;
			}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool coinSpecified
		{
			get
			{
				return this._coin != null;
			}
			set
			{
				if(value == (this._coin == null))
					this._coin = value ? this.coin : default(int?);
			}
		}
		private bool ShouldSerializecoin()
		{
			return this.coinSpecified;
		}
		private void Resetcoin()
		{
			this.coinSpecified = false;
		}
		
		/// <summary>
		/// Tag 4. Absent reads as 0.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name="store_refresh_times", DataFormat = DataFormat.TwosComplement)]
		public int store_refresh_times
		{
			get
			{
				return ((int?) this._store_refresh_times) ?? 0;
			}
			set
			{
				this._store_refresh_times = value; ;
			}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool store_refresh_timesSpecified
		{
			get
			{
				return this._store_refresh_times != null;
			}
			set
			{
				if(value == (this._store_refresh_times == null))
					this._store_refresh_times = value ? this.store_refresh_times : default(int?);
			}
		}
		private bool ShouldSerializestore_refresh_times()
		{
			return this.store_refresh_timesSpecified;
		}
		private void Resetstore_refresh_times()
		{
			this.store_refresh_timesSpecified = false;
		}
		
		/// <summary>
		/// Raw bytes on tag 5, written length-delimited. An empty array is still present and is
		/// written with length zero.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name="store_goods_bug_flag", DataFormat = DataFormat.Default)]
		public byte[] store_goods_bug_flag
		{
			get
			{
				// Returns null when absent, unlike guild_name, which falls back to "". Callers
				// must null-check before indexing.
				return this._store_goods_bug_flag ?? null;
			}
			set
			{
				// Keeps the caller's array instance, so later edits to that array change what gets
				// serialized.
				this._store_goods_bug_flag = value;
			}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool store_goods_bug_flagSpecified
		{
			get
			{
				return this._store_goods_bug_flag != null;
			}
			set
			{
				if(value == (this._store_goods_bug_flag == null))
					this._store_goods_bug_flag = value ? this.store_goods_bug_flag : default(byte[]);
			}
		}
		private bool ShouldSerializestore_goods_bug_flag()
		{
			return this.store_goods_bug_flagSpecified;
		}
		private void Resetstore_goods_bug_flag()
		{
			this.store_goods_bug_flagSpecified = false;
		}
		
		/// <summary>
		/// Null means tag 6 is not written. Writing msg.base_info.guild_level before assigning a
		/// BaseInfo instance throws NullReferenceException.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name="base_info", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MSG_SC_GuildSynInfo.BaseInfo base_info
		{
			get
			{
				return this._base_info;
			}
			set
			{
				this._base_info = value;
			}
		}

		/// <summary>
		/// Same null-means-absent rule, on tag 7.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name="mission_info", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MSG_SC_GuildSynInfo.MissionInfo mission_info
		{
			get
			{
				return this._mission_info;
			}
			set
			{
				this._mission_info = value;
			}
		}

		/// <summary>
		/// gold_donate_times (tag 8) and diamond_donate_times (tag 9) are tracked separately, each
		/// with its own Specified flag.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name="gold_donate_times", DataFormat = DataFormat.TwosComplement)]
		public int gold_donate_times
		{
			get
			{
				return ((int?) this._gold_donate_times) ?? 0;
			}
			set
			{
				this._gold_donate_times = value; ;
			}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gold_donate_timesSpecified
		{
			get
			{
				return this._gold_donate_times != null;
			}
			set
			{
				if(value == (this._gold_donate_times == null))
					this._gold_donate_times = value ? this.gold_donate_times : default(int?);
			}
		}
		private bool ShouldSerializegold_donate_times()
		{
			return this.gold_donate_timesSpecified;
		}
		private void Resetgold_donate_times()
		{
			this.gold_donate_timesSpecified = false;
		}
		
		[ProtoMember(9, IsRequired = false, Name="diamond_donate_times", DataFormat = DataFormat.TwosComplement)]
		public int diamond_donate_times
		{
			get
			{
				return ((int?) this._diamond_donate_times) ?? 0;
			}
			set
			{
				this._diamond_donate_times = value; ;
			}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool diamond_donate_timesSpecified
		{
			get
			{
				return this._diamond_donate_times != null;
			}
			set
			{
				if(value == (this._diamond_donate_times == null))
					this._diamond_donate_times = value ? this.diamond_donate_times : default(int?);
			}
		}
		private bool ShouldSerializediamond_donate_times()
		{
			return this.diamond_donate_timesSpecified;
		}
		private void Resetdiamond_donate_times()
		{
			this.diamond_donate_timesSpecified = false;
		}
		
		/// <summary>
		/// Null means tag 10 is omitted. When it is present, its inner fields still carry their own
		/// presence.
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name="war_info", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MSG_SC_GuildSynInfo.WarInfo war_info
		{
			get
			{
				return this._war_info;
			}
			set
			{
				this._war_info = value;
			}
		}
		
		/// <summary>
		/// Tag 11. A non-null MassInfo with no inner fields set is still written, as an empty
		/// sub-message.
		/// </summary>
		[ProtoMember(11, IsRequired = false, Name="mass_info", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MSG_SC_GuildSynInfo.MassInfo mass_info
		{
			get
			{
				return this._mass_info;
			}
			set
			{
				this._mass_info = value;
			}
		}
		/// <summary>
		/// Holds tags this class does not declare, such as numbers above 11 sent by a peer. Those
		/// tags are kept and written back on re-serialization.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
