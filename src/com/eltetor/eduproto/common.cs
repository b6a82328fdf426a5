/*
 * Defines four protobuf message types, Client, CONTEXT, FILE and SLIDE, together with
 * CommonReflection, which builds the file descriptor that every message's Descriptor getter
 * indexes into. Each message follows the same cycle. MergeFrom(CodedInputStream) reads tag by tag
 * into private fields. CalculateSize and WriteTo cover only fields that differ from their proto3
 * default: 0, empty string, or null for nested messages. Equals and GetHashCode walk the same
 * field set. CONTEXT nests a FILE and a Client, so its copy, merge and serialize steps recurse
 * into those types. Static state is limited to the shared descriptor and one parser instance per
 * message type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

  /// <summary>Holder for reflection information generated from common.proto</summary>
  public static partial class CommonReflection {

    #region Descriptor
    /// <summary>File descriptor for common.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor. The runtime runs that constructor before the first
    /// access to any static member of the class, so the Descriptor getter never returns it unset in
    /// normal use.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded serialized descriptor and links it both to its dependency and to the
    /// CLR message types. Reading PresenceReflection.Descriptor forces that class to initialize
    /// first. If the dependency fails to build, this type fails to initialize too, and so does
    /// every message Descriptor getter below.
    /// </summary>
    static CommonReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgxjb21tb24ucHJvdG8SCGVkdXByb3RvGg5wcmVzZW5jZS5wcm90byLBAQoG",
            "Q2xpZW50EhEKCUNsaWVudF9JRBgBIAEoBRIUCgxDbGllbnRfVGl0bGUYAiAB",
            "KAkSFwoPQ2xpZW50X05pY2tuYW1lGAMgASgJEhcKD0NsaWVudF9QaG90b19J",
            "RBgEIAEoCRIXCg9DbGllbnRfVXNlcm5hbWUYBSABKAkSFQoNQ2xpZW50X01v",
            "YmlsZRgGIAEoCRIKCgJJUBgHIAEoCRIgCgZTdGF0dXMYCCABKA4yEC5lZHVw",
            "cm90by5TdGF0dXMiiQEKB0NPTlRFWFQSDwoHZ3JvdXBJZBgBIAEoAxIRCgln",
            "cm91cE5hbWUYAiABKAkSEgoKYWN0aXZpdHlJZBgDIAEoAxIcCgRmaWxlGAQg",
            "ASgLMg4uZWR1cHJvdG8uRklMRRIoCg5hY3Rpdml0eUF1dGhvchgFIAEoCzIQ",
            "LmVkdXByb3RvLkNsaWVudCJJCgRGSUxFEgsKA3VybBgBIAEoCRIKCgJpZBgC",
            "IAEoAxIMCgRuYW1lGAMgASgJEgwKBHNpemUYBCABKAUSDAoEaGFzaBgFIAEo",
            "CSI0CgVTTElERRIPCgdzbGlkZUlkGAEgASgFEg0KBWluZGV4GAIgASgFEgsK",
            "A3VybBgDIAEoCUJAChxjb20uY2lpaWRhdGEuZWR1cHJvdG8uY29tbW9uQgh4",
            "eEVkdUNvbaoCFWNvbS5jaWlpZGF0YS5lZHVwcm90b1AAYgZwcm90bzM="));
      // The GeneratedClrTypeInfo entries must stay in the same order as the messages inside the
      // descriptor, because the Descriptor getters use fixed indexes: Client 0, CONTEXT 1, FILE 2,
      // SLIDE 3. Each name array lists a type's properties in field-number order for reflection
      // and JSON formatting. Reordering one side without the other misaligns them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::com.eltetor.eduproto.PresenceReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.Client), global::com.eltetor.eduproto.Client.Parser, new[]{ "ClientID", "ClientTitle", "ClientNickname", "ClientPhotoID", "ClientUsername", "ClientMobile", "IP", "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.CONTEXT), global::com.eltetor.eduproto.CONTEXT.Parser, new[]{ "GroupId", "GroupName", "ActivityId", "File", "ActivityAuthor" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.FILE), global::com.eltetor.eduproto.FILE.Parser, new[]{ "Url", "Id", "Name", "Size", "Hash" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.SLIDE), global::com.eltetor.eduproto.SLIDE.Parser, new[]{ "SlideId", "Index", "Url" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// /////////////////////////////////////////////////////////////
  /// 教师(学生)的信息
  /// </summary>
  public sealed partial class Client : pb::IMessage<Client> {
    /// <summary>
    /// The parser calls this factory to get a fresh Client with every field at its default, then
    /// merges wire data into it. Fields absent from the input therefore read back as 0 or empty
    /// string.
    /// </summary>
    private static readonly pb::MessageParser<Client> _parser = new pb::MessageParser<Client>(() => new Client());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Client> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is Client's position in the CommonReflection type list, so this must change if
      // that list is reordered.
      get { return global::com.eltetor.eduproto.CommonReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Client() {
    }

    /// <summary>
    /// Copies each field directly. The strings are immutable and Status is an enum value, so this
    /// gives a Client that shares no mutable state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Client(Client other) : this() {
      clientID_ = other.clientID_;
      clientTitle_ = other.clientTitle_;
      clientNickname_ = other.clientNickname_;
      clientPhotoID_ = other.clientPhotoID_;
      clientUsername_ = other.clientUsername_;
      clientMobile_ = other.clientMobile_;
      iP_ = other.iP_;
      status_ = other.status_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Client Clone() {
      return new Client(this);
    }

    /// <summary>Field number for the "Client_ID" field.</summary>
    public const int ClientIDFieldNumber = 1;
    private int clientID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClientID {
      get { return clientID_; }
      set {
        clientID_ = value;
      }
    }

    /// <summary>Field number for the "Client_Title" field.</summary>
    public const int ClientTitleFieldNumber = 2;
    /// <summary>
    /// String fields start as empty, never null, and the setter rejects null through CheckNotNull.
    /// That is why Length checks throughout this class need no null guard. Assigning null throws
    /// instead of clearing the field, so assign empty string to clear it.
    /// </summary>
    private string clientTitle_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientTitle {
      get { return clientTitle_; }
      set {
        clientTitle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Client_Nickname" field.</summary>
    public const int ClientNicknameFieldNumber = 3;
    private string clientNickname_ = "";
    /// <summary>
    /// //////////////////////////////////////////////////
    /// 系统根据这个字段显示昵称
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientNickname {
      get { return clientNickname_; }
      set {
        clientNickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Client_PhotoID" field.</summary>
    public const int ClientPhotoIDFieldNumber = 4;
    private string clientPhotoID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientPhotoID {
      get { return clientPhotoID_; }
      set {
        clientPhotoID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Client_Username" field.</summary>
    public const int ClientUsernameFieldNumber = 5;
    private string clientUsername_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientUsername {
      get { return clientUsername_; }
      set {
        clientUsername_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Client_Mobile" field.</summary>
    public const int ClientMobileFieldNumber = 6;
    private string clientMobile_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientMobile {
      get { return clientMobile_; }
      set {
        clientMobile_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IP" field.</summary>
    public const int IPFieldNumber = 7;
    private string iP_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IP {
      get { return iP_; }
      set {
        iP_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Status" field.</summary>
    public const int StatusFieldNumber = 8;
    /// <summary>
    /// Starts at enum value 0, which Equals compares normally but WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom all treat as unset.
    /// </summary>
    private global::com.eltetor.eduproto.Status status_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.Status Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Client);
    }

    /// <summary>
    /// Compares every field by value. String != is ordinal, so values that differ only in case or
    /// culture-specific form are unequal. The reference checks come first, so null is never equal
    /// and an instance always equals itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Client other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClientID != other.ClientID) return false;
      if (ClientTitle != other.ClientTitle) return false;
      if (ClientNickname != other.ClientNickname) return false;
      if (ClientPhotoID != other.ClientPhotoID) return false;
      if (ClientUsername != other.ClientUsername) return false;
      if (ClientMobile != other.ClientMobile) return false;
      if (IP != other.IP) return false;
      if (Status != other.Status) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so an all-default Client hashes
    /// to 1. For example, ClientID 5 alone gives 1 ^ 5 = 4, since an int hashes to its own value.
    /// Equal Clients hash alike because defaults are skipped on both sides.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ClientID != 0) hash ^= ClientID.GetHashCode();
      if (ClientTitle.Length != 0) hash ^= ClientTitle.GetHashCode();
      if (ClientNickname.Length != 0) hash ^= ClientNickname.GetHashCode();
      if (ClientPhotoID.Length != 0) hash ^= ClientPhotoID.GetHashCode();
      if (ClientUsername.Length != 0) hash ^= ClientUsername.GetHashCode();
      if (ClientMobile.Length != 0) hash ^= ClientMobile.GetHashCode();
      if (IP.Length != 0) hash ^= IP.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the diagnostic JSON form through the descriptor, so it reflects the names
      // registered in CommonReflection.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is the field number shifted left three bits, ORed with the wire type. ClientID
    /// (field 1, varint) gives 8, ClientTitle (field 2, length-delimited) gives 18, and Status
    /// (field 8, varint) gives 64. Default-valued fields are skipped, so an all-default Client
    /// writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ClientID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ClientID);
      }
      if (ClientTitle.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ClientTitle);
      }
      if (ClientNickname.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ClientNickname);
      }
      if (ClientPhotoID.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ClientPhotoID);
      }
      if (ClientUsername.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ClientUsername);
      }
      if (ClientMobile.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ClientMobile);
      }
      if (IP.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(IP);
      }
      if (Status != 0) {
        output.WriteRawTag(64);
        output.WriteEnum((int) Status);
      }
    }

    /// <summary>
    /// Must mirror WriteTo field for field, or the length prefix written by an enclosing message
    /// will not match the bytes. The 1 is the single-byte tag. For example, ClientID 300 adds 1 + 2
    /// = 3 bytes, and a five-character ASCII title adds 1 + 1 length byte + 5 = 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClientID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClientID);
      }
      if (ClientTitle.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientTitle);
      }
      if (ClientNickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientNickname);
      }
      if (ClientPhotoID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientPhotoID);
      }
      if (ClientUsername.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientUsername);
      }
      if (ClientMobile.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientMobile);
      }
      if (IP.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IP);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      return size;
    }

    /// <summary>
    /// Overwrites a field only when the source holds a non-default value. A merge can therefore
    /// never reset a field here to 0 or empty string. A null source is a no-op.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Client other) {
      if (other == null) {
        return;
      }
      if (other.ClientID != 0) {
        ClientID = other.ClientID;
      }
      if (other.ClientTitle.Length != 0) {
        ClientTitle = other.ClientTitle;
      }
      if (other.ClientNickname.Length != 0) {
        ClientNickname = other.ClientNickname;
      }
      if (other.ClientPhotoID.Length != 0) {
        ClientPhotoID = other.ClientPhotoID;
      }
      if (other.ClientUsername.Length != 0) {
        ClientUsername = other.ClientUsername;
      }
      if (other.ClientMobile.Length != 0) {
        ClientMobile = other.ClientMobile;
      }
      if (other.IP.Length != 0) {
        IP = other.IP;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input. A field that appears more than once
    /// overwrites its earlier value, so the last occurrence wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognized tags are skipped and not stored, so they disappear if this Client is
          // written out again. This includes a known field number arriving with an unexpected wire
          // type.
          default:
            input.SkipLastField();
            break;
          case 8: {
            ClientID = input.ReadInt32();
            break;
          }
          case 18: {
            ClientTitle = input.ReadString();
            break;
          }
          case 26: {
            ClientNickname = input.ReadString();
            break;
          }
          case 34: {
            ClientPhotoID = input.ReadString();
            break;
          }
          case 42: {
            ClientUsername = input.ReadString();
            break;
          }
          case 50: {
            ClientMobile = input.ReadString();
            break;
          }
          case 58: {
            IP = input.ReadString();
            break;
          }
          case 64: {
            // Writes the backing field directly. Any integer read is cast to Status, so a number
            // outside the declared members is kept as it is, not rejected.
            status_ = (global::com.eltetor.eduproto.Status) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Combines two int64 identifiers and a name string with an optional FILE and an optional Client.
  /// The two message fields are null when absent, unlike the scalars, which fall back to 0 or empty
  /// string.
  /// </summary>
  public sealed class CONTEXT : pb::IMessage<CONTEXT> {
    private static readonly pb::MessageParser<CONTEXT> _parser = new pb::MessageParser<CONTEXT>(() => new CONTEXT());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CONTEXT> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.eltetor.eduproto.CommonReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CONTEXT() {
    }

    /// <summary>
    /// Clones the nested messages, so later edits to the copy's File or ActivityAuthor never reach
    /// the source. A null nested message stays null in the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CONTEXT(CONTEXT other) : this() {
      groupId_ = other.groupId_;
      groupName_ = other.groupName_;
      activityId_ = other.activityId_;
      File = other.file_ != null ? other.File.Clone() : null;
      ActivityAuthor = other.activityAuthor_ != null ? other.ActivityAuthor.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CONTEXT Clone() {
      return new CONTEXT(this);
    }

    /// <summary>Field number for the "groupId" field.</summary>
    public const int GroupIdFieldNumber = 1;
    private long groupId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GroupId {
      get { return groupId_; }
      set {
        groupId_ = value;
      }
    }

    /// <summary>Field number for the "groupName" field.</summary>
    public const int GroupNameFieldNumber = 2;
    private string groupName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GroupName {
      get { return groupName_; }
      set {
        groupName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "activityId" field.</summary>
    public const int ActivityIdFieldNumber = 3;
    private long activityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityId {
      get { return activityId_; }
      set {
        activityId_ = value;
      }
    }

    /// <summary>Field number for the "file" field.</summary>
    public const int FileFieldNumber = 4;
    /// <summary>
    /// Null means the field is absent, and the setter accepts null to clear it. WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom all key off this null check, not off the nested
    /// message's contents.
    /// </summary>
    private global::com.eltetor.eduproto.FILE file_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.FILE File {
      get { return file_; }
      set {
        file_ = value;
      }
    }

    /// <summary>Field number for the "activityAuthor" field.</summary>
    public const int ActivityAuthorFieldNumber = 5;
    private global::com.eltetor.eduproto.Client activityAuthor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.Client ActivityAuthor {
      get { return activityAuthor_; }
      set {
        activityAuthor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CONTEXT);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CONTEXT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GroupId != other.GroupId) return false;
      if (GroupName != other.GroupName) return false;
      if (ActivityId != other.ActivityId) return false;
      // object.Equals treats two nulls as equal and null against an instance as unequal. Otherwise
      // it falls through to FILE.Equals, so nested messages compare by value.
      if (!object.Equals(File, other.File)) return false;
      if (!object.Equals(ActivityAuthor, other.ActivityAuthor)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // GroupId and ActivityId are longs, so they are compared against 0L. Their GetHashCode folds
      // both 32-bit halves into the result.
      if (GroupId != 0L) hash ^= GroupId.GetHashCode();
      if (GroupName.Length != 0) hash ^= GroupName.GetHashCode();
      if (ActivityId != 0L) hash ^= ActivityId.GetHashCode();
      if (file_ != null) hash ^= File.GetHashCode();
      if (activityAuthor_ != null) hash ^= ActivityAuthor.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// GroupId and ActivityId are int64 varints (tags 8 and 24). File (tag 34) and ActivityAuthor
    /// (tag 42) go out as length-prefixed embedded messages. A nested message that is present but
    /// all-default still writes its tag and a zero length byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GroupId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(GroupId);
      }
      if (GroupName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(GroupName);
      }
      if (ActivityId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(ActivityId);
      }
      if (file_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(File);
      }
      if (activityAuthor_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ActivityAuthor);
      }
    }

    /// <summary>
    /// ComputeMessageSize adds the length prefix to the nested size. An all-default FILE therefore
    /// counts 1 tag byte + 1 length byte = 2, matching what WriteTo emits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GroupId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GroupId);
      }
      if (GroupName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GroupName);
      }
      if (ActivityId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityId);
      }
      if (file_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(File);
      }
      if (activityAuthor_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActivityAuthor);
      }
      return size;
    }

    /// <summary>
    /// Nested messages are merged field by field into the existing instance, creating one first if
    /// this side is null, not replaced. An ActivityAuthor already here keeps every field that the
    /// other message's author leaves at default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CONTEXT other) {
      if (other == null) {
        return;
      }
      if (other.GroupId != 0L) {
        GroupId = other.GroupId;
      }
      if (other.GroupName.Length != 0) {
        GroupName = other.GroupName;
      }
      if (other.ActivityId != 0L) {
        ActivityId = other.ActivityId;
      }
      if (other.file_ != null) {
        if (file_ == null) {
          file_ = new global::com.eltetor.eduproto.FILE();
        }
        File.MergeFrom(other.File);
      }
      if (other.activityAuthor_ != null) {
        if (activityAuthor_ == null) {
          activityAuthor_ = new global::com.eltetor.eduproto.Client();
        }
        ActivityAuthor.MergeFrom(other.ActivityAuthor);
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
            GroupId = input.ReadInt64();
            break;
          }
          case 18: {
            GroupName = input.ReadString();
            break;
          }
          case 24: {
            ActivityId = input.ReadInt64();
            break;
          }
          // A FILE arriving more than once is merged into the same instance, matching protobuf's
          // rule for repeated embedded-message fields. Its later non-default fields override
          // earlier ones.
          case 34: {
            if (file_ == null) {
              file_ = new global::com.eltetor.eduproto.FILE();
            }
            input.ReadMessage(file_);
            break;
          }
          // Same lazy create-then-merge pattern as File. ReadMessage reads the length prefix and
          // confines the nested Client's parsing to that many bytes.
          case 42: {
            if (activityAuthor_ == null) {
              activityAuthor_ = new global::com.eltetor.eduproto.Client();
            }
            input.ReadMessage(activityAuthor_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two strings, a long, an int and a third string, all scalar, so Clone is a plain field
  /// copy. A FILE embedded in CONTEXT is owned by that CONTEXT: CONTEXT's copy constructor clones
  /// it.
  /// </summary>
  public sealed class FILE : pb::IMessage<FILE> {
    private static readonly pb::MessageParser<FILE> _parser = new pb::MessageParser<FILE>(() => new FILE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FILE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 follows Client and CONTEXT in the CommonReflection type list.
      get { return global::com.eltetor.eduproto.CommonReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FILE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FILE(FILE other) : this() {
      url_ = other.url_;
      id_ = other.id_;
      name_ = other.name_;
      size_ = other.size_;
      hash_ = other.hash_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FILE Clone() {
      return new FILE(this);
    }

    /// <summary>Field number for the "url" field.</summary>
    public const int UrlFieldNumber = 1;
    private string url_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Url {
      get { return url_; }
      set {
        url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 4;
    private int size_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    /// <summary>Field number for the "hash" field.</summary>
    public const int HashFieldNumber = 5;
    private string hash_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Hash {
      get { return hash_; }
      set {
        hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FILE);
    }

    /// <summary>
    /// Compares all five fields by value, with ordinal string comparison.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FILE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Url != other.Url) return false;
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Size != other.Size) return false;
      if (Hash != other.Hash) return false;
      return true;
    }

    /// <summary>
    /// As in Client, only non-default fields feed the XOR, starting from 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Url.Length != 0) hash ^= Url.GetHashCode();
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Size != 0) hash ^= Size.GetHashCode();
      if (Hash.Length != 0) hash ^= Hash.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags are 10 for Url (field 1, length-delimited), 16 for Id (field 2, varint), 26 for Name,
    /// 32 for Size and 42 for Hash. A negative Size is sign-extended to a ten-byte varint, so Size
    /// -1 costs 11 bytes on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Url.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Url);
      }
      if (Id != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Size != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Size);
      }
      if (Hash.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Hash);
      }
    }

    /// <summary>
    /// Mirrors WriteTo: for example, Size -1 gives 1 + ComputeInt32Size(-1) = 1 + 10 = 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Url.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
      }
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Size != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
      }
      if (Hash.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Hash);
      }
      return size;
    }

    /// <summary>
    /// Overwrites only with non-default source values, so a merge cannot clear Url or reset Size to
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FILE other) {
      if (other == null) {
        return;
      }
      if (other.Url.Length != 0) {
        Url = other.Url;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Size != 0) {
        Size = other.Size;
      }
      if (other.Hash.Length != 0) {
        Hash = other.Hash;
      }
    }

    /// <summary>
    /// Last occurrence of each field wins, and unrecognized tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Url = input.ReadString();
            break;
          }
          case 16: {
            Id = input.ReadInt64();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Size = input.ReadInt32();
            break;
          }
          case 42: {
            Hash = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two int32 fields and one string. Like the other types here, it has no storage for
  /// unknown fields.
  /// </summary>
  public sealed class SLIDE : pb::IMessage<SLIDE> {
    private static readonly pb::MessageParser<SLIDE> _parser = new pb::MessageParser<SLIDE>(() => new SLIDE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SLIDE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3, the last entry in the CommonReflection type list.
      get { return global::com.eltetor.eduproto.CommonReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SLIDE() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SLIDE(SLIDE other) : this() {
      slideId_ = other.slideId_;
      index_ = other.index_;
      url_ = other.url_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SLIDE Clone() {
      return new SLIDE(this);
    }

    /// <summary>Field number for the "slideId" field.</summary>
    public const int SlideIdFieldNumber = 1;
    private int slideId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SlideId {
      get { return slideId_; }
      set {
        slideId_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 2;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "url" field.</summary>
    public const int UrlFieldNumber = 3;
    private string url_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Url {
      get { return url_; }
      set {
        url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SLIDE);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SLIDE other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SlideId != other.SlideId) return false;
      if (Index != other.Index) return false;
      if (Url != other.Url) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SlideId != 0) hash ^= SlideId.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      if (Url.Length != 0) hash ^= Url.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Index 0 is not written because it equals the default. Readers still get 0 back, since a
    /// missing field parses as its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SlideId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SlideId);
      }
      if (Index != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Index);
      }
      if (Url.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Url);
      }
    }

    /// <summary>
    /// Three single-byte tags (8, 16, 26) plus value sizes. For example, SlideId 1, Index 2 and a
    /// three-byte Url total 2 + 2 + 5 = 9.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SlideId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SlideId);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (Url.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
      }
      return size;
    }

    /// <summary>
    /// Non-default source values overwrite. A source Index of 0 leaves the current Index unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SLIDE other) {
      if (other == null) {
        return;
      }
      if (other.SlideId != 0) {
        SlideId = other.SlideId;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.Url.Length != 0) {
        Url = other.Url;
      }
    }

    /// <summary>
    /// Reads SlideId, Index and Url by tag, skipping any unrecognized tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SlideId = input.ReadInt32();
            break;
          }
          case 16: {
            Index = input.ReadInt32();
            break;
          }
          case 26: {
            Url = input.ReadString();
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
