/*
 * Defines a Protocol Buffers message that carries one int64 value, Ts, and nineteen optional
 * sub-messages under field numbers 2 to 20, along with the code that copies, compares, hashes,
 * encodes, sizes, merges and decodes it. Decoding starts from the static Parser, which hands a
 * fresh instance to InternalMergeFrom. That method reads tags one at a time and either fills a
 * field or keeps the bytes in _unknownFields. Encoding goes from WriteTo into InternalWriteTo, and
 * CalculateSize must predict the exact byte count InternalWriteTo produces, so the two have to
 * change together. Throughout, a Ts of 0 and a null sub-message are treated as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bilibili.Community.Service.Dm.V1 {

#region Messages
/// <summary>
///弹幕设置修改请求
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
public sealed class DmPlayerConfigReq : pb::IMessage<DmPlayerConfigReq>, pb::IBufferMessage {
  /// <summary>
  /// The parser starts every decoded message from a fresh empty instance, so separate parse results
  /// never share state.
  /// </summary>
  static readonly pb::MessageParser<DmPlayerConfigReq> _parser = new pb::MessageParser<DmPlayerConfigReq>(() => new DmPlayerConfigReq());
  /// <summary>
  /// Stays null until an unrecognized field is read or merged in. Every use below checks for null
  /// first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Exposes the shared parser. Its parse methods build each result by merging the input into a new
  /// instance from the factory above, so a parse call never changes an existing message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public static pb::MessageParser<DmPlayerConfigReq> Parser { get { return _parser; } }

  /// <summary>
  /// Returns reflection metadata for this message, looked up through the file-level descriptor.
  /// Code that inspects fields by number or name at runtime reads them from here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public static pbr::MessageDescriptor Descriptor {
    // The index picks this type out of the file descriptor's message list by position, so it must
    // track that list's order.
    get { return global::Bilibili.Community.Service.Dm.V1.MyReflection.Descriptor.MessageTypes[24]; }
  }

  /// <summary>
  /// The interface version forwards to the static property, so code that holds the message as a
  /// plain IMessage sees the same descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Field numbers are fixed by the wire format, and each tag below is derived from them as (number
  /// &lt;&lt; 3) | wire type. Field 1 as a varint gives 8, and field 2 as length-delimited gives
  /// 18.
  /// </summary>
  public const int TsFieldNumber = 1;
  /// <summary>
  /// Backing store for field 1. Its default of 0 is also its unset state: InternalWriteTo and
  /// CalculateSize skip it and MergeFrom does not copy it, so the encoding carries no difference
  /// between an explicit 0 and no value.
  /// </summary>
  private long ts_;

  /// <summary>
  /// Field numbers 2 to 20 all hold sub-messages and use wire type 2, so each tag is (number
  /// &lt;&lt; 3) | 2. The constants here are the field numbers, not the tags.
  /// </summary>
  public const int SwitchFieldNumber = 2;
  /// <summary>
  /// Null means field 2 is absent, and the same holds for each sub-message field below. None of
  /// them is created until a setter, a merge or a parse assigns it.
  /// </summary>
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSwitch switch_;

  public const int SwitchSaveFieldNumber = 3;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSwitchSave switchSave_;

  public const int UseDefaultConfigFieldNumber = 4;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuUseDefaultConfig useDefaultConfig_;

  public const int AiRecommendedSwitchFieldNumber = 5;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuAiRecommendedSwitch aiRecommendedSwitch_;

  public const int AiRecommendedLevelFieldNumber = 6;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuAiRecommendedLevel aiRecommendedLevel_;

  public const int BlocktopFieldNumber = 7;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlocktop blocktop_;

  public const int BlockscrollFieldNumber = 8;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockscroll blockscroll_;

  public const int BlockbottomFieldNumber = 9;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockbottom blockbottom_;

  public const int BlockcolorfulFieldNumber = 10;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockcolorful blockcolorful_;

  public const int BlockrepeatFieldNumber = 11;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockrepeat blockrepeat_;

  public const int BlockspecialFieldNumber = 12;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockspecial blockspecial_;

  public const int OpacityFieldNumber = 13;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuOpacity opacity_;

  public const int ScalingfactorFieldNumber = 14;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuScalingfactor scalingfactor_;

  /// <summary>
  /// Field 15 is the highest number whose tag still fits in one byte: (15 &lt;&lt; 3) | 2 = 122,
  /// which is below 128.
  /// </summary>
  public const int DomainFieldNumber = 15;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuDomain domain_;

  /// <summary>
  /// Moving a field across the boundary between 15 and 16 changes its tag from one byte to two. The
  /// tag constants in InternalWriteTo and InternalMergeFrom and the 1 or 2 added in CalculateSize
  /// would then all have to change together.
  /// </summary>
  public const int SpeedFieldNumber = 16;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSpeed speed_;

  public const int EnableblocklistFieldNumber = 17;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuEnableblocklist enableblocklist_;

  public const int InlinePlayerDanmakuSwitchFieldNumber = 18;
  private global::Bilibili.Community.Service.Dm.V1.InlinePlayerDanmakuSwitch inlinePlayerDanmakuSwitch_;

  public const int SeniorModeSwitchFieldNumber = 19;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSeniorModeSwitch seniorModeSwitch_;

  /// <summary>
  /// Field 20 is the highest known number, with tag (20 &lt;&lt; 3) | 2 = 162. Any field numbered
  /// above it is kept as unknown data when parsed.
  /// </summary>
  public const int AiRecommendedLevelV2FieldNumber = 20;
  private global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuAiRecommendedLevelV2 aiRecommendedLevelV2_;

  /// <summary>
  /// Leaves every field at its default: Ts at 0, all nineteen sub-messages null and no
  /// unknown-field set. The parser's factory calls this constructor before filling the instance
  /// from input.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public DmPlayerConfigReq() {
  }

  /// <summary>
  /// other must not be null, since its fields are read without a check. Chaining to this() first
  /// gives the copy the default state, and the fields are then overwritten one by one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public DmPlayerConfigReq(DmPlayerConfigReq other) : this() {
    // Ts is a value type, so plain assignment already gives the copy its own value.
    ts_ = other.ts_;
    // Sub-messages are deep-copied through Clone, so changing the copy never touches the source. A
    // null field stays null.
    switch_ = other.switch_ != null ? other.switch_.Clone() : null;
    switchSave_ = other.switchSave_ != null ? other.switchSave_.Clone() : null;
    useDefaultConfig_ = other.useDefaultConfig_ != null ? other.useDefaultConfig_.Clone() : null;
    aiRecommendedSwitch_ = other.aiRecommendedSwitch_ != null ? other.aiRecommendedSwitch_.Clone() : null;
    aiRecommendedLevel_ = other.aiRecommendedLevel_ != null ? other.aiRecommendedLevel_.Clone() : null;
    blocktop_ = other.blocktop_ != null ? other.blocktop_.Clone() : null;
    blockscroll_ = other.blockscroll_ != null ? other.blockscroll_.Clone() : null;
    blockbottom_ = other.blockbottom_ != null ? other.blockbottom_.Clone() : null;
    blockcolorful_ = other.blockcolorful_ != null ? other.blockcolorful_.Clone() : null;
    blockrepeat_ = other.blockrepeat_ != null ? other.blockrepeat_.Clone() : null;
    blockspecial_ = other.blockspecial_ != null ? other.blockspecial_.Clone() : null;
    opacity_ = other.opacity_ != null ? other.opacity_.Clone() : null;
    scalingfactor_ = other.scalingfactor_ != null ? other.scalingfactor_.Clone() : null;
    domain_ = other.domain_ != null ? other.domain_.Clone() : null;
    speed_ = other.speed_ != null ? other.speed_.Clone() : null;
    enableblocklist_ = other.enableblocklist_ != null ? other.enableblocklist_.Clone() : null;
    inlinePlayerDanmakuSwitch_ = other.inlinePlayerDanmakuSwitch_ != null ? other.inlinePlayerDanmakuSwitch_.Clone() : null;
    seniorModeSwitch_ = other.seniorModeSwitch_ != null ? other.seniorModeSwitch_.Clone() : null;
    aiRecommendedLevelV2_ = other.aiRecommendedLevelV2_ != null ? other.aiRecommendedLevelV2_.Clone() : null;
    // Unknown fields are copied too, so the clone encodes to the same bytes as the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public DmPlayerConfigReq Clone() {
    // Same as the copy constructor, including the deep copy of sub-messages and unknown fields.
    return new DmPlayerConfigReq(this);
  }

  /// <summary>
  /// Accepts any long, including negative values, without checks. Setting it to 0 is the same as
  /// clearing it, since 0 is never written or merged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public long Ts {
    get { return ts_; }
    set {
      ts_ = value;
    }
  }

  /// <summary>
  /// The setter neither copies nor checks its value. The message keeps the given instance, so later
  /// changes to that instance show through, and null marks the field as absent. The same holds for
  /// every sub-message property below.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSwitch Switch {
    get { return switch_; }
    set {
      switch_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSwitchSave SwitchSave {
    get { return switchSave_; }
    set {
      switchSave_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuUseDefaultConfig UseDefaultConfig {
    get { return useDefaultConfig_; }
    set {
      useDefaultConfig_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuAiRecommendedSwitch AiRecommendedSwitch {
    get { return aiRecommendedSwitch_; }
    set {
      aiRecommendedSwitch_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuAiRecommendedLevel AiRecommendedLevel {
    get { return aiRecommendedLevel_; }
    set {
      aiRecommendedLevel_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlocktop Blocktop {
    get { return blocktop_; }
    set {
      blocktop_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockscroll Blockscroll {
    get { return blockscroll_; }
    set {
      blockscroll_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockbottom Blockbottom {
    get { return blockbottom_; }
    set {
      blockbottom_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockcolorful Blockcolorful {
    get { return blockcolorful_; }
    set {
      blockcolorful_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockrepeat Blockrepeat {
    get { return blockrepeat_; }
    set {
      blockrepeat_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockspecial Blockspecial {
    get { return blockspecial_; }
    set {
      blockspecial_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuOpacity Opacity {
    get { return opacity_; }
    set {
      opacity_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuScalingfactor Scalingfactor {
    get { return scalingfactor_; }
    set {
      scalingfactor_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuDomain Domain {
    get { return domain_; }
    set {
      domain_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSpeed Speed {
    get { return speed_; }
    set {
      speed_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuEnableblocklist Enableblocklist {
    get { return enableblocklist_; }
    set {
      enableblocklist_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.InlinePlayerDanmakuSwitch InlinePlayerDanmakuSwitch {
    get { return inlinePlayerDanmakuSwitch_; }
    set {
      inlinePlayerDanmakuSwitch_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSeniorModeSwitch SeniorModeSwitch {
    get { return seniorModeSwitch_; }
    set {
      seniorModeSwitch_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuAiRecommendedLevelV2 AiRecommendedLevelV2 {
    get { return aiRecommendedLevelV2_; }
    set {
      aiRecommendedLevelV2_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public override bool Equals(object other) {
    // Any object that is not a DmPlayerConfigReq becomes null through the as cast and compares
    // unequal.
    return Equals(other as DmPlayerConfigReq);
  }

  /// <summary>
  /// Compares field by field in field-number order and returns at the first difference. Both sides
  /// are read through their properties, which return the stored references unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public bool Equals(DmPlayerConfigReq other) {
    // A null argument is never equal. This check also keeps the field reads below from
    // dereferencing null.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Comparing an instance with itself returns true at once, without walking the fields.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Ts compares as a plain value, so an unset Ts and an explicit 0 are indistinguishable here,
    // just as they are on the wire.
    if (Ts != other.Ts) return false;
    // The static object.Equals treats two nulls as equal and a null and a non-null as unequal, and
    // otherwise calls the sub-message's own Equals. So a present but empty sub-message is not
    // equal to an absent one, even though neither carries any values.
    if (!object.Equals(Switch, other.Switch)) return false;
    if (!object.Equals(SwitchSave, other.SwitchSave)) return false;
    if (!object.Equals(UseDefaultConfig, other.UseDefaultConfig)) return false;
    if (!object.Equals(AiRecommendedSwitch, other.AiRecommendedSwitch)) return false;
    if (!object.Equals(AiRecommendedLevel, other.AiRecommendedLevel)) return false;
    if (!object.Equals(Blocktop, other.Blocktop)) return false;
    if (!object.Equals(Blockscroll, other.Blockscroll)) return false;
    if (!object.Equals(Blockbottom, other.Blockbottom)) return false;
    if (!object.Equals(Blockcolorful, other.Blockcolorful)) return false;
    if (!object.Equals(Blockrepeat, other.Blockrepeat)) return false;
    if (!object.Equals(Blockspecial, other.Blockspecial)) return false;
    if (!object.Equals(Opacity, other.Opacity)) return false;
    if (!object.Equals(Scalingfactor, other.Scalingfactor)) return false;
    if (!object.Equals(Domain, other.Domain)) return false;
    if (!object.Equals(Speed, other.Speed)) return false;
    if (!object.Equals(Enableblocklist, other.Enableblocklist)) return false;
    if (!object.Equals(InlinePlayerDanmakuSwitch, other.InlinePlayerDanmakuSwitch)) return false;
    if (!object.Equals(SeniorModeSwitch, other.SeniorModeSwitch)) return false;
    if (!object.Equals(AiRecommendedLevelV2, other.AiRecommendedLevelV2)) return false;
    // Unknown fields take part in equality. Two messages with the same known fields but different
    // unrecognized data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public override int GetHashCode() {
    // Each present field XORs its hash in. A zero Ts and null fields add nothing, so two messages
    // that Equals treats as equal get the same hash.
    int hash = 1;
    // long.GetHashCode folds the two 32-bit halves together with XOR. For Ts = 5 the hash becomes
    // 1 ^ 5 = 4.
    if (Ts != 0L) hash ^= Ts.GetHashCode();
    // The check reads the field and the hash call reads the property, but both refer to the same
    // stored instance, so a null is never dereferenced here.
    if (switch_ != null) hash ^= Switch.GetHashCode();
    if (switchSave_ != null) hash ^= SwitchSave.GetHashCode();
    if (useDefaultConfig_ != null) hash ^= UseDefaultConfig.GetHashCode();
    if (aiRecommendedSwitch_ != null) hash ^= AiRecommendedSwitch.GetHashCode();
    if (aiRecommendedLevel_ != null) hash ^= AiRecommendedLevel.GetHashCode();
    if (blocktop_ != null) hash ^= Blocktop.GetHashCode();
    if (blockscroll_ != null) hash ^= Blockscroll.GetHashCode();
    if (blockbottom_ != null) hash ^= Blockbottom.GetHashCode();
    if (blockcolorful_ != null) hash ^= Blockcolorful.GetHashCode();
    if (blockrepeat_ != null) hash ^= Blockrepeat.GetHashCode();
    if (blockspecial_ != null) hash ^= Blockspecial.GetHashCode();
    if (opacity_ != null) hash ^= Opacity.GetHashCode();
    if (scalingfactor_ != null) hash ^= Scalingfactor.GetHashCode();
    if (domain_ != null) hash ^= Domain.GetHashCode();
    if (speed_ != null) hash ^= Speed.GetHashCode();
    if (enableblocklist_ != null) hash ^= Enableblocklist.GetHashCode();
    if (inlinePlayerDanmakuSwitch_ != null) hash ^= InlinePlayerDanmakuSwitch.GetHashCode();
    if (seniorModeSwitch_ != null) hash ^= SeniorModeSwitch.GetHashCode();
    if (aiRecommendedLevelV2_ != null) hash ^= AiRecommendedLevelV2.GetHashCode();
    // Unknown fields enter the hash just as they enter Equals, which keeps the two consistent when
    // unrecognized data differs.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    // The result changes whenever any field changes, so a message used as a dictionary or set key
    // must not be modified while it is stored there.
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public override string ToString() {
    // Renders the message as JSON for diagnostics. This text is not the wire format and is not
    // meant for parsing.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes only the fields, with no length prefix for this message itself. A reader must find the
  /// end some other way, such as the end of its input or an enclosing length prefix.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public void WriteTo(pb::CodedOutputStream output) {
    // Routes through the buffer-based path, which ends in InternalWriteTo.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order, with unknown fields last. A zero Ts and
    // null sub-messages produce no bytes, so a message with nothing set encodes to zero bytes.
    if (Ts != 0L) {
      // Tag 8 is field 1 with wire type 0, a varint.
      output.WriteRawTag(8);
      // The value goes out as an ordinary varint without zigzag encoding. For example, Ts = 300 is
      // written as the two bytes 0xAC 0x02 after the tag.
      output.WriteInt64(Ts);
    }
    // Presence is decided by the reference alone. A sub-message that is present is written even if
    // all of its own fields are unset.
    if (switch_ != null) {
      // Sub-messages use wire type 2, so the tags step by 8 from 18 up to 122 for field 15.
      output.WriteRawTag(18);
      // WriteMessage writes the body length as a varint and then the body. An empty sub-message
      // still produces its tag and a zero length, so its presence survives encoding and decoding.
      output.WriteMessage(Switch);
    }
    if (switchSave_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(SwitchSave);
    }
    if (useDefaultConfig_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(UseDefaultConfig);
    }
    if (aiRecommendedSwitch_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(AiRecommendedSwitch);
    }
    if (aiRecommendedLevel_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(AiRecommendedLevel);
    }
    if (blocktop_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(Blocktop);
    }
    if (blockscroll_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(Blockscroll);
    }
    if (blockbottom_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(Blockbottom);
    }
    if (blockcolorful_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(Blockcolorful);
    }
    if (blockrepeat_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(Blockrepeat);
    }
    if (blockspecial_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(Blockspecial);
    }
    if (opacity_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(Opacity);
    }
    if (scalingfactor_ != null) {
      output.WriteRawTag(114);
      output.WriteMessage(Scalingfactor);
    }
    if (domain_ != null) {
      output.WriteRawTag(122);
      output.WriteMessage(Domain);
    }
    if (speed_ != null) {
      // Field 16 needs a two-byte tag. (16 << 3) | 2 = 130 is at least 128, so as a varint it
      // becomes 0x82 0x01, written here as 130, 1. Fields 17 to 20 follow the same rule and give
      // 138, 1, 146, 1, 154, 1 and 162, 1.
      output.WriteRawTag(130, 1);
      output.WriteMessage(Speed);
    }
    if (enableblocklist_ != null) {
      output.WriteRawTag(138, 1);
      output.WriteMessage(Enableblocklist);
    }
    if (inlinePlayerDanmakuSwitch_ != null) {
      output.WriteRawTag(146, 1);
      output.WriteMessage(InlinePlayerDanmakuSwitch);
    }
    if (seniorModeSwitch_ != null) {
      output.WriteRawTag(154, 1);
      output.WriteMessage(SeniorModeSwitch);
    }
    if (aiRecommendedLevelV2_ != null) {
      output.WriteRawTag(162, 1);
      output.WriteMessage(AiRecommendedLevelV2);
    }
    // Because unknown fields are written last, their bytes follow field 20 even when their field
    // numbers are lower. Protobuf readers accept fields in any order, so this changes no meaning.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Applies the same presence checks as InternalWriteTo and adds the tag bytes plus the encoded
  /// body for each present field. Nothing is cached here, so the total is recomputed on every call
  /// and reflects the current field values.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public int CalculateSize() {
    // The total must equal exactly what InternalWriteTo emits, since the length prefix of this
    // message, when nested in another, is taken from it.
    int size = 0;
    if (Ts != 0L) {
      // Ts is int64 on the wire, so a negative value always takes 10 varint bytes. Ts = 1 costs 1
      // tag byte plus 1 value byte, and Ts = 300 costs 1 + 2.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Ts);
    }
    if (switch_ != null) {
      // ComputeMessageSize counts the nested body plus its varint length prefix. A Switch whose
      // body is 3 bytes adds 1 tag byte + 1 length byte + 3 = 5, and an empty one still adds 1 + 1
      // = 2.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Switch);
    }
    if (switchSave_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SwitchSave);
    }
    if (useDefaultConfig_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(UseDefaultConfig);
    }
    if (aiRecommendedSwitch_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AiRecommendedSwitch);
    }
    if (aiRecommendedLevel_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AiRecommendedLevel);
    }
    if (blocktop_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Blocktop);
    }
    if (blockscroll_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Blockscroll);
    }
    if (blockbottom_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Blockbottom);
    }
    if (blockcolorful_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Blockcolorful);
    }
    if (blockrepeat_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Blockrepeat);
    }
    if (blockspecial_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Blockspecial);
    }
    if (opacity_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Opacity);
    }
    if (scalingfactor_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scalingfactor);
    }
    if (domain_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Domain);
    }
    if (speed_ != null) {
      // The 2 counts the two tag bytes of fields 16 to 20 and must agree with the tags written in
      // InternalWriteTo. Fields 1 to 15 cost one tag byte. For example, a Speed body of 3 bytes
      // adds 2 tag bytes + 1 length byte + 3 = 6.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Speed);
    }
    if (enableblocklist_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Enableblocklist);
    }
    if (inlinePlayerDanmakuSwitch_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(InlinePlayerDanmakuSwitch);
    }
    if (seniorModeSwitch_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(SeniorModeSwitch);
    }
    if (aiRecommendedLevelV2_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(AiRecommendedLevelV2);
    }
    // Counts the unknown fields in full, matching their write at the end of InternalWriteTo.
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Merges another message into this one by protobuf merge rules: a set Ts overwrites, present
  /// sub-messages merge recursively, and unknown fields are appended. It reads from other and
  /// writes only into this instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public void MergeFrom(DmPlayerConfigReq other) {
    // A null source is ignored rather than raising an exception.
    if (other == null) {
      // Nothing is touched on this path, so this message, unknown fields included, stays exactly
      // as it was.
      return;
    }
    // A Ts of 0 counts as unset, so merging can never reset a nonzero Ts back to 0.
    if (other.Ts != 0L) {
      // Writing through the property has the same effect as assigning ts_, since the setter only
      // stores the value.
      Ts = other.Ts;
    }
    // A sub-message present on both sides is merged field by field instead of being replaced, so
    // values set only on this side survive.
    if (other.switch_ != null) {
      // An absent sub-message is first replaced by a new empty one, so the merge below copies the
      // source's contents into an instance this message owns instead of sharing the source's
      // reference.
      if (switch_ == null) {
        Switch = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSwitch();
      }
      Switch.MergeFrom(other.Switch);
    }
    if (other.switchSave_ != null) {
      if (switchSave_ == null) {
        SwitchSave = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSwitchSave();
      }
      SwitchSave.MergeFrom(other.SwitchSave);
    }
    if (other.useDefaultConfig_ != null) {
      if (useDefaultConfig_ == null) {
        UseDefaultConfig = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuUseDefaultConfig();
      }
      UseDefaultConfig.MergeFrom(other.UseDefaultConfig);
    }
    if (other.aiRecommendedSwitch_ != null) {
      if (aiRecommendedSwitch_ == null) {
        AiRecommendedSwitch = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuAiRecommendedSwitch();
      }
      AiRecommendedSwitch.MergeFrom(other.AiRecommendedSwitch);
    }
    if (other.aiRecommendedLevel_ != null) {
      if (aiRecommendedLevel_ == null) {
        AiRecommendedLevel = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuAiRecommendedLevel();
      }
      AiRecommendedLevel.MergeFrom(other.AiRecommendedLevel);
    }
    if (other.blocktop_ != null) {
      if (blocktop_ == null) {
        Blocktop = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlocktop();
      }
      Blocktop.MergeFrom(other.Blocktop);
    }
    if (other.blockscroll_ != null) {
      if (blockscroll_ == null) {
        Blockscroll = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockscroll();
      }
      Blockscroll.MergeFrom(other.Blockscroll);
    }
    if (other.blockbottom_ != null) {
      if (blockbottom_ == null) {
        Blockbottom = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockbottom();
      }
      Blockbottom.MergeFrom(other.Blockbottom);
    }
    if (other.blockcolorful_ != null) {
      if (blockcolorful_ == null) {
        Blockcolorful = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockcolorful();
      }
      Blockcolorful.MergeFrom(other.Blockcolorful);
    }
    if (other.blockrepeat_ != null) {
      if (blockrepeat_ == null) {
        Blockrepeat = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockrepeat();
      }
      Blockrepeat.MergeFrom(other.Blockrepeat);
    }
    if (other.blockspecial_ != null) {
      if (blockspecial_ == null) {
        Blockspecial = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockspecial();
      }
      Blockspecial.MergeFrom(other.Blockspecial);
    }
    if (other.opacity_ != null) {
      if (opacity_ == null) {
        Opacity = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuOpacity();
      }
      Opacity.MergeFrom(other.Opacity);
    }
    if (other.scalingfactor_ != null) {
      if (scalingfactor_ == null) {
        Scalingfactor = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuScalingfactor();
      }
      Scalingfactor.MergeFrom(other.Scalingfactor);
    }
    if (other.domain_ != null) {
      if (domain_ == null) {
        Domain = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuDomain();
      }
      Domain.MergeFrom(other.Domain);
    }
    if (other.speed_ != null) {
      if (speed_ == null) {
        Speed = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSpeed();
      }
      Speed.MergeFrom(other.Speed);
    }
    if (other.enableblocklist_ != null) {
      if (enableblocklist_ == null) {
        Enableblocklist = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuEnableblocklist();
      }
      Enableblocklist.MergeFrom(other.Enableblocklist);
    }
    if (other.inlinePlayerDanmakuSwitch_ != null) {
      if (inlinePlayerDanmakuSwitch_ == null) {
        InlinePlayerDanmakuSwitch = new global::Bilibili.Community.Service.Dm.V1.InlinePlayerDanmakuSwitch();
      }
      InlinePlayerDanmakuSwitch.MergeFrom(other.InlinePlayerDanmakuSwitch);
    }
    if (other.seniorModeSwitch_ != null) {
      if (seniorModeSwitch_ == null) {
        SeniorModeSwitch = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSeniorModeSwitch();
      }
      SeniorModeSwitch.MergeFrom(other.SeniorModeSwitch);
    }
    if (other.aiRecommendedLevelV2_ != null) {
      if (aiRecommendedLevelV2_ == null) {
        AiRecommendedLevelV2 = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuAiRecommendedLevelV2();
      }
      AiRecommendedLevelV2.MergeFrom(other.AiRecommendedLevelV2);
    }
    // Unknown fields from the source are added to this message's set, creating it if it was null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  public void MergeFrom(pb::CodedInputStream input) {
    // Routes through the buffer-based path, which ends in InternalMergeFrom. Fields already set
    // are kept unless the input overrides them.
    input.ReadRawMessage(this);
  }

  /// <summary>
  /// Drives parsing. Each loop pass reads one tag, which carries the field number and wire type,
  /// dispatches on the whole value and consumes exactly that field's bytes. As a result, fields may
  /// arrive in any order and any number of times.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", "3.12.3")]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    // Field number 0 is not valid in protobuf, so no real field key decodes to 0, and the loop
    // condition can use 0 as its stop value.
    uint tag;
    // A tag of 0 means the input or the current length limit is used up, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // Any tag not listed lands here. That includes a known field number sent with an
        // unexpected wire type: field 1 sent as length-delimited has tag 10, not 8. Such data is
        // kept in _unknownFields and written back out rather than dropped.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If Ts occurs more than once on the wire, the last value read wins.
          Ts = input.ReadInt64();
          break;
        }
        case 18: {
          // If the same field occurs twice in the input, the second occurrence merges into the
          // instance created by the first rather than replacing it.
          if (switch_ == null) {
            Switch = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSwitch();
          }
          // ReadMessage reads the length prefix and limits parsing to that many bytes while the
          // sub-message merges them, then restores the outer limit. A length that runs past the
          // available input makes the read throw instead of yielding a partial field.
          input.ReadMessage(Switch);
          break;
        }
        case 26: {
          if (switchSave_ == null) {
            SwitchSave = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSwitchSave();
          }
          input.ReadMessage(SwitchSave);
          break;
        }
        case 34: {
          if (useDefaultConfig_ == null) {
            UseDefaultConfig = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuUseDefaultConfig();
          }
          input.ReadMessage(UseDefaultConfig);
          break;
        }
        case 42: {
          if (aiRecommendedSwitch_ == null) {
            AiRecommendedSwitch = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuAiRecommendedSwitch();
          }
          input.ReadMessage(AiRecommendedSwitch);
          break;
        }
        case 50: {
          if (aiRecommendedLevel_ == null) {
            AiRecommendedLevel = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuAiRecommendedLevel();
          }
          input.ReadMessage(AiRecommendedLevel);
          break;
        }
        case 58: {
          if (blocktop_ == null) {
            Blocktop = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlocktop();
          }
          input.ReadMessage(Blocktop);
          break;
        }
        case 66: {
          if (blockscroll_ == null) {
            Blockscroll = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockscroll();
          }
          input.ReadMessage(Blockscroll);
          break;
        }
        case 74: {
          if (blockbottom_ == null) {
            Blockbottom = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockbottom();
          }
          input.ReadMessage(Blockbottom);
          break;
        }
        case 82: {
          if (blockcolorful_ == null) {
            Blockcolorful = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockcolorful();
          }
          input.ReadMessage(Blockcolorful);
          break;
        }
        case 90: {
          if (blockrepeat_ == null) {
            Blockrepeat = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockrepeat();
          }
          input.ReadMessage(Blockrepeat);
          break;
        }
        case 98: {
          if (blockspecial_ == null) {
            Blockspecial = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuBlockspecial();
          }
          input.ReadMessage(Blockspecial);
          break;
        }
        case 106: {
          if (opacity_ == null) {
            Opacity = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuOpacity();
          }
          input.ReadMessage(Opacity);
          break;
        }
        case 114: {
          if (scalingfactor_ == null) {
            Scalingfactor = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuScalingfactor();
          }
          input.ReadMessage(Scalingfactor);
          break;
        }
        case 122: {
          if (domain_ == null) {
            Domain = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuDomain();
          }
          input.ReadMessage(Domain);
          break;
        }
        // ReadTag returns the decoded varint, so the two wire bytes 130, 1 arrive here as the
        // single value 130. The same holds for 138, 146, 154 and 162 below.
        case 130: {
          if (speed_ == null) {
            Speed = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSpeed();
          }
          input.ReadMessage(Speed);
          break;
        }
        case 138: {
          if (enableblocklist_ == null) {
            Enableblocklist = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuEnableblocklist();
          }
          input.ReadMessage(Enableblocklist);
          break;
        }
        case 146: {
          if (inlinePlayerDanmakuSwitch_ == null) {
            InlinePlayerDanmakuSwitch = new global::Bilibili.Community.Service.Dm.V1.InlinePlayerDanmakuSwitch();
          }
          input.ReadMessage(InlinePlayerDanmakuSwitch);
          break;
        }
        case 154: {
          if (seniorModeSwitch_ == null) {
            SeniorModeSwitch = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuSeniorModeSwitch();
          }
          input.ReadMessage(SeniorModeSwitch);
          break;
        }
        // This is the last known case. Removing or renumbering any case without matching
        // InternalWriteTo would make encoded fields come back as unknown data on decode.
        case 162: {
          if (aiRecommendedLevelV2_ == null) {
            AiRecommendedLevelV2 = new global::Bilibili.Community.Service.Dm.V1.PlayerDanmakuAiRecommendedLevelV2();
          }
          input.ReadMessage(AiRecommendedLevelV2);
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
