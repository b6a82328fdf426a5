/*
 * Defines MSGCONFIG, a flat protobuf message of three boolean switches and one integer limit, and
 * registers it with the reflection layer through MsgconfigReflection. Instances are filled by
 * parsing or merging, compared with Equals, and written with WriteTo, whose output CalculateSize
 * must predict exactly. All four fields default to false or 0. Defaults are never written, so an
 * all-default config serializes to zero bytes and parses back to an equal instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

  /// <summary>Holder for reflection information generated from msgconfig.proto</summary>
  public static class MsgconfigReflection {

    #region Descriptor
    /// <summary>File descriptor for msgconfig.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the file descriptor once, on first access to the class. Reading
    /// CommonReflection.Descriptor as the dependency builds that descriptor first. The name array
    /// must list the C# properties in field order, because reflection binds its accessors by these
    /// names.
    /// </summary>
    static MsgconfigReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9tc2djb25maWcucHJvdG8SCGVkdXByb3RvGgxjb21tb24ucHJvdG8iZAoJ",
            "TVNHQ09ORklHEhMKC2FsbG93QnVsbGV0GAEgASgIEhcKD2FsbG93VW5kZXJz",
            "dGFuZBgCIAEoCBIUCgxhbGxvd0NvbW1lbnQYAyABKAgSEwoLY2xpZW50TGlt",
            "aXQYCyABKAVCPwoVY29tLmNpaWlkYXRhLmVkdXByb3RvQg54eEVkdU1zZ0Nv",
            "bmZpZ6oCFWNvbS5jaWlpZGF0YS5lZHVwcm90b1AAYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::com.eltetor.eduproto.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MSGCONFIG), global::com.eltetor.eduproto.MSGCONFIG.Parser, new[]{ "AllowBullet", "AllowUnderstand", "AllowComment", "ClientLimit" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 总体配置
  /// </summary>
  public sealed class MSGCONFIG : pb::IMessage<MSGCONFIG> {
    private static readonly pb::MessageParser<MSGCONFIG> _parser = new pb::MessageParser<MSGCONFIG>(() => new MSGCONFIG());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSGCONFIG> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.eltetor.eduproto.MsgconfigReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGCONFIG() {
    }

    /// <summary>
    /// All four fields are value types, so this field-by-field copy gives a fully independent
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGCONFIG(MSGCONFIG other) : this() {
      allowBullet_ = other.allowBullet_;
      allowUnderstand_ = other.allowUnderstand_;
      allowComment_ = other.allowComment_;
      clientLimit_ = other.clientLimit_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGCONFIG Clone() {
      return new MSGCONFIG(this);
    }

    /// <summary>Field number for the "allowBullet" field.</summary>
    public const int AllowBulletFieldNumber = 1;
    private bool allowBullet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AllowBullet {
      get { return allowBullet_; }
      set {
        allowBullet_ = value;
      }
    }

    /// <summary>Field number for the "allowUnderstand" field.</summary>
    public const int AllowUnderstandFieldNumber = 2;
    private bool allowUnderstand_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AllowUnderstand {
      get { return allowUnderstand_; }
      set {
        allowUnderstand_ = value;
      }
    }

    /// <summary>Field number for the "allowComment" field.</summary>
    public const int AllowCommentFieldNumber = 3;
    private bool allowComment_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AllowComment {
      get { return allowComment_; }
      set {
        allowComment_ = value;
      }
    }

    /// <summary>Field number for the "clientLimit" field.</summary>
    public const int ClientLimitFieldNumber = 11;
    /// <summary>
    /// The tag byte for field 11 is (11 &lt;&lt; 3) | 0 = 88. That is still below 128, so the tag
    /// costs one byte like the others.
    /// </summary>
    private int clientLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClientLimit {
      get { return clientLimit_; }
      set {
        clientLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSGCONFIG);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSGCONFIG other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllowBullet != other.AllowBullet) return false;
      if (AllowUnderstand != other.AllowUnderstand) return false;
      if (AllowComment != other.AllowComment) return false;
      if (ClientLimit != other.ClientLimit) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // False or zero fields add nothing to the hash, so a fresh MSGCONFIG hashes to 1, in line
      // with Equals.
      if (AllowBullet != false) hash ^= AllowBullet.GetHashCode();
      if (AllowUnderstand != false) hash ^= AllowUnderstand.GetHashCode();
      if (AllowComment != false) hash ^= AllowComment.GetHashCode();
      if (ClientLimit != 0) hash ^= ClientLimit.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1 to 3 with wire type 0 (varint), and a true bool is written
      // as a single byte. Only true flags and a non-zero limit are written, so false or 0 reads
      // back the same as an absent field.
      if (AllowBullet != false) {
        output.WriteRawTag(8);
        output.WriteBool(AllowBullet);
      }
      if (AllowUnderstand != false) {
        output.WriteRawTag(16);
        output.WriteBool(AllowUnderstand);
      }
      if (AllowComment != false) {
        output.WriteRawTag(24);
        output.WriteBool(AllowComment);
      }
      if (ClientLimit != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(ClientLimit);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AllowBullet != false) {
        // Each true flag costs one tag byte plus one value byte. For example, AllowBullet and
        // AllowComment true with ClientLimit 5 gives 2 + 2 + (1 + 1) = 6 bytes.
        size += 1 + 1;
      }
      if (AllowUnderstand != false) {
        size += 1 + 1;
      }
      if (AllowComment != false) {
        size += 1 + 1;
      }
      if (ClientLimit != 0) {
        // A negative ClientLimit is sign-extended to a ten-byte varint, which makes this term 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClientLimit);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSGCONFIG other) {
      if (other == null) {
        return;
      }
      if (other.AllowBullet != false) {
        AllowBullet = other.AllowBullet;
      }
      if (other.AllowUnderstand != false) {
        AllowUnderstand = other.AllowUnderstand;
      }
      if (other.AllowComment != false) {
        AllowComment = other.AllowComment;
      }
      if (other.ClientLimit != 0) {
        ClientLimit = other.ClientLimit;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input. Tags for fields this type does not declare are
      // skipped and discarded. A field that appears more than once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AllowBullet = input.ReadBool();
            break;
          }
          case 16: {
            AllowUnderstand = input.ReadBool();
            break;
          }
          case 24: {
            AllowComment = input.ReadBool();
            break;
          }
          case 88: {
            ClientLimit = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
