/*
 * Checks the generated protobuf code for the danmaku service: JSON parsing and formatting of the
 * player-config request, binary round trips with unknown, repeated and map fields, merging, and
 * the reflection descriptors. Each test builds messages, serializes them, reads them back and
 * compares them by value equality. A schema change that alters field numbers, names or counts
 * fails here.
 */
using System.Linq;
using Bilibili.Community.Service.Dm.V1;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;

namespace Tests;

public class DmProtobufTests
{
    /// <summary>
    /// Sets every field of the request in proto3 JSON form: ts is a quoted string because int64
    /// values are written that way, and each wrapper field is an object holding a value.
    /// </summary>
    const string AllFields = """
        {"ts": "1700000000", "switch": {"value": true, "canIgnore": true}, "switchSave": {"value": true},
         "useDefaultConfig": {"value": true}, "aiRecommendedSwitch": {"value": true},
         "aiRecommendedLevel": {"value": true}, "blocktop": {"value": true}, "blockscroll": {"value": true},
         "blockbottom": {"value": true}, "blockcolorful": {"value": true}, "blockrepeat": {"value": true},
         "blockspecial": {"value": true}, "opacity": {"value": 0.5}, "scalingfactor": {"value": 1.5},
         "domain": {"value": 0.25}, "speed": {"value": 10}, "enableblocklist": {"value": true},
         "inlinePlayerDanmakuSwitch": {"value": true}, "seniorModeSwitch": {"value": 1},
         "aiRecommendedLevelV2": {"value": 3}}
        """;

    [Fact]
    public void PlayerConfigRequestRoundTripsAllFieldsAndKeepsUnknownOnes()
    {
        var request = JsonParser.Default.Parse<DmPlayerConfigReq>(AllFields);
        Assert.Equal(1700000000L, request.Ts);
        // Skip(1) drops field 1, ts, which is a scalar. Every other field is a message and must
        // have been set by the JSON.
        Assert.All(DmPlayerConfigReq.Descriptor.Fields.InFieldNumberOrder().Skip(1),
            f => Assert.NotNull(f.Accessor.GetValue(request)));

        // Field 99 as a varint is unknown to the message: it must survive a parse and a write.
        byte[] bytes = request.ToByteArray().Concat(new byte[] { 0x98, 0x06, 0x2A }).ToArray();
        var decoded = DmPlayerConfigReq.Parser.ParseFrom(bytes);
        // Unknown fields are kept on parse and written back, so the bytes and the computed size
        // match the input exactly.
        Assert.Equal(bytes, decoded.ToByteArray());
        Assert.Equal(bytes.Length, decoded.CalculateSize());
        // Unknown fields count toward equality, so the decoded copy differs from the original,
        // while a plain re-parse of the original equals it.
        Assert.NotEqual(request, decoded);
        Assert.Equal(request, DmPlayerConfigReq.Parser.ParseFrom(request.ToByteArray()));
        Assert.Equal(3, decoded.Clone().AiRecommendedLevelV2.Value);
        Assert.Equal(1, decoded.SeniorModeSwitch.Value);

        var merged = new DmPlayerConfigReq { Ts = 5 };
        // MergeFrom replaces Ts 5 with the nonzero 1700000000 and copies the set messages and the
        // unknown field, so the result equals decoded.
        merged.MergeFrom(decoded);
        Assert.Equal(decoded, merged);
    }

    [Fact]
    public void FileDescriptorAndMessageDescriptorAgree()
    {
        FileDescriptor file = MyReflection.Descriptor;
        // Counts of messages, enums and services in the file, so any change to the schema shifts
        // them.
        Assert.Equal((72, 13, 1), (file.MessageTypes.Count, file.EnumTypes.Count, file.Services.Count));

        MessageDescriptor message = DmPlayerConfigReq.Descriptor;
        // Lookup by short name returns the same descriptor instance as the generated property.
        Assert.Same(file.FindTypeByName<MessageDescriptor>("DmPlayerConfigReq"), message);
        Assert.Equal("bilibili.community.service.dm.v1.DmPlayerConfigReq", message.FullName);
        Assert.Equal(20, message.Fields.InFieldNumberOrder().Count);
        // Fields 19 and 20 must point at the wrapper types that the JSON above fills.
        Assert.Equal(PlayerDanmakuSeniorModeSwitch.Descriptor.FullName, message.FindFieldByNumber(19).MessageType.FullName);
        Assert.Equal(PlayerDanmakuAiRecommendedLevelV2.Descriptor.FullName, message.FindFieldByNumber(20).MessageType.FullName);
        // Single fails unless exactly one method of the first service takes this request as input.
        Assert.Equal("DmPlayerConfig", file.Services[0].Methods.Single(m => m.InputType == message).Name);
    }

    [Fact]
    public void RepeatedAndMapFieldsRoundTrip()
    {
        var reply = new DmSegMobileReply { State = 1 };
        reply.Elems.Add(new DanmakuElem { Id = 7, Content = "hello", Color = 0xFFFFFF });
        reply.Elems.Add(new DanmakuElem { Id = 8, Content = "world", Mode = 4 });
        // Repeated fields compare element by element and in order.
        Assert.Equal(reply, DmSegMobileReply.Parser.ParseFrom(reply.ToByteArray()));

        var config = new DanmuWebPlayerConfig { DmSwitch = true, AiLevelV2 = 2 };
        // Add throws on a duplicate key, so each key is added once.
        config.AiLevelV2Map.Add(1, 10);
        config.AiLevelV2Map.Add(2, 20);
        var decoded = DanmuWebPlayerConfig.Parser.ParseFrom(config.ToByteArray());
        Assert.Equal(config, decoded);
        Assert.Equal(20, decoded.AiLevelV2Map[2]);
    }

    [Fact]
    public void JsonNamesThePlayerConfigFields()
    {
        var request = new DmPlayerConfigReq
        {
            Ts = 42,
            Opacity = new PlayerDanmakuOpacity { Value = 0.5f },
            SeniorModeSwitch = new PlayerDanmakuSeniorModeSwitch { Value = 1 },
        };
        string json = JsonFormatter.Default.Format(request);
        // The default formatter omits unset fields, quotes int64 values and uses this spacing, so
        // the exact string can be compared.
        Assert.Equal("""{ "ts": "42", "opacity": { "value": 0.5 }, "seniorModeSwitch": { "value": 1 } }""", json);
        Assert.Equal(request, JsonParser.Default.Parse<DmPlayerConfigReq>(json));
    }
}
