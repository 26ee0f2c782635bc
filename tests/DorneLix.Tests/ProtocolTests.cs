/*
 * Runs the generated protocol classes through DorneLix.Serializer and DorneLix.DataSerializer.
 * Write turns a message into bytes under a given TypeModel and Read turns them back. Most tests
 * build a message, send it through both helpers, and compare fields, presence flags and repeated
 * lists with what was written. Others cover the id-to-type map, unknown fields kept on a rewrite,
 * enum values refused or accepted, and derived types refused. Each test makes its own serializer
 * instances, so no state is shared between tests.
 */
using System;
using System.IO;
using System.Linq;
using ProtoBuf;
using proto;
using Xunit;

public class ProtocolTests
{
    /// <summary>
    /// Takes the model as a parameter so the same round trip serves both Serializer and
    /// DataSerializer.
    /// </summary>
    static byte[] Write(ProtoBuf.Meta.TypeModel model, object message)
    {
        var stream = new MemoryStream();
        model.Serialize(stream, message);
        return stream.ToArray();
    }

    static T Read<T>(ProtoBuf.Meta.TypeModel model, byte[] data)
    {
        // Passing null as the existing value makes the model build a new T from the stream.
        return (T)model.Deserialize(new MemoryStream(data), null, typeof(T));
    }

    /// <summary>
    /// Builds a user with a nested show_hero and two heroes. The second hero's level is set
    /// explicitly to 0 so that its presence flag can be checked after reading.
    /// </summary>
    static BasicUserInfo User(string name)
    {
        var user = new BasicUserInfo
        {
            type = BasicUserInfoType.BasicUserInfoType_NPC,
            guid = 7,
            name = name,
            gender = RoleGender.RoleGender_Female,
            show_hero = new BasicUserShowHeroInfo { id = 101, star = 3 },
        };
        user.heros.Add(new BasicUserLineUpHeroInfo { id = 5, level = 40 });
        user.heros.Add(new BasicUserLineUpHeroInfo { id = 6, level = 0 });
        return user;
    }

    [Fact]
    public void BasicUserInfoMessage_RoundTripsThroughSerializer()
    {
        var message = new MSG_SC_BasicUserInfo();
        message.info.Add(User("npc"));
        // Two entries, so the repeated enum list is checked in order, not just for one element.
        message.full_replace_type.Add(BasicUserInfoType.BasicUserInfoType_Invaild);
        message.full_replace_type.Add(BasicUserInfoType.BasicUserInfoType_SERVER_SELF);

        // Separate serializer instances write and read, so the round trip cannot depend on state
        // held by one instance.
        var back = Read<MSG_SC_BasicUserInfo>(new DorneLix.Serializer(), Write(new DorneLix.Serializer(), message));

        var user = Assert.Single(back.info);
        Assert.Equal(BasicUserInfoType.BasicUserInfoType_NPC, user.type);
        Assert.Equal(RoleGender.RoleGender_Female, user.gender);
        Assert.Equal((7UL, "npc"), (user.guid, user.name));
        Assert.Equal((101, 3), (user.show_hero.id, user.show_hero.star));
        Assert.Equal(new[] { 5, 6 }, user.heros.Select(h => h.id));
        // A level sent as 0 stays present, apart from a level never sent.
        Assert.True(user.heros[1].levelSpecified);
        // The outer user's level is never assigned, so its flag stays false. This contrasts with
        // the hero whose level of 0 was set.
        Assert.False(user.levelSpecified);
        Assert.Equal(message.full_replace_type, back.full_replace_type);
    }

    [Fact]
    public void EveryMappedMessageId_NamesATypeTheSerializerEncodesAndDecodes()
    {
        var serializer = new DorneLix.Serializer();
        int found = 0;
        // Ids are scanned only below 20000. The count check below fails if any mapped id lies at
        // or above that bound.
        for (uint id = 0; id < 20000; id++)
        {
            Type type = DorneLix.MessageMapping.Query(id);
            if (type == null)
                continue;
            found++;
            // The reverse lookup must give back the same id, so no two ids can map to one type.
            Assert.Equal(id, DorneLix.MessageMapping.Query(type));
            // A default-constructed instance of each mapped type must encode and decode to the
            // same type.
            object back = serializer.Deserialize(new MemoryStream(Write(serializer, Activator.CreateInstance(type))), null, type);
            Assert.IsType(type, back);
        }
        // Ties the scan to the map's own size, so every mapped id was visited.
        Assert.Equal(DorneLix.MessageMapping.Count, found);
    }

    [Fact]
    public void DiskDataRecord_RoundTripsThroughSerializer()
    {
        var saved = new disk_data.ShareGlobal { account = "guest-1", cast_skill_camera = false };
        saved.account_history_list.Add(new disk_data.UserAccount { account = "old", is_guest = true, account_type = 2 });
        saved.battle_panel_layout.AddRange(new[] { 3, -1, 0 });

        var back = Read<disk_data.ShareGlobal>(new DorneLix.Serializer(), Write(new DorneLix.Serializer(), saved));

        Assert.Equal("guest-1", back.account);
        // cast_skill_camera was assigned false, a default-looking value, and still reads back as
        // present. battle_delegate was never assigned and reads back as absent.
        Assert.True(back.cast_skill_cameraSpecified);
        Assert.False(back.battle_delegateSpecified);
        var old = Assert.Single(back.account_history_list);
        Assert.Equal(("old", true, 2), (old.account, old.is_guest, old.account_type));
        // A negative entry is included, so a negative element of a repeated int list must survive
        // the round trip.
        Assert.Equal(new[] { 3, -1, 0 }, back.battle_panel_layout);
    }

