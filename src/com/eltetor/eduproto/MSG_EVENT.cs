/*
 * Defines the protobuf message classes for one event message and its five payload kinds. MSGEVENT
 * holds an enum type, a long time and at most one payload, kept as a single object plus a case
 * marker that the property setters and ClearEvent keep in step. LiveOn, LiveOff, ShowOn and
 * ShowOff have no fields, and SlideJump holds two optional SLIDE messages. Each class writes
 * itself with WriteTo, which CalculateSize must measure exactly, and reads with MergeFrom, which
 * loops over stream tags until zero and skips unknown ones. Clone deep-copies sub-messages, but
 * MSGEVENT's MergeFrom from another instance takes over the other's payload reference.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

#region Messages
/// <summary>
/// 事件消息
/// </summary>
public sealed class MSGEVENT : pb::IMessage<MSGEVENT> {
  /// <summary>
  /// One parser is shared by all callers, and its factory creates a fresh empty MSGEVENT for each
  /// parse.
  /// </summary>
  private static readonly pb::MessageParser<MSGEVENT> _parser = new pb::MessageParser<MSGEVENT>(() => new MSGEVENT());
  public static pb::MessageParser<MSGEVENT> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Reads entry 0 of the message types in MsgeventReflection's file descriptor. LiveOn through
    // SlideJump read entries 1 to 5, so each index must stay paired with its class.
    get { return global::com.eltetor.eduproto.MsgeventReflection.Descriptor.MessageTypes[0]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public MSGEVENT() {
  }

  /// <summary>
  /// Type and time are value copies. Only the payload named by the other's EventCase is cloned, so
  /// the copy shares no sub-message with the original; with case None the payload stays null.
  /// </summary>
  public MSGEVENT(MSGEVENT other) : this() {
    type_ = other.type_;
    time_ = other.time_;
    switch (other.EventCase) {
      case EventOneofCase.LiveOn:
        LiveOn = other.LiveOn.Clone();
        break;
      case EventOneofCase.LiveOff:
        LiveOff = other.LiveOff.Clone();
        break;
      case EventOneofCase.ShowOn:
        ShowOn = other.ShowOn.Clone();
        break;
      case EventOneofCase.ShowOff:
        ShowOff = other.ShowOff.Clone();
        break;
      case EventOneofCase.SlideJump:
        SlideJump = other.SlideJump.Clone();
        break;
    }

  }

  public MSGEVENT Clone() {
    return new MSGEVENT(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  /// <summary>
  /// The value 0 counts as unset: WriteTo and CalculateSize skip it, and MergeFrom from another
  /// message never copies it over.
  /// </summary>
  private global::com.eltetor.eduproto.EventType type_ = 0;
  public global::com.eltetor.eduproto.EventType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "time" field.</summary>
  public const int TimeFieldNumber = 2;
  /// <summary>
  /// A time of 0 is treated as absent, so it is never written and never overwrites a value during
  /// MergeFrom from another message.
  /// </summary>
  private long time_;
  public long Time {
    get { return time_; }
    set {
      time_ = value;
    }
  }

  /// <summary>Field number for the "live_on" field.</summary>
  public const int LiveOnFieldNumber = 11;
  /// <summary>
  /// The getter returns the payload only while the marker is LiveOn, and null otherwise. The setter
  /// replaces whatever payload was held. Assigning null clears the whole oneof to None even when
  /// another case is active, so setting LiveOn to null while ShowOn is held also drops the ShowOn.
  /// </summary>
  public global::com.eltetor.eduproto.LiveOn LiveOn {
    get { return eventCase_ == EventOneofCase.LiveOn ? (global::com.eltetor.eduproto.LiveOn) event_ : null; }
    set {
      event_ = value;
      eventCase_ = value == null ? EventOneofCase.None : EventOneofCase.LiveOn;
    }
  }

  /// <summary>Field number for the "live_off" field.</summary>
  public const int LiveOffFieldNumber = 12;
  /// <summary>
  /// Same rules as LiveOn, with case LiveOff and field 12.
  /// </summary>
  public global::com.eltetor.eduproto.LiveOff LiveOff {
    get { return eventCase_ == EventOneofCase.LiveOff ? (global::com.eltetor.eduproto.LiveOff) event_ : null; }
    set {
      event_ = value;
      eventCase_ = value == null ? EventOneofCase.None : EventOneofCase.LiveOff;
    }
  }

  /// <summary>Field number for the "show_on" field.</summary>
  public const int ShowOnFieldNumber = 13;
  /// <summary>
  /// Same rules as LiveOn, with case ShowOn and field 13.
  /// </summary>
  public global::com.eltetor.eduproto.ShowOn ShowOn {
    get { return eventCase_ == EventOneofCase.ShowOn ? (global::com.eltetor.eduproto.ShowOn) event_ : null; }
    set {
      event_ = value;
      eventCase_ = value == null ? EventOneofCase.None : EventOneofCase.ShowOn;
    }
  }

  /// <summary>Field number for the "show_off" field.</summary>
  public const int ShowOffFieldNumber = 14;
  /// <summary>
  /// Same rules as LiveOn, with case ShowOff and field 14.
  /// </summary>
  public global::com.eltetor.eduproto.ShowOff ShowOff {
    get { return eventCase_ == EventOneofCase.ShowOff ? (global::com.eltetor.eduproto.ShowOff) event_ : null; }
    set {
      event_ = value;
      eventCase_ = value == null ? EventOneofCase.None : EventOneofCase.ShowOff;
    }
  }

  /// <summary>Field number for the "slide_jump" field.</summary>
  public const int SlideJumpFieldNumber = 15;
  /// <summary>
  /// Same rules as LiveOn, with case SlideJump and field 15.
  /// </summary>
  public global::com.eltetor.eduproto.SlideJump SlideJump {
    get { return eventCase_ == EventOneofCase.SlideJump ? (global::com.eltetor.eduproto.SlideJump) event_ : null; }
    set {
      event_ = value;
      eventCase_ = value == null ? EventOneofCase.None : EventOneofCase.SlideJump;
    }
  }

  /// <summary>
  /// Holds the single payload for all five cases. Its runtime type is known only through
  /// eventCase_, which the typed getters check before casting.
  /// </summary>
  private object event_;
  /// <summary>Enum of possible cases for the "event" oneof.</summary>
  public enum EventOneofCase {
    None = 0,
    /// <summary>
    /// Case values equal the wire field numbers 11 to 15.
    /// </summary>
    LiveOn = 11,
    LiveOff = 12,
    ShowOn = 13,
    ShowOff = 14,
    SlideJump = 15,
  }
  private EventOneofCase eventCase_ = EventOneofCase.None;
  public EventOneofCase EventCase {
    get { return eventCase_; }
  }

  /// <summary>
  /// Resetting the marker and the object together keeps the rule that case None goes with a null
  /// payload.
  /// </summary>
  public void ClearEvent() {
    eventCase_ = EventOneofCase.None;
    event_ = null;
  }

  public override bool Equals(object other) {
    return Equals(other as MSGEVENT);
  }

  /// <summary>
  /// Each typed getter returns null unless its case is active. Comparing all five with
  /// object.Equals therefore compares only the payloads that are set, and EventCase is then
  /// compared as well.
  /// </summary>
  public bool Equals(MSGEVENT other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (Time != other.Time) return false;
    if (!object.Equals(LiveOn, other.LiveOn)) return false;
    if (!object.Equals(LiveOff, other.LiveOff)) return false;
    if (!object.Equals(ShowOn, other.ShowOn)) return false;
    if (!object.Equals(ShowOff, other.ShowOff)) return false;
    if (!object.Equals(SlideJump, other.SlideJump)) return false;
    if (EventCase != other.EventCase) return false;
    return true;
  }

  /// <summary>
  /// Combines fields by XOR, starting from 1, and adds the case number last. For example, with Type
  /// 0, Time 0 and an empty LiveOn set: 1 XOR 1 (LiveOn's hash) gives 0, and 0 XOR 11 gives 11.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Time != 0L) hash ^= Time.GetHashCode();
    if (eventCase_ == EventOneofCase.LiveOn) hash ^= LiveOn.GetHashCode();
    if (eventCase_ == EventOneofCase.LiveOff) hash ^= LiveOff.GetHashCode();
    if (eventCase_ == EventOneofCase.ShowOn) hash ^= ShowOn.GetHashCode();
    if (eventCase_ == EventOneofCase.ShowOff) hash ^= ShowOff.GetHashCode();
    if (eventCase_ == EventOneofCase.SlideJump) hash ^= SlideJump.GetHashCode();
    hash ^= (int) eventCase_;
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Each raw tag is field number times 8 plus wire type. So 8 is field 1 as a varint, 16 is field
  /// 2 as a varint, and 90, 98, 106, 114 and 122 are fields 11 to 15 as length-delimited data
  /// (11×8+2 = 90). Fields go out in ascending number. At most one payload is written, because only
  /// one case test can match.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Type != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Type);
    }
    if (Time != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(Time);
    }
    if (eventCase_ == EventOneofCase.LiveOn) {
      output.WriteRawTag(90);
      output.WriteMessage(LiveOn);
    }
    if (eventCase_ == EventOneofCase.LiveOff) {
      output.WriteRawTag(98);
      output.WriteMessage(LiveOff);
    }
    if (eventCase_ == EventOneofCase.ShowOn) {
      output.WriteRawTag(106);
      output.WriteMessage(ShowOn);
    }
    if (eventCase_ == EventOneofCase.ShowOff) {
      output.WriteRawTag(114);
      output.WriteMessage(ShowOff);
    }
    if (eventCase_ == EventOneofCase.SlideJump) {
      output.WriteRawTag(122);
      output.WriteMessage(SlideJump);
    }
  }

  /// <summary>
  /// Every tag here fits in one byte because all field numbers are below 16, hence each "1 +".
  /// ComputeMessageSize includes the length prefix. For example, an event holding only an empty
  /// LiveOn measures 1 + (1 + 0) = 2 bytes: tag 90 and length 0. A negative Time costs a full
  /// 10-byte varint.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (Time != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
    }
    if (eventCase_ == EventOneofCase.LiveOn) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LiveOn);
    }
    if (eventCase_ == EventOneofCase.LiveOff) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LiveOff);
    }
    if (eventCase_ == EventOneofCase.ShowOn) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ShowOn);
    }
    if (eventCase_ == EventOneofCase.ShowOff) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ShowOff);
    }
    if (eventCase_ == EventOneofCase.SlideJump) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SlideJump);
    }
    return size;
  }

  /// <summary>
  /// A null argument is ignored, and non-default scalars overwrite this message's values. The
  /// payload is replaced rather than merged: the other's object reference is assigned, so both
  /// messages then hold the same instance. When the other's case is None, this payload is left
  /// untouched.
  /// </summary>
  public void MergeFrom(MSGEVENT other) {
    if (other == null) {
      return;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Time != 0L) {
      Time = other.Time;
    }
    switch (other.EventCase) {
      case EventOneofCase.LiveOn:
        LiveOn = other.LiveOn;
        break;
      case EventOneofCase.LiveOff:
        LiveOff = other.LiveOff;
        break;
      case EventOneofCase.ShowOn:
        ShowOn = other.ShowOn;
        break;
      case EventOneofCase.ShowOff:
        ShowOff = other.ShowOff;
        break;
      case EventOneofCase.SlideJump:
        SlideJump = other.SlideJump;
        break;
    }

  }

  /// <summary>
  /// Reads tags until ReadTag returns 0. Unknown tags are skipped and not retained. A repeated
  /// scalar field keeps its last value.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Writes the field directly, and any integer read is cast to EventType without a range
          // check.
          type_ = (global::com.eltetor.eduproto.EventType) input.ReadEnum();
          break;
        }
        case 16: {
          Time = input.ReadInt64();
          break;
        }
        case 90: {
          // Starts from a new LiveOn and copies the current payload into it first if the case is
          // already LiveOn, so repeated occurrences of field 11 accumulate. The new instance then
          // replaces the held object, which also ends any other active case.
          global::com.eltetor.eduproto.LiveOn subBuilder = new global::com.eltetor.eduproto.LiveOn();
          if (eventCase_ == EventOneofCase.LiveOn) {
            subBuilder.MergeFrom(LiveOn);
          }
          input.ReadMessage(subBuilder);
          LiveOn = subBuilder;
          break;
        }
        case 98: {
          // Same merge-then-replace rule as field 11, for LiveOff.
          global::com.eltetor.eduproto.LiveOff subBuilder = new global::com.eltetor.eduproto.LiveOff();
          if (eventCase_ == EventOneofCase.LiveOff) {
            subBuilder.MergeFrom(LiveOff);
          }
          input.ReadMessage(subBuilder);
          LiveOff = subBuilder;
          break;
        }
        case 106: {
          // Same merge-then-replace rule as field 11, for ShowOn.
          global::com.eltetor.eduproto.ShowOn subBuilder = new global::com.eltetor.eduproto.ShowOn();
          if (eventCase_ == EventOneofCase.ShowOn) {
            subBuilder.MergeFrom(ShowOn);
          }
          input.ReadMessage(subBuilder);
          ShowOn = subBuilder;
          break;
        }
        case 114: {
          // Same merge-then-replace rule as field 11, for ShowOff.
          global::com.eltetor.eduproto.ShowOff subBuilder = new global::com.eltetor.eduproto.ShowOff();
          if (eventCase_ == EventOneofCase.ShowOff) {
            subBuilder.MergeFrom(ShowOff);
          }
          input.ReadMessage(subBuilder);
          ShowOff = subBuilder;
          break;
        }
        case 122: {
          // Same merge-then-replace rule as field 11. For SlideJump this matters, because its To
          // and From content from an earlier occurrence is kept and merged.
          global::com.eltetor.eduproto.SlideJump subBuilder = new global::com.eltetor.eduproto.SlideJump();
          if (eventCase_ == EventOneofCase.SlideJump) {
            subBuilder.MergeFrom(SlideJump);
          }
          input.ReadMessage(subBuilder);
          SlideJump = subBuilder;
          break;
        }
      }
    }
  }

}

/// <summary>
/// 上课
/// </summary>
public sealed class LiveOn : pb::IMessage<LiveOn> {
  private static readonly pb::MessageParser<LiveOn> _parser = new pb::MessageParser<LiveOn>(() => new LiveOn());
  public static pb::MessageParser<LiveOn> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::com.eltetor.eduproto.MsgeventReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public LiveOn() {
  }

  /// <summary>
  /// With no fields there is nothing to copy, so Clone yields a new empty instance.
  /// </summary>
  public LiveOn(LiveOn other) : this() {
  }

  public LiveOn Clone() {
    return new LiveOn(this);
  }

  public override bool Equals(object other) {
    return Equals(other as LiveOn);
  }

  /// <summary>
  /// With no fields, any two non-null instances compare equal.
  /// </summary>
  public bool Equals(LiveOn other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  /// <summary>
  /// Returns the constant 1, which agrees with Equals treating every instance as equal.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes no bytes. MSGEVENT still emits tag 90 and a zero length, so the active case survives a
  /// round trip.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
  }

  public int CalculateSize() {
    int size = 0;
    return size;
  }

  public void MergeFrom(LiveOn other) {
    if (other == null) {
      return;
    }
  }

  /// <summary>
  /// Discards every field until the end of input, so a LiveOn carrying unknown content parses as
  /// empty.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// 下课
/// </summary>
public sealed class LiveOff : pb::IMessage<LiveOff> {
  private static readonly pb::MessageParser<LiveOff> _parser = new pb::MessageParser<LiveOff>(() => new LiveOff());
  public static pb::MessageParser<LiveOff> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::com.eltetor.eduproto.MsgeventReflection.Descriptor.MessageTypes[2]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public LiveOff() {
  }

  /// <summary>
  /// Like LiveOn, has no fields, so copies, equality, hashing and wire size are all trivial.
  /// </summary>
  public LiveOff(LiveOff other) : this() {
  }

  public LiveOff Clone() {
    return new LiveOff(this);
  }

  public override bool Equals(object other) {
    return Equals(other as LiveOff);
  }

  public bool Equals(LiveOff other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
  }

  public int CalculateSize() {
    int size = 0;
    return size;
  }

  public void MergeFrom(LiveOff other) {
    if (other == null) {
      return;
    }
  }

  /// <summary>
  /// Skips every field; the instance always parses as empty.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// 打开标注
/// </summary>
public sealed class ShowOn : pb::IMessage<ShowOn> {
  private static readonly pb::MessageParser<ShowOn> _parser = new pb::MessageParser<ShowOn>(() => new ShowOn());
  public static pb::MessageParser<ShowOn> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::com.eltetor.eduproto.MsgeventReflection.Descriptor.MessageTypes[3]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ShowOn() {
  }

  /// <summary>
  /// Like LiveOn, has no fields, so copies, equality, hashing and wire size are all trivial.
  /// </summary>
  public ShowOn(ShowOn other) : this() {
  }

  public ShowOn Clone() {
    return new ShowOn(this);
  }

  public override bool Equals(object other) {
    return Equals(other as ShowOn);
  }

  public bool Equals(ShowOn other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
  }

  public int CalculateSize() {
    int size = 0;
    return size;
  }

  public void MergeFrom(ShowOn other) {
    if (other == null) {
      return;
    }
  }

  /// <summary>
  /// Skips every field; the instance always parses as empty.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// 关闭标注
/// </summary>
public sealed class ShowOff : pb::IMessage<ShowOff> {
  private static readonly pb::MessageParser<ShowOff> _parser = new pb::MessageParser<ShowOff>(() => new ShowOff());
  public static pb::MessageParser<ShowOff> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::com.eltetor.eduproto.MsgeventReflection.Descriptor.MessageTypes[4]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ShowOff() {
  }

  /// <summary>
  /// Like LiveOn, has no fields, so copies, equality, hashing and wire size are all trivial.
  /// </summary>
  public ShowOff(ShowOff other) : this() {
  }

  public ShowOff Clone() {
    return new ShowOff(this);
  }

  public override bool Equals(object other) {
    return Equals(other as ShowOff);
  }

  public bool Equals(ShowOff other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
  }

  public int CalculateSize() {
    int size = 0;
    return size;
  }

  public void MergeFrom(ShowOff other) {
    if (other == null) {
      return;
    }
  }

  /// <summary>
  /// Skips every field; the instance always parses as empty.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// 翻屏
/// </summary>
public sealed class SlideJump : pb::IMessage<SlideJump> {
  private static readonly pb::MessageParser<SlideJump> _parser = new pb::MessageParser<SlideJump>(() => new SlideJump());
  public static pb::MessageParser<SlideJump> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::com.eltetor.eduproto.MsgeventReflection.Descriptor.MessageTypes[5]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public SlideJump() {
  }

  /// <summary>
  /// Clones each SLIDE that is present; a null stays null, meaning the field is absent.
  /// </summary>
  public SlideJump(SlideJump other) : this() {
    To = other.to_ != null ? other.To.Clone() : null;
    From = other.from_ != null ? other.From.Clone() : null;
  }

  public SlideJump Clone() {
    return new SlideJump(this);
  }

  /// <summary>Field number for the "to" field.</summary>
  public const int ToFieldNumber = 1;
  /// <summary>
  /// A null value means the field is unset. WriteTo, CalculateSize and GetHashCode all test for it
  /// before touching the value.
  /// </summary>
  private global::com.eltetor.eduproto.SLIDE to_;
  public global::com.eltetor.eduproto.SLIDE To {
    get { return to_; }
    set {
      to_ = value;
    }
  }

  /// <summary>Field number for the "from" field.</summary>
  public const int FromFieldNumber = 2;
  private global::com.eltetor.eduproto.SLIDE from_;
  public global::com.eltetor.eduproto.SLIDE From {
    get { return from_; }
    set {
      from_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as SlideJump);
  }

  public bool Equals(SlideJump other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(To, other.To)) return false;
    if (!object.Equals(From, other.From)) return false;
    return true;
  }

  /// <summary>
  /// XORs the hash of each present SLIDE into a seed of 1, so an instance with neither field set
  /// hashes to 1.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (to_ != null) hash ^= To.GetHashCode();
    if (from_ != null) hash ^= From.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 10 is field 1 and tag 18 is field 2, both with wire type 2 (1×8+2 and 2×8+2). Absent
  /// fields are not written.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (to_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(To);
    }
    if (from_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(From);
    }
  }

  /// <summary>
  /// With both fields present, the size is 1 + ComputeMessageSize(To) + 1 +
  /// ComputeMessageSize(From). An instance with neither field set measures 0.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (to_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(To);
    }
    if (from_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(From);
    }
    return size;
  }

  /// <summary>
  /// Unlike MSGEVENT's payload handling, merges into this message's own SLIDE, creating an empty
  /// one first if needed. This message therefore keeps its own SLIDE instances instead of taking
  /// the other's references.
  /// </summary>
  public void MergeFrom(SlideJump other) {
    if (other == null) {
      return;
    }
    if (other.to_ != null) {
      if (to_ == null) {
        to_ = new global::com.eltetor.eduproto.SLIDE();
      }
      To.MergeFrom(other.To);
    }
    if (other.from_ != null) {
      if (from_ == null) {
        from_ = new global::com.eltetor.eduproto.SLIDE();
      }
      From.MergeFrom(other.From);
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // ReadMessage merges into any existing to_, so a repeated field 1 combines with earlier
        // content rather than replacing it.
        case 10: {
          if (to_ == null) {
            to_ = new global::com.eltetor.eduproto.SLIDE();
          }
          input.ReadMessage(to_);
          break;
        }
        // Same create-if-null-then-merge rule as field 1, applied to from_.
        case 18: {
          if (from_ == null) {
            from_ = new global::com.eltetor.eduproto.SLIDE();
          }
          input.ReadMessage(from_);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
