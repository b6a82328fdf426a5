/*
 * Declares two protobuf messages along with the file descriptor that describes them.
 * MsgunderstandReflection decodes an embedded Base64 descriptor once in its static constructor,
 * links it to the common file's descriptor, and binds the UNDERSTANDTYPE enum and the
 * MSGUNDERSTAND and UNDERSTAND classes to it by property name. MSGUNDERSTAND pairs an optional
 * SLIDE with a repeated list of UNDERSTAND entries, and each UNDERSTAND carries an enum value, an
 * optional Client as author and a 64-bit time. Both classes serialize, size, merge and parse in
 * the same way, and they merge nested messages into existing ones rather than replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

public static class MsgunderstandReflection {

  #region Descriptor
  /// <summary>
  /// The first read of this property runs the static constructor, which builds the descriptor
  /// exactly once.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  static MsgunderstandReflection() {
    // Joins the string pieces and decodes them from Base64 into the serialized descriptor bytes.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChNtc2d1bmRlcnN0YW5kLnByb3RvEghlZHVwcm90bxoMY29tbW9uLnByb3Rv",
          "IlkKDU1TR1VOREVSU1RBTkQSHgoFc2xpZGUYASABKAsyDy5lZHVwcm90by5T",
          "TElERRIoCgp1bmRlcnN0YW5kGAogAygLMhQuZWR1cHJvdG8uVU5ERVJTVEFO",
          "RCJqCgpVTkRFUlNUQU5EEiwKCnVuZGVyc3RhbmQYASABKA4yGC5lZHVwcm90",
          "by5VTkRFUlNUQU5EVFlQRRIgCgZhdXRob3IYAiABKAsyEC5lZHVwcm90by5D",
          "bGllbnQSDAoEdGltZRgDIAEoAypHCg5VTkRFUlNUQU5EVFlQRRINCglVX0RF",
          "RkFVTFQQABIRCg1VX1VOREVSU0FUT09EEAESEwoPVV9NSVNVTkRFUlNUT09E",
          "EAJCQwoVY29tLmNpaWlkYXRhLmVkdXByb3RvQhJ4eEVkdU1zZ1VuZGVyc3Rh",
          "bmSqAhVjb20uY2lpaWRhdGEuZWR1cHJvdG9QAGIGcHJvdG8z"));
    // Builds the descriptor from those bytes and resolves references to other files against
    // CommonReflection.Descriptor. The enum list and the two message entries line up by position
    // with the types in the data, which is why MSGUNDERSTAND uses index 0 and UNDERSTAND uses
    // index 1. Each name array must match the C# property names.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::com.eltetor.eduproto.CommonReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::com.eltetor.eduproto.UNDERSTANDTYPE), }, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MSGUNDERSTAND), global::com.eltetor.eduproto.MSGUNDERSTAND.Parser, new[]{ "Slide", "Understand" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.UNDERSTAND), global::com.eltetor.eduproto.UNDERSTAND.Parser, new[]{ "Understand", "Author", "Time" }, null, null, null)
        }));
  }
  #endregion

}

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class MSGUNDERSTAND : pb::IMessage<MSGUNDERSTAND> {
  /// <summary>
  /// Shared parser; every parse starts from a new empty MSGUNDERSTAND built by _parser.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSGUNDERSTAND> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::com.eltetor.eduproto.MsgunderstandReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSGUNDERSTAND() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSGUNDERSTAND(MSGUNDERSTAND other) : this() {
    // Makes a deep copy: the Slide is cloned when present and the list is cloned along with its
    // entries, so later edits to the copy's nested messages do not reach the source.
    Slide = other.slide_ != null ? other.Slide.Clone() : null;
    understand_ = other.understand_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSGUNDERSTAND Clone() {
    return new MSGUNDERSTAND(this);
  }

  /// <summary>Field number for the "slide" field.</summary>
  public const int SlideFieldNumber = 1;
  /// <summary>
  /// Null means the slide is absent; it is written, sized and hashed only when it is set.
  /// </summary>
  private global::com.eltetor.eduproto.SLIDE slide_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::com.eltetor.eduproto.SLIDE Slide {
    get { return slide_; }
    set {
      slide_ = value;
    }
  }

  /// <summary>Field number for the "understand" field.</summary>
  public const int UnderstandFieldNumber = 10;
  /// <summary>
  /// The codec for list entries. Tag 82 is field 10 (10*8 = 80) plus wire type 2 for a
  /// length-delimited message.
  /// </summary>
  private static readonly pb::FieldCodec<global::com.eltetor.eduproto.UNDERSTAND> _repeated_understand_codec
      = pb::FieldCodec.ForMessage(82, global::com.eltetor.eduproto.UNDERSTAND.Parser);
  /// <summary>
  /// The field is readonly, so callers can change the list's contents through Understand but can
  /// never replace the list itself; it starts empty, never null.
  /// </summary>
  private readonly pbc::RepeatedField<global::com.eltetor.eduproto.UNDERSTAND> understand_ = new pbc::RepeatedField<global::com.eltetor.eduproto.UNDERSTAND>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::com.eltetor.eduproto.UNDERSTAND> Understand {
    get { return understand_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MSGUNDERSTAND);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MSGUNDERSTAND other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Slide, other.Slide)) return false;
    if(!understand_.Equals(other.understand_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // The list's hash is always mixed in, even when the list is empty, while the slide counts only
    // when it is present.
    int hash = 1;
    if (slide_ != null) hash ^= Slide.GetHashCode();
    hash ^= understand_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // The slide goes first under tag 10 (field 1, length-delimited), then each list entry with its
    // own tag 82; an empty list adds nothing.
    if (slide_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Slide);
    }
    understand_.WriteTo(output, _repeated_understand_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Adds one tag byte plus the length-prefixed size of the slide, then the codec's total for all
    // entries, which matches WriteTo byte for byte.
    int size = 0;
    if (slide_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Slide);
    }
    size += understand_.CalculateSize(_repeated_understand_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MSGUNDERSTAND other) {
    // A slide present in other is merged field by field into this slide, creating an empty SLIDE
    // first if needed, rather than replacing it. Entries from other are appended, so merging the
    // same message twice duplicates them.
    if (other == null) {
      return;
    }
    if (other.slide_ != null) {
      if (slide_ == null) {
        slide_ = new global::com.eltetor.eduproto.SLIDE();
      }
      Slide.MergeFrom(other.Slide);
    }
    understand_.Add(other.understand_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Loops until ReadTag returns 0 at the end of the input; unknown tags are skipped.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // When tag 10 appears more than once, every occurrence merges into the same slide
          // instance instead of replacing it, as protobuf requires for singular message fields.
          if (slide_ == null) {
            slide_ = new global::com.eltetor.eduproto.SLIDE();
          }
          input.ReadMessage(slide_);
          break;
        }
        case 82: {
          // Reads one entry for each occurrence of tag 82 and appends it, which keeps the order of
          // the input.
          understand_.AddEntriesFrom(input, _repeated_understand_codec);
          break;
        }
      }
    }
  }

  /// <summary>
  /// The factory behind Parser.
  /// </summary>
  private static readonly pb::MessageParser<MSGUNDERSTAND> _parser = new pb::MessageParser<MSGUNDERSTAND>(() => new MSGUNDERSTAND());
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class UNDERSTAND : pb::IMessage<UNDERSTAND> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<UNDERSTAND> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 among this file's message types.
    get { return global::com.eltetor.eduproto.MsgunderstandReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UNDERSTAND() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UNDERSTAND(UNDERSTAND other) : this() {
    // Copies the enum and the time by value and clones Author when it is present, so the copy
    // shares no mutable object with the source.
    understand_ = other.understand_;
    Author = other.author_ != null ? other.Author.Clone() : null;
    time_ = other.time_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UNDERSTAND Clone() {
    return new UNDERSTAND(this);
  }

  /// <summary>Field number for the "understand" field.</summary>
  public const int UnderstandFieldNumber = 1;
  /// <summary>
  /// Zero is the default enum value and is left out on the wire.
  /// </summary>
  private global::com.eltetor.eduproto.UNDERSTANDTYPE understand_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::com.eltetor.eduproto.UNDERSTANDTYPE Understand {
    get { return understand_; }
    set {
      understand_ = value;
    }
  }

  /// <summary>Field number for the "author" field.</summary>
  public const int AuthorFieldNumber = 2;
  /// <summary>
  /// Null means no author; WriteTo, CalculateSize, GetHashCode and both MergeFrom overloads all
  /// check for that case.
  /// </summary>
  private global::com.eltetor.eduproto.Client author_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::com.eltetor.eduproto.Client Author {
    get { return author_; }
    set {
      author_ = value;
    }
  }

  /// <summary>Field number for the "time" field.</summary>
  public const int TimeFieldNumber = 3;
  private long time_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Time {
    get { return time_; }
    set {
      time_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as UNDERSTAND);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(UNDERSTAND other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Understand != other.Understand) return false;
    if (!object.Equals(Author, other.Author)) return false;
    if (Time != other.Time) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XORs the hashes of the non-default fields into 1. For example, an instance with Understand
    // at 0, no author and Time at 0 hashes to 1.
    int hash = 1;
    if (Understand != 0) hash ^= Understand.GetHashCode();
    if (author_ != null) hash ^= Author.GetHashCode();
    if (Time != 0L) hash ^= Time.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint, tag 18 is field 2 length-delimited (2*8+2), and tag 24 is
    // field 3 as a varint.
    if (Understand != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Understand);
    }
    if (author_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Author);
    }
    if (Time != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(Time);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Each present field costs one tag byte plus its value; the author also adds its length prefix
    // through ComputeMessageSize.
    int size = 0;
    if (Understand != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Understand);
    }
    if (author_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Author);
    }
    if (Time != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(UNDERSTAND other) {
    // Author is merged into an existing Client, or into a new empty one, rather than replaced.
    // Zero values of Understand and Time in other leave this message unchanged.
    if (other == null) {
      return;
    }
    if (other.Understand != 0) {
      Understand = other.Understand;
    }
    if (other.author_ != null) {
      if (author_ == null) {
        author_ = new global::com.eltetor.eduproto.Client();
      }
      Author.MergeFrom(other.Author);
    }
    if (other.Time != 0L) {
      Time = other.Time;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Written straight to the backing field with an unchecked cast, so enum numbers this
          // side does not know are kept.
          understand_ = (global::com.eltetor.eduproto.UNDERSTANDTYPE) input.ReadEnum();
          break;
        }
        case 18: {
          // Repeated tag 18 occurrences merge into one Client instance.
          if (author_ == null) {
            author_ = new global::com.eltetor.eduproto.Client();
          }
          input.ReadMessage(author_);
          break;
        }
        case 24: {
          Time = input.ReadInt64();
          break;
        }
      }
    }
  }

  /// <summary>
  /// The factory behind Parser.
  /// </summary>
  private static readonly pb::MessageParser<UNDERSTAND> _parser = new pb::MessageParser<UNDERSTAND>(() => new UNDERSTAND());
}

#endregion

}

#endregion Designer generated code
