/*
 * Holds one upgrade notice as a protobuf message with nine scalar fields: two enums, three
 * strings, two flags and two 64-bit integers. WriteTo and CalculateSize walk the same fields in
 * the same order and emit only those that differ from their zero or empty default, so the two
 * methods must stay in step. Reading runs the other way: the static Parser creates an empty
 * instance and MergeFrom(CodedInputStream) fills it tag by tag, skipping tags it does not
 * recognise. Clone, Equals and GetHashCode each cover all nine fields, so a new field has to be
 * added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class MsgSysNoticeUpgrade : pb::IMessage<MsgSysNoticeUpgrade> {
  /// <summary>
  /// Each parse through this shared parser starts from a fresh instance built by the factory in
  /// _parser and then merges the input into it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MsgSysNoticeUpgrade> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Finds the descriptor by position as entry 8 of MsgsysReflection's message types, so this
    // index depends on the order in which messages are declared in that file descriptor.
    get { return global::com.eltetor.eduproto.MsgsysReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Every field keeps its default here (zero enums, empty strings, false flags, zero integers)
  /// before the OnConstruction hook runs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MsgSysNoticeUpgrade() {
    OnConstruction();
  }

  /// <summary>
  /// This partial method has no body here; if no part of the class supplies one, the call in the
  /// constructor does nothing.
  /// </summary>
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MsgSysNoticeUpgrade(MsgSysNoticeUpgrade other) : this() {
    clientType_ = other.clientType_;
    deviceType_ = other.deviceType_;
    latestVersion_ = other.latestVersion_;
    force_ = other.force_;
    relogin_ = other.relogin_;
    note_ = other.note_;
    checksum_ = other.checksum_;
    size_ = other.size_;
    id_ = other.id_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MsgSysNoticeUpgrade Clone() {
    return new MsgSysNoticeUpgrade(this);
  }

  /// <summary>Field number for the "client_type" field.</summary>
  public const int ClientTypeFieldNumber = 1;
  /// <summary>
  /// Zero is the default and is never written to the wire, so a receiver cannot tell an explicit
  /// zero from an absent field.
  /// </summary>
  private global::com.eltetor.eduproto.MsgReceiverType clientType_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::com.eltetor.eduproto.MsgReceiverType ClientType {
    get { return clientType_; }
    set {
      clientType_ = value;
    }
  }

  /// <summary>Field number for the "device_type" field.</summary>
  public const int DeviceTypeFieldNumber = 2;
  private global::com.eltetor.eduproto.DeviceOSType deviceType_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::com.eltetor.eduproto.DeviceOSType DeviceType {
    get { return deviceType_; }
    set {
      deviceType_ = value;
    }
  }

  /// <summary>Field number for the "latest_version" field.</summary>
  public const int LatestVersionFieldNumber = 3;
  /// <summary>
  /// This starts as an empty string rather than null, and the setter rejects null, so the Length
  /// checks elsewhere never meet a null string.
  /// </summary>
  private string latestVersion_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string LatestVersion {
    get { return latestVersion_; }
    set {
      // Throws on null, which keeps the empty string as the only "unset" value.
      latestVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "force" field.</summary>
  public const int ForceFieldNumber = 4;
  private bool force_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Force {
    get { return force_; }
    set {
      force_ = value;
    }
  }

  /// <summary>Field number for the "relogin" field.</summary>
  public const int ReloginFieldNumber = 5;
  private bool relogin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Relogin {
    get { return relogin_; }
    set {
      relogin_ = value;
    }
  }

  /// <summary>Field number for the "note" field.</summary>
  public const int NoteFieldNumber = 6;
  private string note_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Note {
    get { return note_; }
    set {
      note_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "checksum" field.</summary>
  public const int ChecksumFieldNumber = 7;
  private string checksum_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Checksum {
    get { return checksum_; }
    set {
      checksum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "size" field.</summary>
  public const int SizeFieldNumber = 8;
  private long size_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Size {
    get { return size_; }
    set {
      size_ = value;
    }
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 254;
  /// <summary>
  /// Field number 254 needs a two-byte tag on the wire, while fields 1 to 8 each fit in one byte;
  /// see WriteTo and CalculateSize.
  /// </summary>
  private long id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as MsgSysNoticeUpgrade);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(MsgSysNoticeUpgrade other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ClientType != other.ClientType) return false;
    if (DeviceType != other.DeviceType) return false;
    if (LatestVersion != other.LatestVersion) return false;
    if (Force != other.Force) return false;
    if (Relogin != other.Relogin) return false;
    if (Note != other.Note) return false;
    if (Checksum != other.Checksum) return false;
    if (Size != other.Size) return false;
    if (Id != other.Id) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that is not at its default, so instances that
    // are equal under Equals always get the same hash. For example, with only Force set to true
    // the result is 1 ^ true.GetHashCode().
    int hash = 1;
    if (ClientType != 0) hash ^= ClientType.GetHashCode();
    if (DeviceType != 0) hash ^= DeviceType.GetHashCode();
    if (LatestVersion.Length != 0) hash ^= LatestVersion.GetHashCode();
    if (Force != false) hash ^= Force.GetHashCode();
    if (Relogin != false) hash ^= Relogin.GetHashCode();
    if (Note.Length != 0) hash ^= Note.GetHashCode();
    if (Checksum.Length != 0) hash ^= Checksum.GetHashCode();
    if (Size != 0L) hash ^= Size.GetHashCode();
    if (Id != 0L) hash ^= Id.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON through the library's diagnostic formatter.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ClientType != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) ClientType);
    }
    if (DeviceType != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) DeviceType);
    }
    if (LatestVersion.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(LatestVersion);
    }
    if (Force != false) {
      output.WriteRawTag(32);
      output.WriteBool(Force);
    }
    if (Relogin != false) {
      output.WriteRawTag(40);
      output.WriteBool(Relogin);
    }
    if (Note.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Note);
    }
    if (Checksum.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(Checksum);
    }
    if (Size != 0L) {
      output.WriteRawTag(64);
      output.WriteInt64(Size);
    }
    if (Id != 0L) {
      // This is the tag for field 254 written as a varint. 254*8 = 2032; its low seven bits are
      // 112, which is sent with the continuation bit set as 240, and 2032 >> 7 = 15 becomes the
      // second byte.
      output.WriteRawTag(240, 15);
      output.WriteInt64(Id);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Returns the exact number of bytes that WriteTo produces; an enclosing message uses this for
    // its length prefix, so both methods must include and skip the same fields.
    int size = 0;
    if (ClientType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ClientType);
    }
    if (DeviceType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceType);
    }
    if (LatestVersion.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LatestVersion);
    }
    if (Force != false) {
      // One tag byte plus one byte for the bool value.
      size += 1 + 1;
    }
    if (Relogin != false) {
      size += 1 + 1;
    }
    if (Note.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Note);
    }
    if (Checksum.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Checksum);
    }
    if (Size != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Size);
    }
    if (Id != 0L) {
      // Two tag bytes here, because tag 2032 takes two varint bytes.
      size += 2 + pb::CodedOutputStream.ComputeInt64Size(Id);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(MsgSysNoticeUpgrade other) {
    if (other == null) {
      return;
    }
    if (other.ClientType != 0) {
      ClientType = other.ClientType;
    }
    if (other.DeviceType != 0) {
      DeviceType = other.DeviceType;
    }
    if (other.LatestVersion.Length != 0) {
      LatestVersion = other.LatestVersion;
    }
    if (other.Force != false) {
      Force = other.Force;
    }
    if (other.Relogin != false) {
      Relogin = other.Relogin;
    }
    if (other.Note.Length != 0) {
      Note = other.Note;
    }
    if (other.Checksum.Length != 0) {
      Checksum = other.Checksum;
    }
    if (other.Size != 0L) {
      Size = other.Size;
    }
    if (other.Id != 0L) {
      Id = other.Id;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; when a field appears more
    // than once, the later value overwrites the earlier one.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags that are not listed are skipped, and this includes a known field number arriving
          // with an unexpected wire type.
          input.SkipLastField();
          break;
        case 8: {
          // The enum is cast without any range check, so a number outside the declared
          // MsgReceiverType values is kept as it is.
          clientType_ = (global::com.eltetor.eduproto.MsgReceiverType) input.ReadEnum();
          break;
        }
        case 16: {
          deviceType_ = (global::com.eltetor.eduproto.DeviceOSType) input.ReadEnum();
          break;
        }
        case 26: {
          LatestVersion = input.ReadString();
          break;
        }
        case 32: {
          Force = input.ReadBool();
          break;
        }
        case 40: {
          Relogin = input.ReadBool();
          break;
        }
        case 50: {
          Note = input.ReadString();
          break;
        }
        case 58: {
          Checksum = input.ReadString();
          break;
        }
        case 64: {
          Size = input.ReadInt64();
          break;
        }
        // 2032 is the tag for field 254 with varint wire type, the same value that WriteTo sends
        // as the bytes 240, 15.
        case 2032: {
          Id = input.ReadInt64();
          break;
        }
      }
    }
  }

  /// <summary>
  /// The factory the shared Parser uses to create empty instances before it merges input into them.
  /// </summary>
  private static readonly pb::MessageParser<MsgSysNoticeUpgrade> _parser = new pb::MessageParser<MsgSysNoticeUpgrade>(() => new MsgSysNoticeUpgrade());
}

#endregion

}

#endregion Designer generated code
