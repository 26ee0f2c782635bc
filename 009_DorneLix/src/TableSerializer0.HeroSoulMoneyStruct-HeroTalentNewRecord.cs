/*
 * Hand-written protobuf-net serializers for a group of hero table types: each Write overload emits
 * an object's fields as tagged protobuf fields, and each Read overload rebuilds or fills an object
 * from a ProtoReader. Container types (HeroTalent, HeroTalentFactor, HeroTalentNew) write a
 * version string, two unsigned counters and a repeated list of records, and nest each record as a
 * length-prefixed sub-message through the record type's own Write/Read pair. Every Read creates
 * its target only when it first needs one, registers it with the reader through NoteObject, and
 * sends unrecognised field numbers to extension data. Every Write re-appends that extension data
 * last, so unknown fields survive a read/write round trip.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class TableSerializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a type that has no known fields: each field header found is stored whole as
        /// extension data. An instance passed in by the caller is filled in place; with null, a new
        /// one is made only once a field or the end of input is reached.
        /// </summary>
        private static table.HeroSoulMoneyStruct Read(table.HeroSoulMoneyStruct a, ProtoBuf.ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the input or of the current sub-message, so
            // the loop stops exactly at this message's boundary; num is not inspected because no
            // field number is mapped here.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                // Lazy creation lets a caller-supplied instance be merged into, and it makes sure
                // the object exists before extension data is attached to it.
                if (a == null)
                {
                    table.HeroSoulMoneyStruct heroSoulMoneyStruct = new table.HeroSoulMoneyStruct();
                    ProtoBuf.ProtoReader.NoteObject(heroSoulMoneyStruct, b);
                    a = heroSoulMoneyStruct;
                }
                // Stores the current field's raw bytes on the object so a later Write can re-emit
                // it unchanged.
                b.AppendExtensionData(a);
            }
            // Empty input (no fields at all) still yields a fresh default instance rather than
            // null.
            if (a == null)
            {
                table.HeroSoulMoneyStruct heroSoulMoneyStruct2 = new table.HeroSoulMoneyStruct();
                ProtoBuf.ProtoReader.NoteObject(heroSoulMoneyStruct2, b);
                a = heroSoulMoneyStruct2;
            }
            return a;
        }

		/// <summary>
		/// Writes a HeroStruct, which has no mapped fields; only the extension data captured by
		/// Read is emitted.
		/// </summary>
		private static void Write(table.HeroStruct a, ProtoBuf.ProtoWriter b)
        {
            // An exact type match is required, so a subclass instance throws instead of being
            // written as its base type and losing its extra members.
            if (a.GetType() != typeof(table.HeroStruct))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroStruct), a.GetType());
            }
            // Extension data is appended after all known fields; for this type it is the whole
            // payload.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Same pattern as the HeroSoulMoneyStruct reader: every field goes to extension data, and
        /// a default instance is returned for empty input.
        /// </summary>
        private static table.HeroStruct Read(table.HeroStruct a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    table.HeroStruct heroStruct = new table.HeroStruct();
                    ProtoBuf.ProtoReader.NoteObject(heroStruct, b);
                    a = heroStruct;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                table.HeroStruct heroStruct2 = new table.HeroStruct();
                ProtoBuf.ProtoReader.NoteObject(heroStruct2, b);
                a = heroStruct2;
            }
            return a;
		}

		/// <summary>
		/// Writes field 1 (id) and field 2 (cnt) as varints, each only when its Specified flag is
		/// set, so an id of 0 with the flag set is still written while an unset id is left out
		/// entirely.
		/// </summary>
		private static void Write(table.HeroStruct.Common_frag a, ProtoBuf.ProtoWriter b)
        {
			if (a.GetType() != typeof(table.HeroStruct.Common_frag))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroStruct.Common_frag), a.GetType());
			}
			// The Specified flags, not the values, decide presence; Read sets them, which keeps a
			// value of 0 that was present in the input distinct from an absent one.
			bool idSpecified = a.idSpecified;
			if (idSpecified)
			{
				// The header packs field number and wire type as (field << 3) | type; for field 1
				// as Variant that is (1 << 3) | 0 = 8, a single byte 0x08.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
				// A negative int32 is encoded as a ten-byte varint under protobuf's int32 rules;
				// non-negative values below 128 take one byte.
				ProtoBuf.ProtoWriter.WriteInt32(a.id, b);
			}
			bool cntSpecified = a.cntSpecified;
			if (cntSpecified)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteInt32(a.cnt, b);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Reads id (1) and cnt (2) as varints and marks each as specified; any other field number
		/// becomes extension data. Fields may arrive in any order, and if a field repeats, the last
		/// value wins because each read overwrites.
		/// </summary>
		private static table.HeroStruct.Common_frag Read(table.HeroStruct.Common_frag a, ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				// The nested ifs act as a switch on field number: 1 and 2 are mapped, and
				// everything else falls to the innermost branch.
				int num2 = num;
				if (num2 != 1)
				{
					if (num2 != 2)
					{
						if (a == null)
						{
							table.HeroStruct.Common_frag common_frag = new table.HeroStruct.Common_frag();
							ProtoBuf.ProtoReader.NoteObject(common_frag, b);
							a = common_frag;
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							table.HeroStruct.Common_frag common_frag2 = new table.HeroStruct.Common_frag();
							ProtoBuf.ProtoReader.NoteObject(common_frag2, b);
							a = common_frag2;
						}
						// ReadInt32 reads the varint and narrows it to 32 bits; the flag is set
						// after the value so that Write will emit it again.
						a.cnt = b.ReadInt32();
						a.cntSpecified = true;
					}
				}
				else
				{
					if (a == null)
					{
						table.HeroStruct.Common_frag common_frag3 = new table.HeroStruct.Common_frag();
						ProtoBuf.ProtoReader.NoteObject(common_frag3, b);
						a = common_frag3;
					}
					a.id = b.ReadInt32();
					a.idSpecified = true;
				}
			}
			// With no fields read and no instance passed in, an empty Common_frag with both flags
			// false is returned.
			if (a == null)
			{
				table.HeroStruct.Common_frag common_frag4 = new table.HeroStruct.Common_frag();
				ProtoBuf.ProtoReader.NoteObject(common_frag4, b);
				a = common_frag4;
			}
			return a;
		}

		/// <summary>
		/// Writes a table container: field 1 version (string), fields 2 and 3 serialize_type and
		/// max_index (unsigned varints), then one field-4 sub-message per HeroTalentRecord, in list
		/// order.
		/// </summary>
		private static void Write(table.HeroTalent a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(table.HeroTalent))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalent), a.GetType());
            }
            bool versionSpecified = a.versionSpecified;
            if (versionSpecified)
            {
                string version = a.version;
                // The version is written only when it is both flagged and non-null; a flagged null
                // version produces no field 1 at all.
                if (version != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                    ProtoBuf.ProtoWriter.WriteString(version, b);
                }
            }
            bool serialize_typeSpecified = a.serialize_typeSpecified;
            if (serialize_typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                // WriteUInt32 encodes the full unsigned range as a varint, so values above
                // int.MaxValue stay positive and take up to five bytes.
                ProtoBuf.ProtoWriter.WriteUInt32(a.serialize_type, b);
            }
            bool max_indexSpecified = a.max_indexSpecified;
            if (max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(a.max_index, b);
            }
            // A null list and an empty list both write nothing for field 4, so the two cases read
            // back the same way.
            List<table.HeroTalentRecord> records = a.records;
            if (records != null)
            {
                List<table.HeroTalentRecord> list = records;
                using (List<table.HeroTalentRecord>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        table.HeroTalentRecord heroTalentRecord = enumerator.Current;
                        // Each record gets its own header, (4 << 3) | 2 = 34 (0x22), because
                        // repeated messages cannot be packed; three records produce three field-4
                        // entries.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                        // StartSubItem reserves the length prefix and returns a token; the
                        // matching EndSubItem fills in the real byte length after the record's
                        // fields have been written, so the two calls must pair up around Write.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(heroTalentRecord, b);
                        // Overload resolution selects the HeroTalentRecord writer, which writes
                        // only that record's own fields inside the sub-message.
                        Write(heroTalentRecord, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            // Unknown fields read earlier come after all known fields, including after the
            // records.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads the container fields 1 to 4; field 4 takes a whole run of consecutive record
        /// sub-messages in one branch, and any other field number becomes extension data.
        /// </summary>
        private static table.HeroTalent Read(table.HeroTalent a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2 = num;
                if (num2 != 1)
                {
                    if (num2 != 2)
                    {
                        if (num2 != 3)
                        {
                            if (num2 != 4)
                            {
                                if (a == null)
                                {
                                    table.HeroTalent heroTalent = new table.HeroTalent();
                                    ProtoBuf.ProtoReader.NoteObject(heroTalent, b);
                                    a = heroTalent;
                                }
                                b.AppendExtensionData(a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    table.HeroTalent heroTalent2 = new table.HeroTalent();
                                    ProtoBuf.ProtoReader.NoteObject(heroTalent2, b);
                                    a = heroTalent2;
                                }
                                // Records are added to the object's existing list when there is
                                // one, so reading into a populated instance appends rather than
                                // replaces.
                                List<table.HeroTalentRecord> list = a.records;
                                if (list == null)
                                {
                                    list = new List<table.HeroTalentRecord>();
                                }
                                // The current field number (4) is saved so the do-while can keep
                                // consuming adjacent entries with the same tag without going back
                                // to the outer dispatch.
                                int fieldNumber = b.FieldNumber;
                                do
                                {
                                    // StartSubItem reads the length prefix and confines the nested
                                    // Read to that many bytes, so the record reader's own
                                    // ReadFieldHeader loop returns 0 at the record boundary.
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                    // Passing null makes the record reader create and register a
                                    // new record for each entry, so records never share an
                                    // instance.
                                    table.HeroTalentRecord record = Read((table.HeroTalentRecord)null, b);
                                    // EndSubItem checks that the nested read ended at the recorded
                                    // boundary and restores the outer limit before
                                    // TryReadFieldHeader looks at the next tag.
                                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                                    // TryReadFieldHeader in the loop condition only consumes the
                                    // next header when it carries the same field number; any other
                                    // header is left for the outer loop.
                                    list.Add(record);
                                }
                                while (b.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                table.HeroTalent heroTalent3 = new table.HeroTalent();
                                ProtoBuf.ProtoReader.NoteObject(heroTalent3, b);
                                a = heroTalent3;
                            }
                            a.max_index = b.ReadUInt32();
                            a.max_indexSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            table.HeroTalent heroTalent4 = new table.HeroTalent();
                            ProtoBuf.ProtoReader.NoteObject(heroTalent4, b);
                            a = heroTalent4;
                        }
                        // ReadUInt32 pairs with WriteUInt32 in Write, so a value such as
                        // 3000000000 keeps its unsigned meaning after a round trip.
                        a.serialize_type = b.ReadUInt32();
                        a.serialize_typeSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        table.HeroTalent heroTalent5 = new table.HeroTalent();
                        ProtoBuf.ProtoReader.NoteObject(heroTalent5, b);
                        a = heroTalent5;
                    }
                    // ReadString gives the string for this length-delimited field, and a null
                    // result leaves any existing version untouched.
                    string version = b.ReadString();
                    if (version != null)
                    {
                        a.version = version;
                    }
                    // The flag is set even when no string was assigned, which marks field 1 as
                    // present in the input.
                    a.versionSpecified = true;
                }
            }
            if (a == null)
            {
                table.HeroTalent heroTalent6 = new table.HeroTalent();
                ProtoBuf.ProtoReader.NoteObject(heroTalent6, b);
                a = heroTalent6;
            }
            return a;
        }

		/// <summary>
		/// Same layout as the HeroTalent writer: version, serialize_type and max_index under their
		/// Specified flags, then one field-4 sub-message per HeroTalentFactorRecord.
		/// </summary>
		private static void Write(table.HeroTalentFactor a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(table.HeroTalentFactor))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentFactor), a.GetType());
            }
            bool versionSpecified = a.versionSpecified;
            if (versionSpecified)
            {
                string version = a.version;
                if (version != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                    ProtoBuf.ProtoWriter.WriteString(version, b);
                }
            }
            bool serialize_typeSpecified = a.serialize_typeSpecified;
            if (serialize_typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(a.serialize_type, b);
            }
            bool max_indexSpecified = a.max_indexSpecified;
            if (max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(a.max_index, b);
            }
            // A null or empty records list emits no field 4.
            List<table.HeroTalentFactorRecord> records = a.records;
            if (records != null)
            {
                using (List<table.HeroTalentFactorRecord>.Enumerator enumerator = records.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        table.HeroTalentFactorRecord heroTalentFactorRecord = enumerator.Current;
                        // Header 0x22 (field 4, length-delimited) is repeated for every record,
                        // followed by the sub-item length prefix.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(heroTalentFactorRecord, b);
                        Write(heroTalentFactorRecord, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads the HeroTalentFactor container; field 4 consumes a run of HeroTalentFactorRecord
        /// sub-messages, and other unknown numbers are kept as extension data.
        /// </summary>
        private static table.HeroTalentFactor Read(table.HeroTalentFactor a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2 = num;
                if (num2 != 1)
                {
                    if (num2 != 2)
                    {
                        if (num2 != 3)
                        {
                            if (num2 != 4)
                            {
                                if (a == null)
                                {
                                    table.HeroTalentFactor heroTalentFactor = new table.HeroTalentFactor();
                                    ProtoBuf.ProtoReader.NoteObject(heroTalentFactor, b);
                                    a = heroTalentFactor;
                                }
                                b.AppendExtensionData(a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    table.HeroTalentFactor heroTalentFactor2 = new table.HeroTalentFactor();
                                    ProtoBuf.ProtoReader.NoteObject(heroTalentFactor2, b);
                                    a = heroTalentFactor2;
                                }
                                // Existing records on a passed-in instance are kept and new ones
                                // are added after them.
                                List<table.HeroTalentFactorRecord> list = a.records;
                                if (list == null)
                                {
                                    list = new List<table.HeroTalentFactorRecord>();
                                }
                                // Consecutive field-4 entries are read in one pass; a different
                                // tag between them ends the run, and a later field-4 entry starts
                                // a new pass through this branch.
                                int fieldNumber = b.FieldNumber;
                                do
                                {
                                    // Each record is bounded by its own length prefix, so a record
                                    // with unknown fields cannot read into the next one.
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                    table.HeroTalentFactorRecord record = Read((table.HeroTalentFactorRecord)null, b);
                                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                                    list.Add(record);
                                }
                                while (b.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                table.HeroTalentFactor heroTalentFactor3 = new table.HeroTalentFactor();
                                ProtoBuf.ProtoReader.NoteObject(heroTalentFactor3, b);
                                a = heroTalentFactor3;
                            }
                            a.max_index = b.ReadUInt32();
                            a.max_indexSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            table.HeroTalentFactor heroTalentFactor4 = new table.HeroTalentFactor();
                            ProtoBuf.ProtoReader.NoteObject(heroTalentFactor4, b);
                            a = heroTalentFactor4;
                        }
                        a.serialize_type = b.ReadUInt32();
                        a.serialize_typeSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        table.HeroTalentFactor heroTalentFactor5 = new table.HeroTalentFactor();
                        ProtoBuf.ProtoReader.NoteObject(heroTalentFactor5, b);
                        a = heroTalentFactor5;
                    }
                    string version = b.ReadString();
                    if (version != null)
                    {
                        a.version = version;
                    }
                    a.versionSpecified = true;
                }
            }
            if (a == null)
            {
                table.HeroTalentFactor heroTalentFactor6 = new table.HeroTalentFactor();
                ProtoBuf.ProtoReader.NoteObject(heroTalentFactor6, b);
                a = heroTalentFactor6;
            }
            return a;
        }

		/// <summary>
		/// Writes record_key (1) and id (2) as varints when flagged, then each factor float as its
		/// own unpacked Fixed32 field 3, followed by extension data.
		/// </summary>
		private static void Write(table.HeroTalentFactorRecord a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(table.HeroTalentFactorRecord))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentFactorRecord), a.GetType());
            }
            bool record_keySpecified = a.record_keySpecified;
            if (record_keySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(a.record_key, b);
            }
            bool idSpecified = a.idSpecified;
            if (idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(a.id, b);
            }
            // Factors are written one header per value: a list of three floats gives three (3 <<
            // 3) | 5 = 29 (0x1D) headers, each followed by four bytes.
            List<float> factor = a.factor;
            if (factor != null)
            {
                using (List<float>.Enumerator enumerator = factor.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, b);
                        // WriteSingle writes the IEEE 754 single-precision bytes in little-endian
                        // order, so every float takes exactly four bytes whatever its value.
                        ProtoBuf.ProtoWriter.WriteSingle(enumerator.Current, b);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads record_key (1), id (2) and a repeated float list (3); field 3 is accepted both
        /// unpacked and packed, and other numbers go to extension data.
        /// </summary>
        private static table.HeroTalentFactorRecord Read(table.HeroTalentFactorRecord a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2 = num;
                if (num2 != 1)
                {
                    if (num2 != 2)
                    {
                        if (num2 != 3)
                        {
                            if (a == null)
                            {
                                table.HeroTalentFactorRecord heroTalentFactorRecord = new table.HeroTalentFactorRecord();
                                ProtoBuf.ProtoReader.NoteObject(heroTalentFactorRecord, b);
                                a = heroTalentFactorRecord;
                            }
                            b.AppendExtensionData(a);
                        }
                        else
                        {
                            if (a == null)
                            {
                                table.HeroTalentFactorRecord heroTalentFactorRecord2 = new table.HeroTalentFactorRecord();
                                ProtoBuf.ProtoReader.NoteObject(heroTalentFactorRecord2, b);
                                a = heroTalentFactorRecord2;
                            }
                            // New floats are added after any already held in the instance's factor
                            // list.
                            List<float> list = a.factor;
                            if (list == null)
                            {
                                list = new List<float>();
                            }
                            // The wire type of this occurrence decides the layout: a
                            // length-delimited field 3 is a packed block of floats, and anything
                            // else is read as individual Fixed32 entries.
                            if (b.WireType != ProtoBuf.WireType.String)
                            {
                                // In unpacked form each float has its own header, so the loop
                                // reads one value and then checks whether the next tag is also
                                // field 3; a run of five floats takes five iterations.
                                int fieldNumber = b.FieldNumber;
                                do
                                {
                                    list.Add(b.ReadSingle());
                                }
                                while (b.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // In packed form one length prefix covers all the values: 12 bytes
                                // of payload give three floats.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                // HasSubValue returns true while bytes remain inside the packed
                                // block, reading four bytes per Fixed32 value until the recorded
                                // end.
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, b))
                                {
                                    list.Add(b.ReadSingle());
                                }
                                // EndSubItem restores the outer limit so the main loop continues
                                // after the packed block.
                                ProtoBuf.ProtoReader.EndSubItem(token, b);
                            }
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            table.HeroTalentFactorRecord heroTalentFactorRecord3 = new table.HeroTalentFactorRecord();
                            ProtoBuf.ProtoReader.NoteObject(heroTalentFactorRecord3, b);
                            a = heroTalentFactorRecord3;
                        }
                        // As in the other readers, a repeated id overwrites the earlier value, so
                        // the last one in the input wins.
                        a.id = b.ReadInt32();
                        a.idSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        table.HeroTalentFactorRecord heroTalentFactorRecord4 = new table.HeroTalentFactorRecord();
                        ProtoBuf.ProtoReader.NoteObject(heroTalentFactorRecord4, b);
                        a = heroTalentFactorRecord4;
                    }
                    a.record_key = b.ReadInt32();
                    a.record_keySpecified = true;
                }
            }
            if (a == null)
            {
                table.HeroTalentFactorRecord heroTalentFactorRecord5 = new table.HeroTalentFactorRecord();
                ProtoBuf.ProtoReader.NoteObject(heroTalentFactorRecord5, b);
                a = heroTalentFactorRecord5;
            }
            return a;
		}

		/// <summary>
		/// Writes only extension data; HeroTalentFactorStruct has no mapped fields.
		/// </summary>
		private static void Write(table.HeroTalentFactorStruct a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(table.HeroTalentFactorStruct))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentFactorStruct), a.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Every field of HeroTalentFactorStruct is treated as unknown and stored as extension
        /// data, and a default instance is returned when input is empty.
        /// </summary>
        private static table.HeroTalentFactorStruct Read(table.HeroTalentFactorStruct a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (a == null)
                {
                    table.HeroTalentFactorStruct heroTalentFactorStruct = new table.HeroTalentFactorStruct();
                    ProtoBuf.ProtoReader.NoteObject(heroTalentFactorStruct, b);
                    a = heroTalentFactorStruct;
                }
                b.AppendExtensionData(a);
            }
            if (a == null)
            {
                table.HeroTalentFactorStruct heroTalentFactorStruct2 = new table.HeroTalentFactorStruct();
                ProtoBuf.ProtoReader.NoteObject(heroTalentFactorStruct2, b);
                a = heroTalentFactorStruct2;
            }
            return a;
        }

		/// <summary>
		/// Container writer for HeroTalentNew with the same four-field layout; each field-4 entry
		/// is a HeroTalentNewRecord sub-message.
		/// </summary>
		private static void Write(table.HeroTalentNew a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(table.HeroTalentNew))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentNew), a.GetType());
            }
            bool versionSpecified = a.versionSpecified;
            if (versionSpecified)
            {
                // A version that is flagged but null is skipped, matching the other container
                // writers.
                string version = a.version;
                if (version != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                    ProtoBuf.ProtoWriter.WriteString(version, b);
                }
            }
            bool serialize_typeSpecified = a.serialize_typeSpecified;
            if (serialize_typeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(a.serialize_type, b);
            }
            bool max_indexSpecified = a.max_indexSpecified;
            if (max_indexSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(a.max_index, b);
            }
            // List order is kept on the wire, and Read adds entries back in that same order.
            List<table.HeroTalentNewRecord> records = a.records;
            if (records != null)
            {
                using (List<table.HeroTalentNewRecord>.Enumerator enumerator = records.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        table.HeroTalentNewRecord heroTalentNewRecord = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(heroTalentNewRecord, b);
                        // Resolves to the HeroTalentNewRecord writer, which writes that record's
                        // own fields, from 1 up to 15, inside the length-prefixed sub-message.
                        Write(heroTalentNewRecord, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads HeroTalentNew: version, serialize_type and max_index set their values and flags,
        /// field 4 collects a run of HeroTalentNewRecord entries, and other fields become extension
        /// data.
        /// </summary>
        private static table.HeroTalentNew Read(table.HeroTalentNew a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2 = num;
                if (num2 != 1)
                {
                    if (num2 != 2)
                    {
                        if (num2 != 3)
                        {
                            if (num2 != 4)
                            {
                                if (a == null)
                                {
                                    table.HeroTalentNew heroTalentNew = new table.HeroTalentNew();
                                    ProtoBuf.ProtoReader.NoteObject(heroTalentNew, b);
                                    a = heroTalentNew;
                                }
                                b.AppendExtensionData(a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    table.HeroTalentNew heroTalentNew2 = new table.HeroTalentNew();
                                    ProtoBuf.ProtoReader.NoteObject(heroTalentNew2, b);
                                    a = heroTalentNew2;
                                }
                                // Entries are added after any records the passed-in instance
                                // already holds.
                                List<table.HeroTalentNewRecord> list = a.records;
                                if (list == null)
                                {
                                    list = new List<table.HeroTalentNewRecord>();
                                }
                                // Field number 4 is saved so that adjacent record entries are
                                // consumed in one do-while.
                                int fieldNumber = b.FieldNumber;
                                do
                                {
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                    // A null target makes the nested reader create and register a
                                    // fresh record for each entry.
                                    table.HeroTalentNewRecord record = Read((table.HeroTalentNewRecord)null, b);
                                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                                    list.Add(record);
                                }
                                while (b.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                table.HeroTalentNew heroTalentNew3 = new table.HeroTalentNew();
                                ProtoBuf.ProtoReader.NoteObject(heroTalentNew3, b);
                                a = heroTalentNew3;
                            }
                            a.max_index = b.ReadUInt32();
                            a.max_indexSpecified = true;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            table.HeroTalentNew heroTalentNew4 = new table.HeroTalentNew();
                            ProtoBuf.ProtoReader.NoteObject(heroTalentNew4, b);
                            a = heroTalentNew4;
                        }
                        a.serialize_type = b.ReadUInt32();
                        a.serialize_typeSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        table.HeroTalentNew heroTalentNew5 = new table.HeroTalentNew();
                        ProtoBuf.ProtoReader.NoteObject(heroTalentNew5, b);
                        a = heroTalentNew5;
                    }
                    // A null from ReadString leaves any existing version in place;
                    // versionSpecified becomes true either way.
                    string version = b.ReadString();
                    if (version != null)
                    {
                        a.version = version;
                    }
                    a.versionSpecified = true;
                }
            }
            // Empty input yields a default HeroTalentNew with all flags false and records left at
            // its default.
            if (a == null)
            {
                table.HeroTalentNew heroTalentNew6 = new table.HeroTalentNew();
                ProtoBuf.ProtoReader.NoteObject(heroTalentNew6, b);
                a = heroTalentNew6;
            }
            return a;
        }

		/// <summary>
		/// Writes fields in ascending tag order: ints 1 to 7 as varints, materials as repeated
		/// sub-messages (8), four floats as Fixed32 (9 to 12), two ints as varints (13 and 14),
		/// attr_inc as repeated sub-messages (15), and extension data last.
		/// </summary>
		private static void Write(table.HeroTalentNewRecord a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(table.HeroTalentNewRecord))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroTalentNewRecord), a.GetType());
            }
            // Each scalar is guarded by its own Specified flag, so any subset of fields can be
            // left out and will read back as unspecified.
            bool record_keySpecified = a.record_keySpecified;
            if (record_keySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(a.record_key, b);
            }
            bool idSpecified = a.idSpecified;
            if (idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(a.id, b);
            }
            bool talent_levelSpecified = a.talent_levelSpecified;
            if (talent_levelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(a.talent_level, b);
            }
            bool qualitySpecified = a.qualitySpecified;
            if (qualitySpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(a.quality, b);
            }
            bool quality_levelSpecified = a.quality_levelSpecified;
            if (quality_levelSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(a.quality_level, b);
            }
            bool level_requiredSpecified = a.level_requiredSpecified;
            if (level_requiredSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(a.level_required, b);
            }
            bool gold_consumeSpecified = a.gold_consumeSpecified;
            if (gold_consumeSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(a.gold_consume, b);
            }
            // Each Materials entry becomes its own field-8 sub-message; a null or empty list
            // writes nothing.
            List<table.HeroTalentNewStruct.Materials> materials = a.materials;
            if (materials != null)
            {
                using (List<table.HeroTalentNewStruct.Materials>.Enumerator enumerator = materials.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        table.HeroTalentNewStruct.Materials materials2 = enumerator.Current;
                        // Header (8 << 3) | 2 = 66 (0x42) marks a length-delimited field 8.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(materials2, b);
                        // Resolves to the Materials writer overload; the token brackets its output
                        // so the length prefix matches the bytes it writes.
                        Write(materials2, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            // The four increment fields are floats, so they use Fixed32 and always take four bytes
            // each, even for 0.0f.
            bool hp_incSpecified = a.hp_incSpecified;
            if (hp_incSpecified)
            {
                // The header for field 9 as Fixed32 is (9 << 3) | 5 = 77 (0x4D).
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, b);
                ProtoBuf.ProtoWriter.WriteSingle(a.hp_inc, b);
            }
            bool atk_incSpecified = a.atk_incSpecified;
            if (atk_incSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, b);
                ProtoBuf.ProtoWriter.WriteSingle(a.atk_inc, b);
            }
            bool def_incSpecified = a.def_incSpecified;
            if (def_incSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, b);
                ProtoBuf.ProtoWriter.WriteSingle(a.def_inc, b);
            }
            bool ele_atk_incSpecified = a.ele_atk_incSpecified;
            if (ele_atk_incSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, b);
                ProtoBuf.ProtoWriter.WriteSingle(a.ele_atk_inc, b);
            }
            bool skill_unlockedSpecified = a.skill_unlockedSpecified;
            if (skill_unlockedSpecified)
            {
                // skill_unlocked and passive_skill_unlocked go back to varint encoding because
                // they are ints.
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(a.skill_unlocked, b);
            }
            bool passive_skill_unlockedSpecified = a.passive_skill_unlockedSpecified;
            if (passive_skill_unlockedSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(a.passive_skill_unlocked, b);
            }
            // A separate enumerator is used for attr_inc; the field-15 entries come after all the
            // scalar fields.
            List<table.HeroTalentNewStruct.Attr_inc> attr_inc = a.attr_inc;
            if (attr_inc != null)
            {
                using (List<table.HeroTalentNewStruct.Attr_inc>.Enumerator enumerator2 = attr_inc.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        table.HeroTalentNewStruct.Attr_inc attr_inc2 = enumerator2.Current;
                        // Header (15 << 3) | 2 = 122 (0x7A) still fits in one byte, because field
                        // numbers up to 15 need only one header byte.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(attr_inc2, b);
                        // Resolves to the Attr_inc writer overload, which writes that entry inside
                        // its own length-prefixed sub-message.
                        Write(attr_inc2, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            // Any fields kept as extension data during Read are written after field 15, so they
            // round-trip even though this writer does not know them.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }


    }
}
