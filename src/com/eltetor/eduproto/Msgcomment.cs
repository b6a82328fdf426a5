/*
 * Defines two protobuf message types and registers them with the Google.Protobuf reflection layer.
 * MSGCOMMENT pairs an optional SLIDE with an ordered list of COMMENT entries. COMMENT holds an
 * author, a numeric id, text, a time value and an optional origin COMMENT, so comments can form
 * chains. Each type sizes and writes itself through CalculateSize and WriteTo, parses through
 * MergeFrom(CodedInputStream), and combines with another instance through MergeFrom(other), all
 * using the same tag bytes. Both Descriptor properties index into the single file descriptor that
 * MsgcommentReflection's static constructor builds.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

  /// <summary>Holder for reflection information generated from msgcomment.proto</summary>
  public static class MsgcommentReflection {

    #region Descriptor
    /// <summary>File descriptor for msgcomment.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class. CommonReflection.Descriptor is passed as a dependency
    /// so that types these messages reference, such as SLIDE and Client, can resolve; reading it
    /// forces that descriptor to be built first. Each name array must match the C# property names
    /// in field order, because reflection accessors are bound through those names.
    /// </summary>
    static MsgcommentReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBtc2djb21tZW50LnByb3RvEghlZHVwcm90bxoMY29tbW9uLnByb3RvIlAK",
            "Ck1TR0NPTU1FTlQSHgoFc2xpZGUYASABKAsyDy5lZHVwcm90by5TTElERRIi",
            "Cgdjb21tZW50GAIgAygLMhEuZWR1cHJvdG8uQ09NTUVOVCJ5CgdDT01NRU5U",
            "EiAKBmF1dGhvchgBIAEoCzIQLmVkdXByb3RvLkNsaWVudBIKCgJpZBgCIAEo",
            "AxIPCgdjb250ZW50GAMgASgJEgwKBHRpbWUYBCABKAMSIQoGb3JpZ2luGAUg",
            "ASgLMhEuZWR1cHJvdG8uQ09NTUVOVEJAChVjb20uY2lpaWRhdGEuZWR1cHJv",
            "dG9CD3h4RWR1TXNnQ29tbWVudKoCFWNvbS5jaWlpZGF0YS5lZHVwcm90b1AA",
            "YgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::com.eltetor.eduproto.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MSGCOMMENT), global::com.eltetor.eduproto.MSGCOMMENT.Parser, new[]{ "Slide", "Comment" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.COMMENT), global::com.eltetor.eduproto.COMMENT.Parser, new[]{ "Author", "Id", "Content", "Time", "Origin" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Mutable message. Slide may be null, which means absent. Comment is never null, because
  /// comment_ is readonly and created with the instance; callers add to or clear the list instead
  /// of assigning a new one.
  /// </summary>
  public sealed class MSGCOMMENT : pb::IMessage<MSGCOMMENT> {
    private static readonly pb::MessageParser<MSGCOMMENT> _parser = new pb::MessageParser<MSGCOMMENT>(() => new MSGCOMMENT());
    private readonly pbc::RepeatedField<global::com.eltetor.eduproto.COMMENT> comment_ = new pbc::RepeatedField<global::com.eltetor.eduproto.COMMENT>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSGCOMMENT> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this type to the first message in the file descriptor. That position must
      // agree with this type's place in the type-info array passed to FromGeneratedCode.
      get { return global::com.eltetor.eduproto.MsgcommentReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGCOMMENT() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGCOMMENT(MSGCOMMENT other) : this() {
      // A null slide stays null; otherwise the slide is copied through its own Clone. The list is
      // copied with RepeatedField.Clone, so the new message has its own list instead of sharing
      // the source's.
      Slide = other.slide_ != null ? other.Slide.Clone() : null;
      comment_ = other.comment_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGCOMMENT Clone() {
      return new MSGCOMMENT(this);
    }

    /// <summary>Field number for the "slide" field.</summary>
    public const int SlideFieldNumber = 1;
    private global::com.eltetor.eduproto.SLIDE slide_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.SLIDE Slide {
      get { return slide_; }
      set {
        slide_ = value;
      }
    }

    /// <summary>Field number for the "comment" field.</summary>
    public const int CommentFieldNumber = 2;
    /// <summary>
    /// 18 is the full tag for field 2 with wire type 2 (length-delimited): (2 &lt;&lt; 3) | 2 = 18.
    /// It must agree with CommentFieldNumber and with case 18 in the stream parser, or entries
    /// written under one tag would be skipped on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::com.eltetor.eduproto.COMMENT> _repeated_comment_codec
        = pb::FieldCodec.ForMessage(18, global::com.eltetor.eduproto.COMMENT.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::com.eltetor.eduproto.COMMENT> Comment {
      get { return comment_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSGCOMMENT);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSGCOMMENT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null slides as equal and otherwise defers to SLIDE.Equals. The
      // lists are compared element by element in order, so the same comments in a different order
      // make the messages unequal.
      if (!object.Equals(Slide, other.Slide)) return false;
      if(!comment_.Equals(other.comment_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each part. A null slide contributes nothing, which keeps
      // it in line with Equals, so equal messages get equal hashes.
      if (slide_ != null) hash ^= Slide.GetHashCode();
      hash ^= comment_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1 with wire type 2: (1 &lt;&lt; 3) | 2. The slide is written only when
    /// present. Then each list entry is written under tag 18 as its own length-prefixed record. An
    /// empty message with no slide and no comments writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (slide_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Slide);
      }
      comment_.WriteTo(output, _repeated_comment_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (slide_ != null) {
        // Every tag in this type is below 128, so each one fits in a single varint byte; that is
        // the leading 1. ComputeMessageSize adds the length prefix to the slide's own size. This
        // sum must stay in step with WriteTo, since nested length prefixes are taken from
        // CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Slide);
      }
      size += comment_.CalculateSize(_repeated_comment_codec);
      return size;
    }

    /// <summary>
    /// Merging combines instead of replacing. An incoming slide is merged into the existing one,
    /// which is created first if absent. Incoming comments are appended after the current ones, so
    /// merging the same message twice duplicates its comments. A null argument is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSGCOMMENT other) {
      if (other == null) {
        return;
      }
      if (other.slide_ != null) {
        if (slide_ == null) {
          slide_ = new global::com.eltetor.eduproto.SLIDE();
        }
        Slide.MergeFrom(other.Slide);
      }
      comment_.Add(other.comment_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Unrecognized tags are skipped
      // and their data is dropped, so it does not survive being written out again.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // If a slide record appears more than once, each one is read into the existing slide_
          // instead of replacing it. Later occurrences therefore merge over earlier ones.
          case 10: {
            if (slide_ == null) {
              slide_ = new global::com.eltetor.eduproto.SLIDE();
            }
            input.ReadMessage(slide_);
            break;
          }
          case 18: {
            // AddEntriesFrom appends, so comments read from the stream follow any already in the
            // list.
            comment_.AddEntriesFrom(input, _repeated_comment_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Origin is itself a COMMENT, so cloning, comparing, hashing, sizing, writing and merging all
  /// recurse down the origin chain. That chain has to end in a null Origin.
  /// </summary>
  public sealed class COMMENT : pb::IMessage<COMMENT> {
    private static readonly pb::MessageParser<COMMENT> _parser = new pb::MessageParser<COMMENT>(() => new COMMENT());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<COMMENT> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 binds this type to the second message in the file descriptor, in line with its
      // position in the type-info array.
      get { return global::com.eltetor.eduproto.MsgcommentReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public COMMENT() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public COMMENT(COMMENT other) : this() {
      // Author and Origin are copied through their own Clone methods. Id, Time and Content are
      // assigned directly; strings are immutable, so the shared Content cannot be changed through
      // either copy.
      Author = other.author_ != null ? other.Author.Clone() : null;
      id_ = other.id_;
      content_ = other.content_;
      time_ = other.time_;
      Origin = other.origin_ != null ? other.Origin.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public COMMENT Clone() {
      return new COMMENT(this);
    }

    /// <summary>Field number for the "author" field.</summary>
    public const int AuthorFieldNumber = 1;
    private global::com.eltetor.eduproto.Client author_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.Client Author {
      get { return author_; }
      set {
        author_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 3;
    /// <summary>
    /// Content starts empty. Its setter throws ArgumentNullException on null through CheckNotNull,
    /// so Content.Length can be read anywhere without a null check.
    /// </summary>
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 4;
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "origin" field.</summary>
    public const int OriginFieldNumber = 5;
    private global::com.eltetor.eduproto.COMMENT origin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.COMMENT Origin {
      get { return origin_; }
      set {
        origin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as COMMENT);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(COMMENT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The Origin comparison recurses through COMMENT.Equals, so two comments are equal only if
      // their whole origin chains match. Author equality is whatever Client.Equals defines.
      if (!object.Equals(Author, other.Author)) return false;
      if (Id != other.Id) return false;
      if (Content != other.Content) return false;
      if (Time != other.Time) return false;
      if (!object.Equals(Origin, other.Origin)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (author_ != null) hash ^= Author.GetHashCode();
      // Default values (null, 0, empty) are skipped, so a COMMENT whose fields are all default
      // hashes to 1, the same as a fresh instance.
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      if (origin_ != null) hash ^= Origin.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order, each under the tag (number &lt;&lt; 3) | wire
    /// type. Tags 10 (author) and 42 (origin) are length-delimited messages, 16 (id) and 32 (time)
    /// are varints, and 26 (content) is a length-prefixed UTF-8 string. Zero, empty and null values
    /// are not written, so a reader cannot tell an explicit 0 from an unset field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (author_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Author);
      }
      if (Id != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Id);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Content);
      }
      if (Time != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Time);
      }
      if (origin_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Origin);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (author_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Author);
      }
      if (Id != 0L) {
        // For example, Id = 300 needs a two-byte varint, so this adds 1 + 2 = 3. A negative Id
        // always takes ten varint bytes, which adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (origin_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Origin);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(COMMENT other) {
      if (other == null) {
        return;
      }
      if (other.author_ != null) {
        if (author_ == null) {
          author_ = new global::com.eltetor.eduproto.Client();
        }
        Author.MergeFrom(other.Author);
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
      if (other.origin_ != null) {
        if (origin_ == null) {
          origin_ = new global::com.eltetor.eduproto.COMMENT();
        }
        Origin.MergeFrom(other.Origin);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0, and unknown tags are skipped. A later occurrence of
      // a scalar overwrites the earlier value, while a later author or origin record merges into
      // the existing instance.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (author_ == null) {
              author_ = new global::com.eltetor.eduproto.Client();
            }
            input.ReadMessage(author_);
            break;
          }
          case 16: {
            Id = input.ReadInt64();
            break;
          }
          case 26: {
            Content = input.ReadString();
            break;
          }
          case 32: {
            Time = input.ReadInt64();
            break;
          }
          case 42: {
            if (origin_ == null) {
              origin_ = new global::com.eltetor.eduproto.COMMENT();
            }
            input.ReadMessage(origin_);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
