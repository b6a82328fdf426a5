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
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on the first access to Descriptor. It binds the schema to the CLR types below.
    /// The property name list must stay in field-number order and must match the property names
    /// exactly, or reflection and JSON formatting will not line up with the fields.
    /// </summary>
    static CommonReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgxjb21tb24ucHJvdG8SCGVkdXByb3RvGg1wcmVzZW5jZS5wcm90byK3AQoG",
            "Q2xpZW50EhIKCkNsaWVudF9JRBgBIAEoBRIUCgxDbGllbnRfVGl0bGUYAiAB",
            "KAkSFAoMQ2xpZW50X05pY2tuYW1lGAMgASgJEhUKDUNsaWVudF9QaG90b19J",
            "RBgEIAEoCRIUCgxDbGllbnRfVXNlcm5hbWUYBSABKAkSEgoKQ2xpZW50X01v",
            "YmlsZRgGIAEoCRIKCgJJUBgHIAEoCRIhCgZTdGF0dXMYCCABKA4yES5lZHVw",
            "cm90by5TdGF0dXNCQgodY29tLmNpaWlkYXRhLmVkdXByb3RvLmNvbW1vbkII",
            "eHhFZHVDb23qAhVjb20uY2lpaWRhdGEuZWR1cHJvdG9QAGIGcHJvdG8z"));
      // Dependencies are listed before this file's own types. Reading
      // PresenceReflection.Descriptor here runs that class's static setup first, so it is
      // initialised before this descriptor is built.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::com.eltetor.eduproto.PresenceReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.Client), global::com.eltetor.eduproto.Client.Parser, new[]{ "ClientID", "ClientTitle", "ClientNickname", "ClientPhotoID", "ClientUsername", "ClientMobile", "IP", "Status" }, null, null, null)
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
    /// Proto3 rules apply to every scalar field here. A value at its default (0, empty string, enum
    /// 0) is never written. A receiver therefore cannot tell a field that was never set from one
    /// set to its default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Client> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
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
    /// A field-by-field copy is enough for a full copy because every field is an int, an enum or an
    /// immutable string.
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
    private string clientTitle_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientTitle {
      get { return clientTitle_; }
      set {
        // A null value is rejected with ArgumentNullException. Assign "" to clear the field; an
        // empty string is then left out of the output.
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
    /// Enum 0 is the default and is never written. Other numbers are stored as received, including
    /// ones with no declared member.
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
    /// Compares every field by value. Null gives false and the same instance gives true, before any
    /// field is checked.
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
    /// Starts at 1 and mixes in only non-default fields, so it stays consistent with Equals. Two
    /// messages that differ only in fields left at default hash the same.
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
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field number. Each tag byte is (field number &lt;&lt; 3) | wire
    /// type. ClientID, field 1 as a varint, gives 8. ClientTitle, field 2 length-delimited, gives
    /// 18. Status, field 8 as a varint, gives 64. These tags must match the case labels in
    /// MergeFrom(CodedInputStream) and the sizes in CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ClientID != 0) {
        output.WriteRawTag(8);
        // A negative ClientID is sign-extended and costs a 10-byte varint. For example, -1 takes
        // 11 bytes with its tag.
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
    /// Must return exactly the number of bytes WriteTo emits. The leading 1 is the tag byte, which
    /// is enough because every field number here is below 16. Example: ClientID 300 costs 1 + 2 = 3
    /// bytes, and a 5-character ASCII title costs 1 + 1 + 5 = 7.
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
    /// Only non-default values in other overwrite this message. Merging can therefore never reset a
    /// field back to 0 or "". A null argument is ignored.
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
    /// Reads until ReadTag returns 0 at end of input. When a field appears more than once, the last
    /// value wins. Unknown tags are skipped and discarded, so parsing and re-serialising drops any
    /// field this type does not declare.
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
            // Assigns the field directly, so an enum number with no declared member is kept rather
            // than rejected.
            status_ = (global::com.eltetor.eduproto.Status) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three fields: two ints and a string. The same rules as Client apply: defaults are omitted,
  /// merging overwrites only non-default values, and unknown fields are dropped when parsing.
  /// </summary>
  public sealed class SLIDE : pb::IMessage<SLIDE> {
    private static readonly pb::MessageParser<SLIDE> _parser = new pb::MessageParser<SLIDE>(() => new SLIDE());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SLIDE> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.eltetor.eduproto.CommonReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SLIDE() {
    }

    /// <summary>
    /// All fields are ints or immutable strings, so this copy shares nothing mutable with other.
    /// </summary>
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
    /// Tags: SlideId (1 &lt;&lt; 3 | 0) = 8, Index (2 &lt;&lt; 3 | 0) = 16, Url (3 &lt;&lt; 3 | 2)
    /// = 26. A zero SlideId or Index is not written, and a negative one costs 10 bytes.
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
    /// The leading 1 is the single tag byte. Example: Index 5 costs 2 bytes, and an empty Url costs
    /// nothing.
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
    /// Like Client, a zero or empty field in other leaves this message's value in place. A null
    /// argument is ignored.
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
