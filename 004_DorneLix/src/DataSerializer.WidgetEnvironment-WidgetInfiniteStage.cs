/*
 * Serializes and deserializes the WidgetEnvironment family of message types with protobuf-net.
 * Each type has a Write that emits its set fields onto a ProtoWriter and a Read that builds or
 * merges an instance from a ProtoReader. Nested messages are written as length-delimited sub-items
 * between StartSubItem and EndSubItem, and the parent Write or Read calls the overload for the
 * child's static type, so data moves down the tree through overload resolution. Scalar fields are
 * sent only when their paired Specified flag is true, and Read sets that flag whenever it meets
 * the field. Unknown fields are kept as extension data on read and written again after the known
 * fields, so a round trip keeps them.
 */
namespace DorneLix
{
  public sealed partial class DataSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Emits camera as field 1 and fog as field 2, each as a length-delimited sub-message. A null
    /// child is skipped entirely, so a later Read leaves that member as it was. The header byte for
    /// field 1 with wire type String is (1 &lt;&lt; 3) | 2 = 0x0A, and for field 2 it is 0x12.
    /// </summary>
    private static void Write(global::telrelor.WidgetEnvironment value, global::ProtoBuf.ProtoWriter dest)
    {
      // Only the exact declared type is accepted. An instance of a subclass throws here rather
      // than being written with this type's layout, because these overloads write only the members
      // listed below.
      if (value.GetType() != typeof(global::telrelor.WidgetEnvironment))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetEnvironment), value.GetType());
      if (value.camera != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        // StartSubItem opens a length-prefixed scope, and EndSubItem closes it with the byte count
        // of whatever the nested Write emitted. The two calls must stay paired around exactly one
        // child write, with the same token.
        global::ProtoBuf.SubItemToken token_camera = global::ProtoBuf.ProtoWriter.StartSubItem((object) value.camera, dest);
        global::DorneLix.DataSerializer.Write(value.camera, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_camera, dest);
      }
      if (value.fog != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_fog = global::ProtoBuf.ProtoWriter.StartSubItem((object) value.fog, dest);
        global::DorneLix.DataSerializer.Write(value.fog, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_fog, dest);
      }
      // Appended after the known fields, so any fields kept as unknown during an earlier Read
      // follow them in the output. A protobuf reader does not depend on field order, so this
      // placement is harmless.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
    /// sub-item. The instance is created lazily on the first field, or at the end when the message
    /// is empty, so a null input never comes back null. A non-null input has the incoming fields
    /// merged into it.
    /// </summary>
    private static global::telrelor.WidgetEnvironment Read(
      global::telrelor.WidgetEnvironment value,
      global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (value == null)
            {
              value = new global::telrelor.WidgetEnvironment();
              // Registers the freshly created instance with the reader before any nested read
              // runs. This keeps the reader's object tracking in step with the order in which
              // objects appear in the stream.
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            global::ProtoBuf.SubItemToken token_camera = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // The existing camera is passed in, so a repeated field 1 merges into the same Camera.
            // Only the members present in the later occurrence change, rather than the whole
            // Camera being replaced.
            global::telrelor.WidgetEnvironment.Camera camera = global::DorneLix.DataSerializer.Read(value.camera, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token_camera, source);
            global::telrelor.WidgetEnvironment.Camera camera1 = camera;
            if (camera1 != null)
            {
              value.camera = camera1;
              continue;
            }
            continue;
          case 2:
            if (value == null)
            {
              value = new global::telrelor.WidgetEnvironment();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            global::ProtoBuf.SubItemToken token_fog = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Fog follows the same merge rule as camera: a second field 2 updates the Fog already
            // held instead of discarding it.
            global::telrelor.WidgetEnvironment.Fog fog = global::DorneLix.DataSerializer.Read(value.fog, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token_fog, source);
            global::telrelor.WidgetEnvironment.Fog fog1 = fog;
            if (fog1 != null)
            {
              value.fog = fog1;
              continue;
            }
            continue;
          // Any other field number, such as a field 3 here, is not dropped. It is stored raw on
          // the instance as extension data, and the final AppendExtensionData in Write emits it
          // again.
          default:
            if (value == null)
            {
              value = new global::telrelor.WidgetEnvironment();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            // Unlike the known-field cases, this call takes the current field's data itself, so
            // the loop can move on to the next header.
            source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
            continue;
        }
      }
      // The body runs only when no field at all was read and no instance was passed in, as for a
      // zero-length sub-item. A default instance is returned so callers never receive null.
      if (value == null)
      {
        value = new global::telrelor.WidgetEnvironment();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
      }
      return value;
    }

    /// <summary>
    /// Writes the four float members as fields 1 to 4 with wire type Fixed32: four little-endian
    /// bytes after the header. Each is written only when its Specified flag is set, so a flagged 0
    /// is still sent while an unflagged member is absent. Field 1's header is (1 &lt;&lt; 3) | 5 =
    /// 0x0D, so an angle of 1.0f encodes as 0D 00 00 80 3F.
    /// </summary>
    private static void Write(global::telrelor.WidgetEnvironment.Camera value, global::ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::telrelor.WidgetEnvironment.Camera))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetEnvironment.Camera), value.GetType());
      if (value.angleSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.angle, dest);
      }
      if (value.pitchSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.pitch, dest);
      }
      if (value.fovSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.fov, dest);
      }
      if (value.distanceSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.distance, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
    }

    /// <summary>
    /// Each recognized field overwrites its member and raises its Specified flag, so a field
    /// repeated in the stream keeps the last value read. Members whose fields are absent keep what
    /// the passed-in instance held, or their defaults on a new instance.
    /// </summary>
    private static global::telrelor.WidgetEnvironment.Camera Read(
      global::telrelor.WidgetEnvironment.Camera value,
      global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (value == null)
            {
              value = new global::telrelor.WidgetEnvironment.Camera();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            // Reads the float payload that Write emitted with wire type Fixed32.
            float single1 = source.ReadSingle();
            value.angle = single1;
            // Raising the flag is what makes a later Write emit this field again. Assigning angle
            // alone, without the flag, would leave it out of the output.
            value.angleSpecified = true;
            continue;
          case 2:
            if (value == null)
            {
              value = new global::telrelor.WidgetEnvironment.Camera();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            float single2 = source.ReadSingle();
            value.pitch = single2;
            value.pitchSpecified = true;
            continue;
          case 3:
            if (value == null)
            {
              value = new global::telrelor.WidgetEnvironment.Camera();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            float single3 = source.ReadSingle();
            value.fov = single3;
            value.fovSpecified = true;
            continue;
          case 4:
            if (value == null)
            {
              value = new global::telrelor.WidgetEnvironment.Camera();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            float single4 = source.ReadSingle();
            value.distance = single4;
            value.distanceSpecified = true;
            continue;
          default:
            if (value == null)
            {
              value = new global::telrelor.WidgetEnvironment.Camera();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        value = new global::telrelor.WidgetEnvironment.Camera();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
      }
      return value;
    }

    /// <summary>
    /// start_distance and end_distance go out as Fixed32 fields 1 and 2 when flagged. They are
    /// written independently, and no ordering between the two values is enforced here.
    /// </summary>
    private static void Write(global::telrelor.WidgetEnvironment.Fog value, global::ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::telrelor.WidgetEnvironment.Fog))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetEnvironment.Fog), value.GetType());
      if (value.start_distanceSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.start_distance, dest);
      }
      if (value.end_distanceSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value.end_distance, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
    }

    /// <summary>
    /// Mirrors the Fog Write: field 1 fills start_distance and field 2 fills end_distance, each
    /// raising its flag. An empty sub-item yields a Fog with both flags false and both distances at
    /// their defaults.
    /// </summary>
    private static global::telrelor.WidgetEnvironment.Fog Read(
      global::telrelor.WidgetEnvironment.Fog value,
      global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (value == null)
            {
              value = new global::telrelor.WidgetEnvironment.Fog();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            float single1 = source.ReadSingle();
            value.start_distance = single1;
            value.start_distanceSpecified = true;
            continue;
          case 2:
            if (value == null)
            {
              value = new global::telrelor.WidgetEnvironment.Fog();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            float single2 = source.ReadSingle();
            value.end_distance = single2;
            value.end_distanceSpecified = true;
            continue;
          default:
            if (value == null)
            {
              value = new global::telrelor.WidgetEnvironment.Fog();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        value = new global::telrelor.WidgetEnvironment.Fog();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
      }
      return value;
    }

    /// <summary>
    /// Writes each element of flips as its own field-1 sub-message, in list order. A null list and
    /// an empty list both produce no field 1 at all, so a reader cannot tell the two apart.
    /// </summary>
    private static void Write(global::telrelor.WidgetEventFlip value, global::ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::telrelor.WidgetEventFlip))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetEventFlip), value.GetType());
      if (value.flips != null)
      {
        // The List enumerator is used directly and disposed in finally. Changing flips while this
        // runs makes MoveNext throw InvalidOperationException.
        System.Collections.Generic.List<global::telrelor.WidgetEventFlip.Flip>.Enumerator enumerator = value.flips.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            global::telrelor.WidgetEventFlip.Flip current = enumerator.Current;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token_flip = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
            global::DorneLix.DataSerializer.Write(current, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_flip, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
    }

    /// <summary>
    /// Field-1 entries are read as sub-messages, each built into a fresh Flip by passing null.
    /// Elements therefore never merge with one another or with earlier entries.
    /// </summary>
    private static global::telrelor.WidgetEventFlip Read(
      global::telrelor.WidgetEventFlip value,
      global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (value == null)
            {
              value = new global::telrelor.WidgetEventFlip();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            System.Collections.Generic.List<global::telrelor.WidgetEventFlip.Flip> flips = value.flips;
            if (flips == null)
              flips = new System.Collections.Generic.List<global::telrelor.WidgetEventFlip.Flip>();
            // TryReadFieldHeader(num) consumes the next header only when it carries the same field
            // number, so a run of adjacent field-1 entries is read in this one loop. For headers
            // 1, 1, 2, 1, the first two are read here, field 2 goes to the default case, and the
            // last 1 enters this case again through the outer loop.
            int num = source.FieldNumber;
            do
            {
              System.Collections.Generic.List<global::telrelor.WidgetEventFlip.Flip> flipList = flips;
              global::ProtoBuf.SubItemToken token_flip = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::telrelor.WidgetEventFlip.Flip flip = global::DorneLix.DataSerializer.Read((global::telrelor.WidgetEventFlip.Flip) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token_flip, source);
              // Each element is appended in the order it appears in the stream, which matches the
              // list order Write produced.
              flipList.Add(flip);
            }
            while (source.TryReadFieldHeader(num));
            continue;
          default:
            if (value == null)
            {
              value = new global::telrelor.WidgetEventFlip();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        value = new global::telrelor.WidgetEventFlip();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
      }
      return value;
    }

    /// <summary>
    /// loop is written unpacked: every int gets its own field-2 header with wire type Variant. For
    /// example, loop [1, 300] becomes 10 01 10 AC 02, since 300 splits into the varint bytes AC 02.
    /// rig_ev follows as field 3 when flagged, and field numbering here starts at 2, matching the
    /// Read cases.
    /// </summary>
    private static void Write(global::telrelor.WidgetEventFlip.Flip value, global::ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::telrelor.WidgetEventFlip.Flip))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetEventFlip.Flip), value.GetType());
      if (value.loop != null)
      {
        System.Collections.Generic.List<int>.Enumerator enumerator = value.loop.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            int current = enumerator.Current;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // Under standard protobuf int32 encoding a negative value is sign-extended to ten
            // varint bytes. For example, -1 becomes FF FF FF FF FF FF FF FF FF 01 after the
            // header.
            global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      if (value.rig_evSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value.rig_ev, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
    }

    /// <summary>
    /// Field 2 is accepted in both repeated-int encodings. Unpacked form is one Variant per
    /// element, as Write produces; packed form is one length-delimited block of varints. Data from
    /// either kind of writer yields the same loop values.
    /// </summary>
    private static global::telrelor.WidgetEventFlip.Flip Read(
      global::telrelor.WidgetEventFlip.Flip value,
      global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 2:
            if (value == null)
            {
              value = new global::telrelor.WidgetEventFlip.Flip();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            System.Collections.Generic.List<int> loop = value.loop;
            if (loop == null)
              loop = new System.Collections.Generic.List<int>();
            // Wire type String signals the packed form. Any other wire type is taken as a single
            // unpacked element, possibly followed by more headers with the same number.
            if (source.WireType != global::ProtoBuf.WireType.String)
            {
              int num = source.FieldNumber;
              do
              {
                loop.Add(source.ReadInt32());
              }
              while (source.TryReadFieldHeader(num));
              continue;
            }
            // Packed block example: 12 03 01 AC 02 is field 2 with wire type String, length 3,
            // then the varints 1 and 300. HasSubValue keeps returning true until those three bytes
            // are used up, and EndSubItem then checks the scope closed where the length said.
            global::ProtoBuf.SubItemToken token_loop = global::ProtoBuf.ProtoReader.StartSubItem(source);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
              loop.Add(source.ReadInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(token_loop, source);
            continue;
          case 3:
            if (value == null)
            {
              value = new global::telrelor.WidgetEventFlip.Flip();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            // rig_ev is read as a plain varint int32. If it repeats, the last value stays and the
            // flag remains set.
            int num1 = source.ReadInt32();
            value.rig_ev = num1;
            value.rig_evSpecified = true;
            continue;
          default:
            if (value == null)
            {
              value = new global::telrelor.WidgetEventFlip.Flip();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        value = new global::telrelor.WidgetEventFlip.Flip();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
      }
      return value;
    }

    /// <summary>
    /// Same shape as the flip event: each rebind entry becomes a field-1 sub-message in list order.
    /// A null or empty rebinds list emits nothing for field 1.
    /// </summary>
    private static void Write(global::telrelor.WidgetEventRebind value, global::ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::telrelor.WidgetEventRebind))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetEventRebind), value.GetType());
      if (value.rebinds != null)
      {
        System.Collections.Generic.List<global::telrelor.WidgetEventRebind.Rebind>.Enumerator enumerator = value.rebinds.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            global::telrelor.WidgetEventRebind.Rebind current = enumerator.Current;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token_rebind = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
            global::DorneLix.DataSerializer.Write(current, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_rebind, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
    }

    /// <summary>
    /// Adjacent field-1 entries are read in one run through TryReadFieldHeader. Each element starts
    /// from null and is built by the Rebind Read overload, which always returns an instance, even
    /// for an empty sub-item.
    /// </summary>
    private static global::telrelor.WidgetEventRebind Read(
      global::telrelor.WidgetEventRebind value,
      global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (value == null)
            {
              value = new global::telrelor.WidgetEventRebind();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            System.Collections.Generic.List<global::telrelor.WidgetEventRebind.Rebind> rebinds = value.rebinds;
            if (rebinds == null)
              rebinds = new System.Collections.Generic.List<global::telrelor.WidgetEventRebind.Rebind>();
            int num = source.FieldNumber;
            do
            {
              System.Collections.Generic.List<global::telrelor.WidgetEventRebind.Rebind> rebindList = rebinds;
              global::ProtoBuf.SubItemToken token_rebind = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::telrelor.WidgetEventRebind.Rebind rebind = global::DorneLix.DataSerializer.Read((global::telrelor.WidgetEventRebind.Rebind) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token_rebind, source);
              rebindList.Add(rebind);
            }
            while (source.TryReadFieldHeader(num));
            continue;
          default:
            if (value == null)
            {
              value = new global::telrelor.WidgetEventRebind();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        value = new global::telrelor.WidgetEventRebind();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
      }
      return value;
    }

    /// <summary>
    /// to_ev and rig_ev go out as varint fields 2 and 3 when flagged. For example, to_ev = 5
    /// encodes as 10 05, and a flagged 0 still costs the two bytes 10 00.
    /// </summary>
    private static void Write(global::telrelor.WidgetEventRebind.Rebind value, global::ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::telrelor.WidgetEventRebind.Rebind))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetEventRebind.Rebind), value.GetType());
      if (value.to_evSpecified)
      {
        int num = value.to_ev;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      if (value.rig_evSpecified)
      {
        int num = value.rig_ev;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
    }

    /// <summary>
    /// Field 2 fills to_ev and field 3 fills rig_ev, each raising its flag. A field 1 in the input
    /// has no case here, so it is kept as extension data like any unknown field.
    /// </summary>
    private static global::telrelor.WidgetEventRebind.Rebind Read(
      global::telrelor.WidgetEventRebind.Rebind value,
      global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 2:
            if (value == null)
            {
              value = new global::telrelor.WidgetEventRebind.Rebind();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            int num1 = source.ReadInt32();
            value.to_ev = num1;
            value.to_evSpecified = true;
            continue;
          case 3:
            if (value == null)
            {
              value = new global::telrelor.WidgetEventRebind.Rebind();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            int num2 = source.ReadInt32();
            value.rig_ev = num2;
            value.rig_evSpecified = true;
            continue;
          default:
            if (value == null)
            {
              value = new global::telrelor.WidgetEventRebind.Rebind();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        value = new global::telrelor.WidgetEventRebind.Rebind();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
      }
      return value;
    }

    /// <summary>
    /// monster_id and guide_id are independent optional varint fields 1 and 2, and either can be
    /// present without the other. With monster_id = 150 and only that flag set, the output is 08 96
    /// 01: header 0x08, then 150 as the varint 96 01.
    /// </summary>
    private static void Write(global::telrelor.WidgetGuide value, global::ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::telrelor.WidgetGuide))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetGuide), value.GetType());
      if (value.monster_idSpecified)
      {
        int num = value.monster_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      if (value.guide_idSpecified)
      {
        int num = value.guide_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
    }

    /// <summary>
    /// Reads fields 1 and 2 into monster_id and guide_id and raises the matching flag for each.
    /// Values are stored exactly as decoded.
    /// </summary>
    private static global::telrelor.WidgetGuide Read(global::telrelor.WidgetGuide value, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (value == null)
            {
              value = new global::telrelor.WidgetGuide();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            int num1 = source.ReadInt32();
            value.monster_id = num1;
            value.monster_idSpecified = true;
            continue;
          case 2:
            if (value == null)
            {
              value = new global::telrelor.WidgetGuide();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            int num2 = source.ReadInt32();
            value.guide_id = num2;
            value.guide_idSpecified = true;
            continue;
          default:
            if (value == null)
            {
              value = new global::telrelor.WidgetGuide();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        value = new global::telrelor.WidgetGuide();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
      }
      return value;
    }

    /// <summary>
    /// Three optional varint fields, 1 to 3, each written only when flagged. dispatch_star_count is
    /// written as a signed int32, so a negative count is emitted as a ten-byte varint rather than
    /// rejected.
    /// </summary>
    private static void Write(global::telrelor.WidgetHealthStar value, global::ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::telrelor.WidgetHealthStar))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetHealthStar), value.GetType());
      if (value.hit_hero_fxSpecified)
      {
        int num = value.hit_hero_fx;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      if (value.skill_effectSpecified)
      {
        int num = value.skill_effect;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      if (value.dispatch_star_countSpecified)
      {
        int num = value.dispatch_star_count;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
    }

    /// <summary>
    /// Each of fields 1 to 3 sets its member and flag. If a field appears twice, the later
    /// occurrence wins.
    /// </summary>
    private static global::telrelor.WidgetHealthStar Read(
      global::telrelor.WidgetHealthStar value,
      global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (value == null)
            {
              value = new global::telrelor.WidgetHealthStar();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            int num1 = source.ReadInt32();
            value.hit_hero_fx = num1;
            value.hit_hero_fxSpecified = true;
            continue;
          case 2:
            if (value == null)
            {
              value = new global::telrelor.WidgetHealthStar();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            int num2 = source.ReadInt32();
            value.skill_effect = num2;
            value.skill_effectSpecified = true;
            continue;
          case 3:
            if (value == null)
            {
              value = new global::telrelor.WidgetHealthStar();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            int num3 = source.ReadInt32();
            value.dispatch_star_count = num3;
            value.dispatch_star_countSpecified = true;
            continue;
          default:
            if (value == null)
            {
              value = new global::telrelor.WidgetHealthStar();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        value = new global::telrelor.WidgetHealthStar();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
      }
      return value;
    }

    /// <summary>
    /// Writes attrs_table_id as field 1, then each datas entry as a field-2 sub-message, then
    /// stage_type as field 3. A reader handles these in any order. Because the datas entries are
    /// written back to back, Read takes them in a single TryReadFieldHeader run.
    /// </summary>
    private static void Write(global::telrelor.WidgetInfiniteStage value, global::ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::telrelor.WidgetInfiniteStage))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::telrelor.WidgetInfiniteStage), value.GetType());
      if (value.attrs_table_idSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value.attrs_table_id, dest);
      }
      if (value.datas != null)
      {
        System.Collections.Generic.List<global::telrelor.WidgetInfiniteStage.InfiniteStageData>.Enumerator enumerator = value.datas.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            global::telrelor.WidgetInfiniteStage.InfiniteStageData current = enumerator.Current;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token_data = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
            // Overload resolution on the element's static type selects the InfiniteStageData
            // writer, which fills the scope opened just above.
            global::DorneLix.DataSerializer.Write(current, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_data, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      if (value.stage_typeSpecified)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value.stage_type, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, dest);
    }

    /// <summary>
    /// Fields 1 and 3 are scalar and overwrite on repeat, each raising its flag. Field-2 entries
    /// are each built from null by the InfiniteStageData Read overload and appended in stream
    /// order.
    /// </summary>
    private static global::telrelor.WidgetInfiniteStage Read(
      global::telrelor.WidgetInfiniteStage value,
      global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
            if (value == null)
            {
              value = new global::telrelor.WidgetInfiniteStage();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            int num1 = source.ReadInt32();
            value.attrs_table_id = num1;
            value.attrs_table_idSpecified = true;
            continue;
          case 2:
            if (value == null)
            {
              value = new global::telrelor.WidgetInfiniteStage();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            System.Collections.Generic.List<global::telrelor.WidgetInfiniteStage.InfiniteStageData> datas = value.datas;
            if (datas == null)
              datas = new System.Collections.Generic.List<global::telrelor.WidgetInfiniteStage.InfiniteStageData>();
            // Remembers field 2 so the do-while below keeps reading entries only while the next
            // header is also field 2. A field 3 between two runs of entries ends the first run.
            int num2 = source.FieldNumber;
            do
            {
              System.Collections.Generic.List<global::telrelor.WidgetInfiniteStage.InfiniteStageData> stageDataList = datas;
              global::ProtoBuf.SubItemToken token_data = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::telrelor.WidgetInfiniteStage.InfiniteStageData stageData = global::DorneLix.DataSerializer.Read((global::telrelor.WidgetInfiniteStage.InfiniteStageData) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token_data, source);
              stageDataList.Add(stageData);
            }
            while (source.TryReadFieldHeader(num2));
            continue;
          case 3:
            if (value == null)
            {
              value = new global::telrelor.WidgetInfiniteStage();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            int num3 = source.ReadInt32();
            value.stage_type = num3;
            value.stage_typeSpecified = true;
            continue;
          default:
            if (value == null)
            {
              value = new global::telrelor.WidgetInfiniteStage();
              global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
            }
            source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        value = new global::telrelor.WidgetInfiniteStage();
        global::ProtoBuf.ProtoReader.NoteObject((object) value, source);
      }
      return value;
    }
  }
}
