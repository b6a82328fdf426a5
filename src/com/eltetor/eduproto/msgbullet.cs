/*
 * Defines MSGBULLET, which holds an optional Client author plus an id, a content string, a time, a
 * uint32 color, a font string and a FONT_SIZE enum. MsgbulletReflection builds its descriptor on
 * top of CommonReflection's. The author is the only member that can be null. The copy constructor
 * clones it, MergeFrom(MSGBULLET) merges into it field by field, and the stream reader merges
 * repeated occurrences into the same instance. As with the other messages, default-valued fields
 * are neither written nor counted in CalculateSize, and unknown tags are skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

  /// <summary>Holder for reflection information generated from msgbullet.proto</summary>
  public static class MsgbulletReflection {

    #region Descriptor
    /// <summary>File descriptor for msgbullet.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static MsgbulletReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9tc2didWxsZXQucHJvdG8SCGVkdXByb3RvGgxjb21tb24ucHJvdG8inAEK",
            "CU1TR0JVTExFVBIgCgZhdXRob3IYASABKAsyEC5lZHVwcm90by5DbGllbnQS",
            "CgoCaWQYAiABKAMSDwoHY29udGVudBgDIAEoCRIMCgR0aW1lGAQgASgDEg0K",
            "BWNvbG9yGAUgASgNEgwKBGZvbnQYBiABKAkSJQoIZm9udFNpemUYByABKA4y",
            "Ey5lZHVwcm90by5GT05UX1NJWkUqNgoJRk9OVF9TSVpFEgwKCEZTX1NNQUxM",
            "EAASDQoJRlNfTUVESVVNEAESDAoIRlNfTEFSR0UQAkI/ChVjb20uY2lpaWRh",
            "dGEuZWR1cHJvdG9CDnh4RWR1TXNnQnVsbGV0qgIVY29tLmNpaWlkYXRhLmVk",
            "dXByb3RvUABiBnByb3RvMw=="));
      // Registers FONT_SIZE as this descriptor's generated enum type and MSGBULLET as its only
      // message, at MessageTypes index 0. Reading CommonReflection.Descriptor here initializes
      // that dependency first.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::com.eltetor.eduproto.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::com.eltetor.eduproto.FONT_SIZE), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MSGBULLET), global::com.eltetor.eduproto.MSGBULLET.Parser, new[]{ "Author", "Id", "Content", "Time", "Color", "Font", "FontSize" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class MSGBULLET : pb::IMessage<MSGBULLET> {
    private static readonly pb::MessageParser<MSGBULLET> _parser = new pb::MessageParser<MSGBULLET>(() => new MSGBULLET());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSGBULLET> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.eltetor.eduproto.MsgbulletReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGBULLET() {
    }

    /// <summary>
    /// Clones the author, so the copy's Client is independent, and copies the remaining value
    /// fields directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGBULLET(MSGBULLET other) : this() {
      Author = other.author_ != null ? other.Author.Clone() : null;
      id_ = other.id_;
      content_ = other.content_;
      time_ = other.time_;
      color_ = other.color_;
      font_ = other.font_;
      fontSize_ = other.fontSize_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGBULLET Clone() {
      return new MSGBULLET(this);
    }

    /// <summary>Field number for the "author" field.</summary>
    public const int AuthorFieldNumber = 1;
    /// <summary>
    /// Null means absent. WriteTo, CalculateSize, GetHashCode and MergeFrom test this field rather
    /// than the Author property.
    /// </summary>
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

    /// <summary>Field number for the "color" field.</summary>
    public const int ColorFieldNumber = 5;
    /// <summary>
    /// Unsigned, so it is written with WriteUInt32. 0xFFFFFFFF takes a five-byte varint plus the
    /// one-byte tag 40.
    /// </summary>
    private uint color_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Color {
      get { return color_; }
      set {
        color_ = value;
      }
    }

    /// <summary>Field number for the "font" field.</summary>
    public const int FontFieldNumber = 6;
    private string font_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Font {
      get { return font_; }
      set {
        font_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fontSize" field.</summary>
    public const int FontSizeFieldNumber = 7;
    /// <summary>
    /// Defaults to enum value 0, which is treated as unset and not written.
    /// </summary>
    private global::com.eltetor.eduproto.FONT_SIZE fontSize_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.FONT_SIZE FontSize {
      get { return fontSize_; }
      set {
        fontSize_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSGBULLET);
    }

    /// <summary>
    /// The author compares by value through object.Equals, which makes two null authors equal. The
    /// scalars and strings compare directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSGBULLET other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Author, other.Author)) return false;
      if (Id != other.Id) return false;
      if (Content != other.Content) return false;
      if (Time != other.Time) return false;
      if (Color != other.Color) return false;
      if (Font != other.Font) return false;
      if (FontSize != other.FontSize) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only the non-default fields, including the author's own hash when
    /// present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (author_ != null) hash ^= Author.GetHashCode();
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      if (Color != 0) hash ^= Color.GetHashCode();
      if (Font.Length != 0) hash ^= Font.GetHashCode();
      if (FontSize != 0) hash ^= FontSize.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags: 10 author (length-delimited), 16 Id, 26 Content, 32 Time, 40 Color, 50 Font, 56
    /// FontSize. An author that is present but empty still writes its tag and a zero length.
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
      if (Color != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Color);
      }
      if (Font.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Font);
      }
      if (FontSize != 0) {
        output.WriteRawTag(56);
        output.WriteEnum((int) FontSize);
      }
    }

    /// <summary>
    /// Mirrors WriteTo. Every tag here is one byte, and the author term includes its length prefix,
    /// so an empty author counts 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (author_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Author);
      }
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (Color != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Color);
      }
      if (Font.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Font);
      }
      if (FontSize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FontSize);
      }
      return size;
    }

    /// <summary>
    /// Creates the author if needed and merges into it, so author fields that are default in the
    /// source keep their current values here. Other non-default source fields overwrite.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSGBULLET other) {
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
      if (other.Color != 0) {
        Color = other.Color;
      }
      if (other.Font.Length != 0) {
        Font = other.Font;
      }
      if (other.FontSize != 0) {
        FontSize = other.FontSize;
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
          // Repeated author fields on the wire merge into one Client, each later non-default value
          // overriding the earlier one.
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
          case 40: {
            Color = input.ReadUInt32();
            break;
          }
          case 50: {
            Font = input.ReadString();
            break;
          }
          case 56: {
            // Direct cast into the backing field, so unlisted FONT_SIZE numbers are kept as they
            // are.
            fontSize_ = (global::com.eltetor.eduproto.FONT_SIZE) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion


  #region Designer generated code

  #endregion
}

#endregion Designer generated code
