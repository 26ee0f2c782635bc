/*
 * Encodes and decodes hero table objects to and from the protocol-buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader, using static Write and Read overloads picked by the
 * static type of their first argument. Each Write checks for the exact type and emits known fields
 * in ascending field-number order, each guarded by its Specified flag. It then appends any unknown
 * fields stored on the object. Each Read loops over field headers until the reader returns zero
 * and dispatches on the field number. Nested records travel inside length-delimited sub-items
 * handled by the record's own overloads. Every Read returns a non-null object.
 */
namespace DorneLix
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;
  using global::ProtoBuf.Meta;

  public sealed partial class TableSerializer0 : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// HeroBubblesStruct has no recognised fields here, so every field read is stored as extension
    /// data on the target. The target is created on the first header, and an empty stream still
    /// yields a fresh, empty instance.
    /// </summary>
    static table.HeroBubblesStruct Read(table.HeroBubblesStruct a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which is what
      // ends this loop; inside a nested record that end is the record's length, not the end of the
      // whole stream.
      while ((num = b.ReadFieldHeader()) > 0)
      {
        if (a == null)
        {
          var val = new table.HeroBubblesStruct();
          // NoteObject registers the freshly created instance with the reader before anything is
          // stored into it, the same step taken everywhere a target is created below.
          global::ProtoBuf.ProtoReader.NoteObject(val, b);
          a = val;
        }
        // AppendExtensionData keeps the current field, header and payload, on the object so that a
        // later Write of the same object can emit it again.
        b.AppendExtensionData(a);
      }
      
      // Reached when the stream held no fields at all; the caller gets an empty instance instead
      // of null.
      if (a == null)
      {
        var val = new table.HeroBubblesStruct();
        global::ProtoBuf.ProtoReader.NoteObject(val, b);
        a = val;
      }
      return a;
    }

    /// <summary>
    /// Writes a HeroCv in three parts: version as field 1, the two unsigned counters as fields 2
    /// and 3, then each record as a field-4 sub-message, followed by retained unknown fields.
    /// </summary>
    static void Write(table.HeroCv a, global::ProtoBuf.ProtoWriter b)
    {
    
        // Only the exact type is accepted; a derived instance throws, since this writer knows only
        // HeroCv's own fields and would silently drop anything a subclass adds.
        if(a.GetType() != typeof(table.HeroCv))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroCv), a.GetType());
        }
        
      {
        // A string goes out only when it is flagged as specified and is also non-null; a flagged
        // empty string is still written, as a zero-length field.
        if (a.versionSpecified)
        {
          var val = a.version;
          if (val != null)
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val, b);
          }
        }
      }
      
      
      // numbers
        if (a.serialize_typeSpecified)
        {
            // serialize_type and max_index are unsigned varints, so they need no sign handling;
            // for example 300 encodes in two bytes and 100 in one.
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteUInt32(a.serialize_type, b);
        }
        
        if (a.max_indexSpecified)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteUInt32(a.max_index, b);
        }
        
        
      // A null list and an empty list both write nothing, so after a round trip the reader cannot
      // tell which one was there.
      if (a.records != null)
      {
        var val = a.records;
        SubItemToken stoken;
        var list = val as System.Collections.Generic.IList<table.HeroCvRecord>;
        
        // Indexing an IList and enumerating any other collection emit identical bytes: one field-4
        // header and one length-delimited body per record, in collection order.
        if(list != null)
        {
            for (int i = 0, count = list.Count; i < count; ++i)
            {
                var entry = list[i];
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                // StartSubItem and EndSubItem must pair up around the nested Write; the token ties
                // the two together so the body's length prefix matches what the nested Write
                // produced.
                stoken = ProtoWriter.StartSubItem(entry, b);
                // Resolves to the HeroCvRecord overload, which does its own type check on the
                // element.
                Write(entry, b);
                ProtoWriter.EndSubItem(stoken, b);
            }
        }
        else
        {{
            foreach(var entry in val)
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                stoken = ProtoWriter.StartSubItem(entry, b);
                Write(entry, b);
                ProtoWriter.EndSubItem(stoken, b);
            }
        }}
      }
          // Extension data is emitted after all known fields, so unknown fields picked up by Read
          // reappear on output.
          ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a HeroCv by dispatching on field numbers 1 to 4 and keeping any other field as
    /// extension data; a null target is replaced by a new object on the first field.
    /// </summary>
    static table.HeroCv Read(table.HeroCv a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        // strings
        if(num == 1)
        {
          // Creating the target lazily lets a caller-supplied instance be filled in place, while a
          // null target gets a new object only once there is something to store.
          if (a == null)
          {
            var val = new table.HeroCv();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var val2 = b.ReadString();
          // If ReadString gives null, the previous version value is left as it was, yet the flag
          // below is still set.
          if (val2 != null)
          {
            a.version = val2;
          }
          a.versionSpecified = true;
          continue;
        }
        
        
        // numbers
        if(num == 2)
        {
          if (a == null)
          {
            var val = new table.HeroCv();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          // Read as unsigned to match the unsigned writer, so a stored value such as 4000000000
          // comes back unchanged.
          var __value = b.ReadUInt32();
          a.serialize_type = __value; a.serialize_typeSpecified = true;
          continue;
        }
        
        if(num == 3)
        {
          if (a == null)
          {
            var val = new table.HeroCv();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadUInt32();
          a.max_index = __value; a.max_indexSpecified = true;
          continue;
        }
        
        // objects
        if (num == 4)
        {
          if (a == null)
          {
            var val = new table.HeroCv();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var val2 = a.records;
          if (val2 == null) { val2 = new System.Collections.Generic.List<table.HeroCvRecord>(); }
          // The field number is remembered so that TryReadFieldHeader consumes the next header
          // only when it is another field-4 record; any other header is left for the outer loop.
          int fieldNumber = b.FieldNumber;
          // For three records sent back to back, this loop runs three times, and then continue
          // returns to the outer loop for the next field.
          do { 
          
            var new_item = val2;
            // Each record is read within its own sub-item, so the nested Read sees header 0 at the
            // end of that record's bytes rather than running on into the outer message.
            var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
            // Passing default makes the nested Read build a fresh HeroCvRecord for every element.
            var __image = Read(default(table.HeroCvRecord), b);
            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
            new_item.Add(__image);
          } while (b.TryReadFieldHeader(fieldNumber));
          continue;
        }
      
        
        // Any field number outside 1 to 4 lands here and is preserved as extension data instead of
        // being dropped.
        if (a == null)
        {
          var val = new table.HeroCv();
          global::ProtoBuf.ProtoReader.NoteObject(val, b);
          a = val;
        }
        b.AppendExtensionData(a);
      }
      
      // An empty HeroCv body, such as a zero-length sub-item, ends up here and still yields an
      // object.
      if (a == null)
      {
        var val = new table.HeroCv();
        global::ProtoBuf.ProtoReader.NoteObject(val, b);
        a = val;
      }
      return a;
    }

    /// <summary>
    /// Writes one record: fields 1, 2 and 3 as signed varints, ev as string field 4, priority as
    /// field 5, then each Sfx as a field-6 sub-message and finally the retained unknown fields.
    /// </summary>
    static void Write(table.HeroCvRecord a, global::ProtoBuf.ProtoWriter b)
    {
    
        if(a.GetType() != typeof(table.HeroCvRecord))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroCvRecord), a.GetType());
        }
        
      
      // numbers
        if (a.record_keySpecified)
        {
            // record_key, id, index and priority use WriteInt32; under the protobuf varint rules a
            // negative value such as -1 takes ten bytes, while small positive values take one.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.record_key, b);
        }
        
        if (a.idSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.id, b);
        }
        
        if (a.indexSpecified)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.index, b);
        }
        
      {
        // The string field sits between the numeric runs, so field numbers still go out in
        // ascending order: 1, 2, 3, 4, 5, 6.
        if (a.evSpecified)
        {
          var val = a.ev;
          if (val != null)
          {
            // Written only if evSpecified is set and ev is non-null; with the flag set and a null
            // value the field is skipped entirely.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val, b);
          }
        }
      }
      
      // numbers
        if (a.prioritySpecified)
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.priority, b);
        }
        
        
      // Each Sfx becomes its own field-6 length-delimited sub-message, and the IList and
      // enumeration branches produce the same bytes; a null or empty sfx writes nothing.
      if (a.sfx != null)
      {
        var val = a.sfx;
        SubItemToken stoken;
        var list = val as System.Collections.Generic.IList<table.HeroCvStruct.Sfx>;
        
        if(list != null)
        {
            for (int i = 0, count = list.Count; i < count; ++i)
            {
                var entry = list[i];
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
                stoken = ProtoWriter.StartSubItem(entry, b);
                // Resolves to the HeroCvStruct.Sfx overload, so an Sfx subclass is rejected there.
                Write(entry, b);
                ProtoWriter.EndSubItem(stoken, b);
            }
        }
        else
        {{
            foreach(var entry in val)
            {
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
                stoken = ProtoWriter.StartSubItem(entry, b);
                Write(entry, b);
                ProtoWriter.EndSubItem(stoken, b);
            }
        }}
      }
          ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads one record, filling each member together with its Specified flag; field 6 collects
    /// nested Sfx items, and unknown fields are kept.
    /// </summary>
    static table.HeroCvRecord Read(table.HeroCvRecord a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        
        // numbers
        if(num == 1)
        {
          if (a == null)
          {
            var val = new table.HeroCvRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          // A varint decoded with ReadInt32 mirrors WriteInt32 above, so a ten-byte -1 decodes
          // back to -1.
          var __value = b.ReadInt32();
          a.record_key = __value; a.record_keySpecified = true;
          continue;
        }
        
        if(num == 2)
        {
          if (a == null)
          {
            var val = new table.HeroCvRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.id = __value; a.idSpecified = true;
          continue;
        }
        
        if(num == 3)
        {
          if (a == null)
          {
            var val = new table.HeroCvRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.index = __value; a.indexSpecified = true;
          continue;
        }
        
        // strings
        if(num == 4)
        {
          if (a == null)
          {
            var val = new table.HeroCvRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var val2 = b.ReadString();
          // A null string leaves ev unchanged, but evSpecified is still set to true.
          if (val2 != null)
          {
            a.ev = val2;
          }
          a.evSpecified = true;
          continue;
        }
        
        
        // numbers
        if(num == 5)
        {
          if (a == null)
          {
            var val = new table.HeroCvRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.priority = __value; a.prioritySpecified = true;
          continue;
        }
        
        // objects
        if (num == 6)
        {
          if (a == null)
          {
            var val = new table.HeroCvRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var val2 = a.sfx;
          if (val2 == null) { val2 = new System.Collections.Generic.List<table.HeroCvStruct.Sfx>(); }
          // Remembering the field number lets consecutive field-6 entries be read in one pass,
          // stopping at the first header with a different number.
          int fieldNumber = b.FieldNumber;
          do { 
          
            var new_item = val2;
            // The sub-item bounds each Sfx, so the Sfx Read ends at that entry's length.
            var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
            // Passing default makes the Sfx Read create a new Sfx object for every entry.
            var __image = Read(default(table.HeroCvStruct.Sfx), b);
            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
            new_item.Add(__image);
          } while (b.TryReadFieldHeader(fieldNumber));
          continue;
        }
      
        
        // Field numbers 7 and above, or any other unrecognised number, are retained as extension
        // data.
        if (a == null)
        {
          var val = new table.HeroCvRecord();
          global::ProtoBuf.ProtoReader.NoteObject(val, b);
          a = val;
        }
        b.AppendExtensionData(a);
      }
      
      if (a == null)
      {
        var val = new table.HeroCvRecord();
        global::ProtoBuf.ProtoReader.NoteObject(val, b);
        a = val;
      }
      return a;
    }

    /// <summary>
    /// HeroCvStruct has no known fields here, so only its retained extension data is written, after
    /// the exact-type check.
    /// </summary>
    static void Write(table.HeroCvStruct a, global::ProtoBuf.ProtoWriter b)
    {
    
        if(a.GetType() != typeof(table.HeroCvStruct))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroCvStruct), a.GetType());
        }
        
      ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Every field of a HeroCvStruct message is kept as extension data, and an empty body gives a
    /// new empty instance.
    /// </summary>
    static table.HeroCvStruct Read(table.HeroCvStruct a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        
        if (a == null)
        {
          var val = new table.HeroCvStruct();
          global::ProtoBuf.ProtoReader.NoteObject(val, b);
          a = val;
        }
        b.AppendExtensionData(a);
      }
      
      if (a == null)
      {
        var val = new table.HeroCvStruct();
        global::ProtoBuf.ProtoReader.NoteObject(val, b);
        a = val;
      }
      return a;
    }

    /// <summary>
    /// Writes an Sfx entry as weight in field 1 and id in field 2, each only when flagged, then its
    /// retained unknown fields.
    /// </summary>
    static void Write(table.HeroCvStruct.Sfx a, global::ProtoBuf.ProtoWriter b)
    {
    
        if(a.GetType() != typeof(table.HeroCvStruct.Sfx))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroCvStruct.Sfx), a.GetType());
        }
        
      
      // numbers
        if (a.weightSpecified)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            // Signed varint: a weight of 5 takes one byte after its header, while a negative
            // weight takes ten.
            ProtoWriter.WriteInt32(a.weight, b);
        }
        
        if (a.idSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.id, b);
        }
        
          ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads an Sfx entry; inside a field-6 sub-item of HeroCvRecord, the loop ends at that entry's
    /// length.
    /// </summary>
    static table.HeroCvStruct.Sfx Read(table.HeroCvStruct.Sfx a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        
        // numbers
        if(num == 1)
        {
          if (a == null)
          {
            var val = new table.HeroCvStruct.Sfx();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          // Setting weightSpecified makes the value go out again on the next Write, even if it is
          // zero.
          a.weight = __value; a.weightSpecified = true;
          continue;
        }
        
        if(num == 2)
        {
          if (a == null)
          {
            var val = new table.HeroCvStruct.Sfx();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.id = __value; a.idSpecified = true;
          continue;
        }
        
      
        
        // Any field number other than 1 or 2 is preserved here as extension data.
        if (a == null)
        {
          var val = new table.HeroCvStruct.Sfx();
          global::ProtoBuf.ProtoReader.NoteObject(val, b);
          a = val;
        }
        b.AppendExtensionData(a);
      }
      
      if (a == null)
      {
        var val = new table.HeroCvStruct.Sfx();
        global::ProtoBuf.ProtoReader.NoteObject(val, b);
        a = val;
      }
      return a;
    }

    /// <summary>
    /// Writes a HeroDefault with the same layout as HeroCv: version as field 1, the unsigned
    /// counters as fields 2 and 3, and HeroDefaultRecord entries as field-4 sub-messages.
    /// </summary>
    static void Write(table.HeroDefault a, global::ProtoBuf.ProtoWriter b)
    {
    
        if(a.GetType() != typeof(table.HeroDefault))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroDefault), a.GetType());
        }
        
      {
        if (a.versionSpecified)
        {
          var val = a.version;
          if (val != null)
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val, b);
          }
        }
      }
      
      
      // numbers
        if (a.serialize_typeSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            // Unsigned varint, matched by ReadUInt32 in the HeroDefault Read.
            ProtoWriter.WriteUInt32(a.serialize_type, b);
        }
        
        if (a.max_indexSpecified)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteUInt32(a.max_index, b);
        }
        
        
      // A null or empty records collection writes no field 4 at all; otherwise there is one header
      // and one sub-message per record, in collection order.
      if (a.records != null)
      {
        var val = a.records;
        SubItemToken stoken;
        var list = val as System.Collections.Generic.IList<table.HeroDefaultRecord>;
        
        if(list != null)
        {
            for (int i = 0, count = list.Count; i < count; ++i)
            {
                var entry = list[i];
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                stoken = ProtoWriter.StartSubItem(entry, b);
                // Resolves to the HeroDefaultRecord overload, which writes the entry's fields 1 to
                // 14.
                Write(entry, b);
                ProtoWriter.EndSubItem(stoken, b);
            }
        }
        else
        {{
            foreach(var entry in val)
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                stoken = ProtoWriter.StartSubItem(entry, b);
                Write(entry, b);
                ProtoWriter.EndSubItem(stoken, b);
            }
        }}
      }
          ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a HeroDefault by dispatching on fields 1 to 4, with unknown fields kept as extension
    /// data and a new object returned for an empty stream.
    /// </summary>
    static table.HeroDefault Read(table.HeroDefault a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        // strings
        if(num == 1)
        {
          if (a == null)
          {
            var val = new table.HeroDefault();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          // A null result from ReadString keeps the earlier version but still marks it as
          // specified.
          var val2 = b.ReadString();
          if (val2 != null)
          {
            a.version = val2;
          }
          a.versionSpecified = true;
          continue;
        }
        
        
        // numbers
        if(num == 2)
        {
          if (a == null)
          {
            var val = new table.HeroDefault();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadUInt32();
          a.serialize_type = __value; a.serialize_typeSpecified = true;
          continue;
        }
        
        if(num == 3)
        {
          if (a == null)
          {
            var val = new table.HeroDefault();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadUInt32();
          a.max_index = __value; a.max_indexSpecified = true;
          continue;
        }
        
        // objects
        if (num == 4)
        {
          if (a == null)
          {
            var val = new table.HeroDefault();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var val2 = a.records;
          if (val2 == null) { val2 = new System.Collections.Generic.List<table.HeroDefaultRecord>(); }
          // Consecutive field-4 headers are consumed in this do-while; a different field number
          // stops it and is handled by the outer loop.
          int fieldNumber = b.FieldNumber;
          do { 
          
            var new_item = val2;
            var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
            // Passing default builds a new HeroDefaultRecord for each element, bounded by the
            // sub-item opened just above.
            var __image = Read(default(table.HeroDefaultRecord), b);
            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
            new_item.Add(__image);
          } while (b.TryReadFieldHeader(fieldNumber));
          continue;
        }
      
        
        // Field numbers outside 1 to 4 are stored as extension data on the HeroDefault.
        if (a == null)
        {
          var val = new table.HeroDefault();
          global::ProtoBuf.ProtoReader.NoteObject(val, b);
          a = val;
        }
        b.AppendExtensionData(a);
      }
      
      if (a == null)
      {
        var val = new table.HeroDefault();
        global::ProtoBuf.ProtoReader.NoteObject(val, b);
        a = val;
      }
      return a;
    }

    /// <summary>
    /// Writes a HeroDefaultRecord: signed varints for the numeric fields, strings for fields 4, 8
    /// and 9, and fake_pkg_ids as repeated field 14, followed by the retained unknown fields.
    /// </summary>
    static void Write(table.HeroDefaultRecord a, global::ProtoBuf.ProtoWriter b)
    {
    
        if(a.GetType() != typeof(table.HeroDefaultRecord))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroDefaultRecord), a.GetType());
        }
        
      
      // numbers
        if (a.record_keySpecified)
        {
            // Each numeric field is written only when its Specified flag is set, so an unset field
            // costs no bytes, while a set zero still costs a header and a one-byte value.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.record_key, b);
        }
        
        if (a.occupationSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.occupation, b);
        }
        
        if (a.genderSpecified)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.gender, b);
        }
        
      {
        // desc is written only when it is both flagged and non-null; a flagged empty string is
        // still sent as a zero-length field.
        if (a.descSpecified)
        {
          var val = a.desc;
          if (val != null)
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val, b);
          }
        }
      }
      
      // numbers
        if (a.hero_idSpecified)
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.hero_id, b);
        }
        
        if (a.flagSpecified)
        {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.flag, b);
        }
        
        if (a.modelSpecified)
        {
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.model, b);
        }
        
      {
        // Fields 8 and 9 are strings under the same rule: the flag must be set and the value must
        // be non-null.
        if (a.preview_anim_prefixSpecified)
        {
          var val = a.preview_anim_prefix;
          if (val != null)
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val, b);
          }
        }
      }
      
      {
        if (a.preview_modelSpecified)
        {
          var val = a.preview_model;
          if (val != null)
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
            global::ProtoBuf.ProtoWriter.WriteString(val, b);
          }
        }
      }
      
      // numbers
        if (a.guide_equipSpecified)
        {
            // Fields 10 to 13 run in ascending order before the repeated field 14.
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.guide_equip, b);
        }
        
        if (a.first_draw_equipSpecified)
        {
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.first_draw_equip, b);
        }
        
        if (a.first_draw_hero_weaponSpecified)
        {
            ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.first_draw_hero_weapon, b);
        }
        
        if (a.default_weapon_idSpecified)
        {
            ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
            ProtoWriter.WriteInt32(a.default_weapon_id, b);
        }
        
        
      // fake_pkg_ids is written unpacked, with a Variant header before each int, so the ids 5, 6
      // and 7 cost three headers and three value bytes; a null or empty list writes nothing.
      if (a.fake_pkg_ids != null)
      {
        var val = a.fake_pkg_ids;
        {
            foreach(var entry in val)
            {
                ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b);
                ProtoWriter.WriteInt32(entry, b);
            } 
        }
      }
          ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads a HeroDefaultRecord across fields 1 to 14; field 14 accepts both the unpacked and the
    /// packed form of a repeated int, and unknown fields are kept.
    /// </summary>
    static table.HeroDefaultRecord Read(table.HeroDefaultRecord a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        // numbers
        if(num == 1)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.record_key = __value; a.record_keySpecified = true;
          continue;
        }
        
        if(num == 2)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.occupation = __value; a.occupationSpecified = true;
          continue;
        }
        
        if(num == 3)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.gender = __value; a.genderSpecified = true;
          continue;
        }
        
        // strings
        if(num == 4)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          // A null string leaves desc unchanged, yet descSpecified still becomes true.
          var val2 = b.ReadString();
          if (val2 != null)
          {
            a.desc = val2;
          }
          a.descSpecified = true;
          continue;
        }
        
        
        // numbers
        if(num == 5)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.hero_id = __value; a.hero_idSpecified = true;
          continue;
        }
        
        if(num == 6)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.flag = __value; a.flagSpecified = true;
          continue;
        }
        
        if(num == 7)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.model = __value; a.modelSpecified = true;
          continue;
        }
        
        // strings
        if(num == 8)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          // Fields 8 and 9 follow the same string rule as desc: a null read keeps the old value
          // but still sets the flag.
          var val2 = b.ReadString();
          if (val2 != null)
          {
            a.preview_anim_prefix = val2;
          }
          a.preview_anim_prefixSpecified = true;
          continue;
        }
        
        // strings
        if(num == 9)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var val2 = b.ReadString();
          if (val2 != null)
          {
            a.preview_model = val2;
          }
          a.preview_modelSpecified = true;
          continue;
        }
        
        
        // numbers
        if(num == 10)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          // Signed decode matching WriteInt32, so negative values written as ten-byte varints come
          // back intact.
          var __value = b.ReadInt32();
          a.guide_equip = __value; a.guide_equipSpecified = true;
          continue;
        }
        
        if(num == 11)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.first_draw_equip = __value; a.first_draw_equipSpecified = true;
          continue;
        }
        
        if(num == 12)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.first_draw_hero_weapon = __value; a.first_draw_hero_weaponSpecified = true;
          continue;
        }
        
        if(num == 13)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          var __value = b.ReadInt32();
          a.default_weapon_id = __value; a.default_weapon_idSpecified = true;
          continue;
        }
        
        // numbers
        if(num == 14)
        {
          if (a == null)
          {
            var val = new table.HeroDefaultRecord();
            global::ProtoBuf.ProtoReader.NoteObject(val, b);
            a = val;
          }
          // Values are appended after any ids already held, so reading into an existing instance
          // extends the list rather than replacing it.
          var val2 = a.fake_pkg_ids;
          if (val2 == null)
          {
            val2 = new System.Collections.Generic.List<int>();
          }
            // The wire type picks the form: Variant means one value per header, and String means a
            // length-delimited block of packed varints.
            if(b.WireType != global::ProtoBuf.WireType.String)
          {
        
            // Consecutive field-14 headers are drained in one go; for example, headers for 5, 6
            // and 7 in a row give three Adds before control returns to the outer loop.
            int fieldNumber = b.FieldNumber;
            do {
              val2.Add(b.ReadInt32());
            } while (b.TryReadFieldHeader(fieldNumber));
          }
          else
          {
              // In the packed form the sub-item length bounds the block, and HasSubValue reports
              // whether another varint remains, so a block holding 1, 2 and 3 gives three Adds.
              var token = global::ProtoBuf.ProtoReader.StartSubItem(b);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
              {
                  val2.Add(b.ReadInt32());
              }
              // EndSubItem closes the packed block so the outer loop resumes right after it.
              global::ProtoBuf.ProtoReader.EndSubItem(token, b);
          }
          continue;
        }
      
        
        // Field numbers 15 and up, and any other unrecognised number, are retained as extension
        // data.
        if (a == null)
        {
          var val = new table.HeroDefaultRecord();
          global::ProtoBuf.ProtoReader.NoteObject(val, b);
          a = val;
        }
        b.AppendExtensionData(a);
      }
      
      if (a == null)
      {
        var val = new table.HeroDefaultRecord();
        global::ProtoBuf.ProtoReader.NoteObject(val, b);
        a = val;
      }
      return a;
    }

    /// <summary>
    /// HeroDefaultStruct has no known fields here, so after the exact-type check only its retained
    /// extension data is written.
    /// </summary>
    static void Write(table.HeroDefaultStruct a, global::ProtoBuf.ProtoWriter b)
    {
    
        if(a.GetType() != typeof(table.HeroDefaultStruct))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(table.HeroDefaultStruct), a.GetType());
        }
        
      ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Every field of a HeroDefaultStruct message is stored as extension data; a target is created
    /// on the first header, or at the end if there were none.
    /// </summary>
    static table.HeroDefaultStruct Read(table.HeroDefaultStruct a, global::ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        
        if (a == null)
        {
          var val = new table.HeroDefaultStruct();
          global::ProtoBuf.ProtoReader.NoteObject(val, b);
          a = val;
        }
        b.AppendExtensionData(a);
      }
      
      if (a == null)
      {
        var val = new table.HeroDefaultStruct();
        global::ProtoBuf.ProtoReader.NoteObject(val, b);
        a = val;
      }
      return a;
    }
  }
  
}
