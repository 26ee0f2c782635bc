/*
 * Converts a set of message types to and from protocol buffer wire format through protobuf-net's
 * ProtoReader and ProtoWriter, as static Read and Write overloads on a partial TypeModel. Each
 * Write first checks that the object is exactly the declared type. It then emits only the fields
 * whose Specified flag is set, and strings only when they are non-null. Nested messages and list
 * items go out as length-prefixed sub-items through the matching Write overload, and any stored
 * extension data is appended last. Each Read loops over field headers, creates and registers its
 * target object on the first field, dispatches on the field number, and files unknown fields as
 * extension data so a later Write reproduces them.
 */
namespace DorneLix
{
  using ProtoBuf;
  using ProtoBuf.Meta;
  using telrelor;
  using System.Collections.Generic;

  public sealed partial class DataSerializer : TypeModel
  {
    /// <summary>
    /// Reads fields until the end of the current message or sub-item. Fields 1, 2 and 4 are varint
    /// integers and field 3 is a string; each sets its value and its Specified flag, so a later
    /// Write emits it. A caller may pass null and still get a new instance, or pass an existing
    /// object to merge into.
    /// </summary>
    private static EventDelegate Read(EventDelegate value, ProtoReader reader)
    {
      int i;
      // ReadFieldHeader returns the next field's number, or 0 once the current message or sub-item
      // is exhausted, which ends the loop.
      while ((i = reader.ReadFieldHeader()) > 0)
      {
        switch (i)
        {
          case 1:
            // The object is created on the first field seen rather than up front, so an existing
            // object passed in is filled in place. NoteObject registers the new instance with the
            // reader before any of its fields are read.
            if (value == null)
            {
              EventDelegate instance = new EventDelegate();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            int num1 = reader.ReadInt32();
            value.rig_id = num1;
            value.rig_idSpecified = true;
            continue;
          case 2:
            if (value == null)
            {
              EventDelegate instance = new EventDelegate();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            int num2 = reader.ReadInt32();
            value.ev = num2;
            value.evSpecified = true;
            continue;
          case 3:
            if (value == null)
            {
              EventDelegate instance = new EventDelegate();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            string str = reader.ReadString();
            // A null string leaves any earlier method_name in place, but the Specified flag is
            // still set.
            if (str != null)
              value.method_name = str;
            value.method_nameSpecified = true;
            continue;
          case 4:
            if (value == null)
            {
              EventDelegate instance = new EventDelegate();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            int num3 = reader.ReadInt32();
            value.trigger_count = num3;
            value.trigger_countSpecified = true;
            continue;
          // An unrecognised field number is not dropped. Its raw bytes go into the object's
          // extension data, which the Write overloads append after the known fields.
          default:
            if (value == null)
            {
              EventDelegate instance = new EventDelegate();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            reader.AppendExtensionData((IExtensible) value);
            continue;
        }
      }
      // A message with no fields at all still yields a new, registered instance, so this method
      // does not return null.
      if (value == null)
      {
        EventDelegate instance = new EventDelegate();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes fields 1 to 8 in ascending order: the shape as a varint, six floats as Fixed32, then
    /// each free point as a nested V3 message. Unknown fields captured on read come last.
    /// </summary>
    private static void Write(Formation value, ProtoWriter writer)
    {
      // This is an exact type match. A subclass of Formation is rejected through
      // ThrowUnexpectedSubtype instead of being written as a plain Formation.
      if (value.GetType() != typeof (Formation))
        TypeModel.ThrowUnexpectedSubtype(typeof (Formation), value.GetType());
      if (value.shapeSpecified)
      {
        Formation.Shape shape = value.shape;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (shape)
        {
          case Formation.Shape.Invalid:
            // An Int32 of -1 is sign-extended to 64 bits as a varint, so this single value takes
            // ten bytes on the wire.
            ProtoWriter.WriteInt32(-1, writer);
            break;
          case Formation.Shape.Line:
            ProtoWriter.WriteInt32(0, writer);
            break;
          case Formation.Shape.Rectangle:
            ProtoWriter.WriteInt32(1, writer);
            break;
          case Formation.Shape.Hexagon:
            ProtoWriter.WriteInt32(2, writer);
            break;
          case Formation.Shape.Trapezoid:
            ProtoWriter.WriteInt32(3, writer);
            break;
          default:
            ProtoWriter.ThrowEnumException(writer, (object) shape);
            break;
        }
      }
      // Each float is written as a 4-byte Fixed32 only when its flag is set. An unset float is
      // left out of the output entirely, which the reader can tell apart from an explicit 0.
      if (value.line_spacingSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.line_spacing, writer);
      }
      if (value.rectangle_x_spacingSpecified)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.rectangle_x_spacing, writer);
      }
      if (value.rectangle_y_spacingSpecified)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.rectangle_y_spacing, writer);
      }
      if (value.trapezoid_u_baseSpecified)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.trapezoid_u_base, writer);
      }
      if (value.trapezoid_l_baseSpecified)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.trapezoid_l_base, writer);
      }
      if (value.trapezoid_heightSpecified)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.trapezoid_height, writer);
      }
      // Free points are not packed: each point gets its own field 8 header, so three points
      // produce three headers. StartSubItem and EndSubItem wrap each nested V3 so the writer can
      // fill in the length prefix once the nested Write finishes. A null or empty list writes
      // nothing.
      List<V3> freePts = value.free_pts;
      if (freePts != null)
      {
        List<V3>.Enumerator enumerator = freePts.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            V3 current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          // Disposing in finally ends the enumeration even when a nested Write throws.
          enumerator.Dispose();
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Mirrors Write(Formation). Each field number sets one member and its Specified flag, field 8
    /// reads a run of nested V3 messages, and unknown numbers become extension data.
    /// </summary>
    private static Formation Read(Formation value, ProtoReader reader)
    {
      // This local holds the enum's default until a field 1 is decoded into it. It is assigned to
      // the object only inside case 1.
      Formation.Shape shape = new Formation.Shape();
      int i;
      while ((i = reader.ReadFieldHeader()) > 0)
      {
        switch (i)
        {
          case 1:
            if (value == null)
            {
              Formation instance = new Formation();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            int num1 = reader.ReadInt32();
            // This is the inverse of Write's mapping. For example, the wire value 3 becomes
            // Trapezoid, and anything outside -1 through 3 goes to ThrowEnumException.
            switch (num1)
            {
              case -1:
                shape = Formation.Shape.Invalid;
                break;
              case 0:
                shape = Formation.Shape.Line;
                break;
              case 1:
                shape = Formation.Shape.Rectangle;
                break;
              case 2:
                shape = Formation.Shape.Hexagon;
                break;
              case 3:
                shape = Formation.Shape.Trapezoid;
                break;
              default:
                reader.ThrowEnumException(typeof (Formation.Shape), num1);
                break;
            }
            value.shape = shape;
            value.shapeSpecified = true;
            continue;
          case 2:
            if (value == null)
            {
              Formation instance = new Formation();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            float num2 = reader.ReadSingle();
            value.line_spacing = num2;
            value.line_spacingSpecified = true;
            continue;
          case 3:
            if (value == null)
            {
              Formation instance = new Formation();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            float num3 = reader.ReadSingle();
            value.rectangle_x_spacing = num3;
            value.rectangle_x_spacingSpecified = true;
            continue;
          case 4:
            if (value == null)
            {
              Formation instance = new Formation();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            float num4 = reader.ReadSingle();
            value.rectangle_y_spacing = num4;
            value.rectangle_y_spacingSpecified = true;
            continue;
          case 5:
            if (value == null)
            {
              Formation instance = new Formation();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            float num5 = reader.ReadSingle();
            value.trapezoid_u_base = num5;
            value.trapezoid_u_baseSpecified = true;
            continue;
          case 6:
            if (value == null)
            {
              Formation instance = new Formation();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            float num6 = reader.ReadSingle();
            value.trapezoid_l_base = num6;
            value.trapezoid_l_baseSpecified = true;
            continue;
          case 7:
            if (value == null)
            {
              Formation instance = new Formation();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            float num7 = reader.ReadSingle();
            value.trapezoid_height = num7;
            value.trapezoid_heightSpecified = true;
            continue;
          case 8:
            if (value == null)
            {
              Formation instance = new Formation();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // The do/while consumes a run of consecutive field 8 entries in one pass.
            // TryReadFieldHeader advances only when the next header has the same number, which
            // leaves any other field for the outer loop. Each point is read with a null seed, so
            // every entry gets its own new V3 instance.
            List<V3> freePts = value.free_pts;
            if (freePts == null)
              freePts = new List<V3>();
            int num8 = reader.FieldNumber;
            do
            {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              V3 point = Read((V3) null, reader);
              ProtoReader.EndSubItem(token, reader);
              freePts.Add(point);
            }
            while (reader.TryReadFieldHeader(num8));
            continue;
          default:
            if (value == null)
            {
              Formation instance = new Formation();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            reader.AppendExtensionData((IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        Formation instance = new Formation();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes a bare shape under field number 1, using the same number mapping as the shape branch
    /// in Write(Formation), and throws on any other enum value.
    /// </summary>
    private static void Write(Formation.Shape value, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (value)
      {
        case Formation.Shape.Invalid:
          ProtoWriter.WriteInt32(-1, writer);
          break;
        case Formation.Shape.Line:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case Formation.Shape.Rectangle:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case Formation.Shape.Hexagon:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case Formation.Shape.Trapezoid:
          ProtoWriter.WriteInt32(3, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) value);
          break;
      }
    }

    /// <summary>
    /// Reads a single varint and maps it to a member. The value argument plays no part; only the
    /// wire number decides the result, so 1 returns Rectangle whatever was passed in.
    /// </summary>
    private static Formation.Shape Read(Formation.Shape value, ProtoReader reader)
    {
      int num = reader.ReadInt32();
      switch (num)
      {
        case -1:
          return Formation.Shape.Invalid;
        case 0:
          return Formation.Shape.Line;
        case 1:
          return Formation.Shape.Rectangle;
        case 2:
          return Formation.Shape.Hexagon;
        case 3:
          return Formation.Shape.Trapezoid;
        default:
          reader.ThrowEnumException(typeof (Formation.Shape), num);
          return new Formation.Shape();
      }
    }

    /// <summary>
    /// Writes the single root node as field 1. Write(Hierarchy.Node) then recurses through its
    /// children, so the whole tree lands in one nested sub-item. A null node writes nothing besides
    /// extension data.
    /// </summary>
    private static void Write(Hierarchy value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (Hierarchy))
        TypeModel.ThrowUnexpectedSubtype(typeof (Hierarchy), value.GetType());
      if (value.node != null)
      {
        Hierarchy.Node node = value.node;
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) node, writer);
        Write(node, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    private static Hierarchy Read(Hierarchy value, ProtoReader reader)
    {
      int i;
      while ((i = reader.ReadFieldHeader()) > 0)
      {
        switch (i)
        {
          case 1:
            if (value == null)
            {
              Hierarchy instance = new Hierarchy();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // The current node is passed in as the seed, so a second field 1 in the stream merges
            // into the same node rather than replacing it. A null result leaves value.node as it
            // was.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            Hierarchy.Node node = Read(value.node, reader);
            ProtoReader.EndSubItem(token, reader);
            Hierarchy.Node result = node;
            if (result != null)
            {
              value.node = result;
              continue;
            }
            continue;
          default:
            if (value == null)
            {
              Hierarchy instance = new Hierarchy();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            reader.AppendExtensionData((IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        Hierarchy instance = new Hierarchy();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes children first (field 1), then name (2), rig_ids (3) and active (4). Each child is
    /// written by calling this method again inside its own sub-item, so nesting depth on the wire
    /// follows the tree's depth.
    /// </summary>
    private static void Write(Hierarchy.Node value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (Hierarchy.Node))
        TypeModel.ThrowUnexpectedSubtype(typeof (Hierarchy.Node), value.GetType());
      if (value.children != null)
      {
        List<Hierarchy.Node>.Enumerator enumerator = value.children.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            Hierarchy.Node current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      // Name is emitted only when its flag is set and the string is non-null. A flagged null name
      // therefore writes nothing, and the flag is lost on a round trip.
      if (value.nameSpecified)
      {
        string name = value.name;
        if (name != null)
        {
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(name, writer);
        }
      }
      // The rig ids are written unpacked, one field 3 header per integer. For example, the list
      // [4, 9] produces header 3, varint 4, header 3, varint 9.
      if (value.rig_ids != null)
      {
        List<int>.Enumerator enumerator = value.rig_ids.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            int current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(current, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      if (value.activeSpecified)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.active, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Reads children recursively, name, rig ids in either packed or unpacked form, and the active
    /// flag. Unknown fields become extension data, as in the other readers.
    /// </summary>
    private static Hierarchy.Node Read(Hierarchy.Node value, ProtoReader reader)
    {
      int i;
      while ((i = reader.ReadFieldHeader()) > 0)
      {
        switch (i)
        {
          case 1:
            if (value == null)
            {
              Hierarchy.Node instance = new Hierarchy.Node();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            List<Hierarchy.Node> nodeList = value.children;
            if (nodeList == null)
              nodeList = new List<Hierarchy.Node>();
            int num1 = reader.FieldNumber;
            do
            {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              // Each child is read into a new node by recursing into this method inside its own
              // sub-item. Consecutive field 1 entries are consumed in one pass by the do/while.
              Hierarchy.Node node = Read((Hierarchy.Node) null, reader);
              ProtoReader.EndSubItem(token, reader);
              nodeList.Add(node);
            }
            while (reader.TryReadFieldHeader(num1));
            continue;
          case 2:
            if (value == null)
            {
              Hierarchy.Node instance = new Hierarchy.Node();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            string str = reader.ReadString();
            if (str != null)
              value.name = str;
            value.nameSpecified = true;
            continue;
          case 3:
            if (value == null)
            {
              Hierarchy.Node instance = new Hierarchy.Node();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            List<int> intList = value.rig_ids;
            if (intList == null)
              intList = new List<int>();
            // Both encodings of field 3 are accepted. Unpacked entries carry a varint wire type
            // and are collected while the following headers stay at 3. A packed entry arrives as
            // one length-delimited block, and HasSubValue keeps reading varints until that block
            // is used up.
            if (reader.WireType != WireType.String)
            {
              int num2 = reader.FieldNumber;
              do
              {
                intList.Add(reader.ReadInt32());
              }
              while (reader.TryReadFieldHeader(num2));
            }
            else
            {
              SubItemToken token = ProtoReader.StartSubItem(reader);
              while (ProtoReader.HasSubValue(WireType.Variant, reader))
                intList.Add(reader.ReadInt32());
              ProtoReader.EndSubItem(token, reader);
            }
            continue;
          case 4:
            if (value == null)
            {
              Hierarchy.Node instance = new Hierarchy.Node();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // A bool is read from a varint, and its Specified flag is set alongside it.
            bool flag = reader.ReadBoolean();
            value.active = flag;
            value.activeSpecified = true;
            continue;
          default:
            if (value == null)
            {
              Hierarchy.Node instance = new Hierarchy.Node();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            reader.AppendExtensionData((IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        Hierarchy.Node instance = new Hierarchy.Node();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes x, y, w and h as fields 1 to 4, each a 4-byte Fixed32 only when its flag is set,
    /// followed by any extension data.
    /// </summary>
    private static void Write(Rect value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (Rect))
        TypeModel.ThrowUnexpectedSubtype(typeof (Rect), value.GetType());
      if (value.xSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.x, writer);
      }
      if (value.ySpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.y, writer);
      }
      if (value.wSpecified)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.w, writer);
      }
      if (value.hSpecified)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(value.h, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Reads fields 1 to 4 as floats into x, y, w and h, setting each Specified flag. Other numbers
    /// become extension data, and an empty message still returns a new instance.
    /// </summary>
    private static Rect Read(Rect value, ProtoReader reader)
    {
      int i;
      while ((i = reader.ReadFieldHeader()) > 0)
      {
        switch (i)
        {
          case 1:
            if (value == null)
            {
              Rect instance = new Rect();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            float num1 = reader.ReadSingle();
            value.x = num1;
            value.xSpecified = true;
            continue;
          case 2:
            if (value == null)
            {
              Rect instance = new Rect();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            float num2 = reader.ReadSingle();
            value.y = num2;
            value.ySpecified = true;
            continue;
          case 3:
            if (value == null)
            {
              Rect instance = new Rect();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            float num3 = reader.ReadSingle();
            value.w = num3;
            value.wSpecified = true;
            continue;
          case 4:
            if (value == null)
            {
              Rect instance = new Rect();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            float num4 = reader.ReadSingle();
            value.h = num4;
            value.hSpecified = true;
            continue;
          default:
            if (value == null)
            {
              Rect instance = new Rect();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            reader.AppendExtensionData((IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        Rect instance = new Rect();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes, in order: field 1 as a nested message, the id, the prefab, each widget as its own
    /// field 4 sub-item through Write(Widget), the name, and then the active flag.
    /// </summary>
    private static void Write(Rig value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (Rig))
        TypeModel.ThrowUnexpectedSubtype(typeof (Rig), value.GetType());
      if (value.transform != null)
      {
        T transform = value.transform;
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) transform, writer);
        Write(transform, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      if (value.idSpecified)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
      }
      // As with name, the prefab needs both its flag and a non-null string before it is written.
      if (value.prefabSpecified)
      {
        string prefab = value.prefab;
        if (prefab != null)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          ProtoWriter.WriteString(prefab, writer);
        }
      }
      if (value.widgets != null)
      {
        List<Widget>.Enumerator enumerator = value.widgets.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            Widget current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      if (value.nameSpecified)
      {
        string name = value.name;
        if (name != null)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
          ProtoWriter.WriteString(name, writer);
        }
      }
      if (value.activeSpecified)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(value.active, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }

    /// <summary>
    /// Mirrors Write(Rig). Field 1 is merged as a nested message, fields 2, 5 and 6 are scalar
    /// values with flags, field 3 is the prefab string, and field 4 reads a run of widgets.
    /// </summary>
    private static Rig Read(Rig value, ProtoReader reader)
    {
      int i;
      while ((i = reader.ReadFieldHeader()) > 0)
      {
        switch (i)
        {
          case 1:
            if (value == null)
            {
              Rig instance = new Rig();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            // The object already in field 1 is passed to Read as the seed, so repeated field 1
            // entries merge into it. The result replaces the member only when it is non-null.
            T transform = value.transform;
            SubItemToken token1 = ProtoReader.StartSubItem(reader);
            T t = Read(transform, reader);
            ProtoReader.EndSubItem(token1, reader);
            T result = t;
            if (result != null)
            {
              value.transform = result;
              continue;
            }
            continue;
          case 2:
            if (value == null)
            {
              Rig instance = new Rig();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            int num = reader.ReadInt32();
            value.id = num;
            value.idSpecified = true;
            continue;
          case 3:
            if (value == null)
            {
              Rig instance = new Rig();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            string str = reader.ReadString();
            if (str != null)
              value.prefab = str;
            value.prefabSpecified = true;
            continue;
          case 4:
            if (value == null)
            {
              Rig instance = new Rig();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            List<Widget> widgetList = value.widgets;
            if (widgetList == null)
              widgetList = new List<Widget>();
            // Consecutive field 4 entries are read in one pass, each into a new Widget seeded with
            // null.
            int num1 = reader.FieldNumber;
            do
            {
              SubItemToken token2 = ProtoReader.StartSubItem(reader);
              Widget widget = Read((Widget) null, reader);
              ProtoReader.EndSubItem(token2, reader);
              widgetList.Add(widget);
            }
            while (reader.TryReadFieldHeader(num1));
            continue;
          case 5:
            if (value == null)
            {
              Rig instance = new Rig();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            string str1 = reader.ReadString();
            if (str1 != null)
              value.name = str1;
            value.nameSpecified = true;
            continue;
          case 6:
            if (value == null)
            {
              Rig instance = new Rig();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            bool flag = reader.ReadBoolean();
            value.active = flag;
            value.activeSpecified = true;
            continue;
          default:
            if (value == null)
            {
              Rig instance = new Rig();
              ProtoReader.NoteObject((object) instance, reader);
              value = instance;
            }
            reader.AppendExtensionData((IExtensible) value);
            continue;
        }
      }
      if (value == null)
      {
        Rig instance = new Rig();
        ProtoReader.NoteObject((object) instance, reader);
        value = instance;
      }
      return value;
    }

    /// <summary>
    /// Writes scene_id as field 1, each rig as its own field 2 sub-item, and the hierarchy as field
    /// 3. The hierarchy pulls in the entire node tree through the recursive node writer.
    /// </summary>
    private static void Write(Root value, ProtoWriter writer)
    {
      if (value.GetType() != typeof (Root))
        TypeModel.ThrowUnexpectedSubtype(typeof (Root), value.GetType());
      if (value.scene_idSpecified)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.scene_id, writer);
      }
      if (value.rigs != null)
      {
        List<Rig>.Enumerator enumerator = value.rigs.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            Rig current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
            Write(current, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      if (value.hierarchy != null)
      {
        Hierarchy hierarchy = value.hierarchy;
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object) hierarchy, writer);
        Write(hierarchy, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) value, writer);
    }
  }
}
