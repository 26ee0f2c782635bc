/*
 * Round-trips widget messages through protobuf-net. The checks cover nested messages, repeated
 * fields, fields set to their default values, and the exact bytes of a fixed-size float. Write and
 * Read are plain helpers, so each test compares an object with its copy read back from bytes.
 */
using System;
using System.IO;
using ProtoBuf;
using telrelor;
using Xunit;

public class WidgetTests
{
    static byte[] Write<T>(T widget)
    {
        var stream = new MemoryStream();
        Serializer.Serialize(stream, widget);
        return stream.ToArray();
    }

    static T Read<T>(byte[] data)
    {
        return Serializer.Deserialize<T>(new MemoryStream(data));
    }

    [Fact]
    public void Widget_WithNestedV3AndRepeatedFields_ReadsBackEqual()
    {
        // z is 0 and adjust_position is false, values that could read back as unset.
        var boss = new WidgetPlayShowBoss { reposition = new V3 { x = 1.5f, y = -2.25f, z = 0f }, adjust_position = false };
        // inc_boss_atk is created and inc_player_atk is left null, so the test can check that an
        // absent nested message reads back as null.
        var states = new WidgetPvpGlobalStates { inc_boss_atk = new WidgetPvpGlobalStates.AddBuf() };
        states.state_valids.AddRange(new[] { true, false, true });
        states.inc_boss_atk.bufs.AddRange(new[] { 7, -3 });

        var boss2 = Read<WidgetPlayShowBoss>(Write(boss));
        var states2 = Read<WidgetPvpGlobalStates>(Write(states));

        Assert.Equal(new[] { 1.5f, -2.25f, 0f }, new[] { boss2.reposition.x, boss2.reposition.y, boss2.reposition.z });
        // An explicit 0 and an explicit false stay set, so they are not mistaken for absent fields.
        Assert.True(boss2.reposition.zSpecified);
        Assert.False(boss2.adjust_position);
        Assert.Equal(new[] { true, false, true }, states2.state_valids);
        Assert.Equal(new[] { 7, -3 }, states2.inc_boss_atk.bufs);
        Assert.Null(states2.inc_player_atk);
    }

    [Fact]
    public void FixedSizeFloat_IsFourLittleEndianBytes_AndReadsBackBitExact()
    {
        // The float is built from its bit pattern, so the comparison is of exact bits rather than
        // a rounded decimal.
        float value = BitConverter.Int32BitsToSingle(0x3DCCCCCD);
        byte[] data = Write(new WidgetCombatTarget { body_height = value });

        // The last four bytes are that bit pattern written lowest byte first.
        Assert.Equal(new byte[] { 0x0D, 0xCD, 0xCC, 0xCC, 0x3D }, data);
        Assert.Equal(0x3DCCCCCD, BitConverter.SingleToInt32Bits(Read<WidgetCombatTarget>(data).body_height));
    }
}