    [Fact]
    public void SceneWidgetRecord_RoundTripsThroughDataSerializer()
    {
        var trigger = new telrelor.WidgetTrigger { radius = 2.5f, collider_type = 1, center = new telrelor.V3 { x = 1f, y = -3f, z = 0.5f } };
        trigger.acceptable_tags.AddRange(new[] { "Player", "Monster" });
        trigger.camps.AddRange(new[] { 0, 2 });

        var back = Read<telrelor.WidgetTrigger>(new DorneLix.DataSerializer(), Write(new DorneLix.DataSerializer(), trigger));

        Assert.Equal((2.5f, 1), (back.radius, back.collider_type));
        Assert.Equal(new[] { 1f, -3f, 0.5f }, new[] { back.center.x, back.center.y, back.center.z });
        // size was never set, so it stays null rather than becoming an empty V3.
        Assert.Null(back.size);
        Assert.Equal(new[] { "Player", "Monster" }, back.acceptable_tags);
        Assert.Equal(new[] { 0, 2 }, back.camps);
    }

    [Fact]
    public void UnknownField_IsKeptAsExtensionData_AndWrittenAgain()
    {
        byte[] known = Write(new DorneLix.Serializer(), User("a"));
        // field 99, varint 300: a field this client has no member for
        byte[] unknown = { 0x98, 0x06, 0xAC, 0x02 };
        // The unknown field is appended after every known one.
        byte[] data = known.Concat(unknown).ToArray();

        var user = Read<BasicUserInfo>(new DorneLix.Serializer(), data);

        Assert.Equal("a", user.name);
        // The output must equal the input byte for byte, so known fields are rewritten in the same
        // order and the kept unknown field is written after them.
        Assert.Equal(data, Write(new DorneLix.Serializer(), user));
    }

    [Fact]
    public void UndefinedEnumValue_IsRefusedBothWays()
    {
        var serializer = new DorneLix.Serializer();
        var user = new BasicUserInfo { gender = (RoleGender)77 };
        // Writing fails before any bytes are produced, because the value is not a declared
        // RoleGender.
        Assert.Throws<ProtoException>(() => Write(serializer, user));

        // field 7 (gender), wire number 9: no gender has it
        Assert.Throws<ProtoException>(() => Read<BasicUserInfo>(serializer, new byte[] { 0x38, 0x09 }));
    }

    [Fact]
    public void EnumValue_ReadsBackAsItself_AndAnUndeclaredOneIsRefused()
    {
        var serializer = new DorneLix.Serializer();
        foreach (var command in new[] { ActivityCommandDefine.ACTIVITY_CMD_BEGIN, ActivityCommandDefine.ACTIVITY_CMD_ZUN_HUANG_RESET_COST_CRITERIAL,
            ActivityCommandDefine.ACTIVITY_CMD_YAO_SAI_REWARD_MNG_SENT, ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_COULD_NEW_FRIGE,
            ActivityCommandDefine.ACTIVITY_CMD_NEW_USER_GIFT, ActivityCommandDefine.ACTIVITY_CMD_FREE_CLEAN_YANYU })
        {
            byte[] data = Write(serializer, command);
            // Expects one tag byte then the value as a single byte. This holds only for values
            // below 128.
            Assert.Equal(new byte[] { 0x08, (byte)command }, data);
            Assert.Equal(command, Read<ActivityCommandDefine>(serializer, data));
        }
        // The enum's MAX member is a declared value and so round-trips like any other.
        Assert.Equal(FriendOperType.FRIEND_OPER_MAX, Read<FriendOperType>(serializer, Write(serializer, FriendOperType.FRIEND_OPER_MAX)));
        // wire number 4: no ConstDefine has it
        Assert.Equal(ConstDefine.MAX_TEST, Read<ConstDefine>(serializer, new byte[] { 0x08, 0x03 }));
        Assert.Throws<ProtoException>(() => Read<ConstDefine>(serializer, new byte[] { 0x08, 0x04 }));
    }

    [Fact]
    public void LoginDataVersions_CarryTheCategoriesTheClientNames()
    {
        var login = new MSG_CS_GSLogin { gs_login_info = new GSLoginInfo() };
        login.gs_login_info.versions.Add(new DynamicDataVersion { type = DynamicDataType.DD_TEAM_LIST, version = 0 });
        login.gs_login_info.versions.Add(new DynamicDataVersion { type = DynamicDataType.DD_COLOSSEUM, version = 3 });

        var back = Read<MSG_CS_GSLogin>(new DorneLix.Serializer(), Write(new DorneLix.Serializer(), login));

        // The second version is written with type DD_COLOSSEUM and is expected back as DDT_PIT.
        // Version numbers are not compared.
        Assert.Equal(new[] { DynamicDataType.DD_TEAM_LIST, DynamicDataType.DDT_PIT }, back.gs_login_info.versions.Select(v => v.type));
    }

    /// <summary>
    /// A subclass of a generated message, used only to check that the serializer refuses it.
    /// </summary>
    class DerivedUser : BasicUserInfo { }

    [Fact]
    public void DerivedMessage_IsRejected()
    {
        var message = new MSG_SC_BasicUserInfo();
        message.info.Add(new DerivedUser());

        // The derived element sits inside a repeated field of a valid message, yet the whole write
        // fails.
        Assert.Throws<InvalidOperationException>(() => Write(new DorneLix.Serializer(), message));
    }
}
