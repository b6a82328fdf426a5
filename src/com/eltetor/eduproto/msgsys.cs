/*
 * Defines the in-memory form and protobuf wire coding of a system message envelope and the payload
 * messages it can carry. MSGSYS holds a MsgSysType value plus at most one payload. All payloads
 * share one object slot that is tagged by MsgContentOneofCase, so setting any payload property
 * replaces the previous payload. Each message class pairs a static MessageParser with WriteTo and
 * CalculateSize for output, and with two MergeFrom overloads for input. Clone, Equals and
 * GetHashCode work on field values. Every Descriptor property indexes into the file descriptor
 * that MsgsysReflection builds once in its static constructor, and that build needs
 * CommonReflection.Descriptor as its dependency.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

  /// <summary>Holder for reflection information generated from msgsys.proto</summary>
  public static class MsgsysReflection {
    #region Descriptor
    /// <summary>File descriptor for msgsys.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor below on first use. The first access to
      // any message Descriptor therefore pays the one-time cost of building the descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and not changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first use of this class. If decoding or the
    /// descriptor build throws, the exception is wrapped in a TypeInitializationException, and
    /// every later access to the class fails the same way.
    /// </summary>
    static MsgsysReflection() {
      // The serialized file descriptor is stored as Base64 text split over several literals. The
      // pieces are joined and decoded back into the raw descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgxtc2dzeXMucHJvdG8SCGVkdXByb3RvGgxjb21tb24ucHJvdG8ilAMKBk1T",
            "R1NZUxIiCgR0eXBlGAEgASgOMhQuZWR1cHJvdG8uTXNnU3lzVHlwZRIkCgRp",
            "bmZvGAogASgLMhQuZWR1cHJvdG8uTXNnU3lzSW5mb0gAEiQKBHdhcm4YFCAB",
            "KAsyFC5lZHVwcm90by5Nc2dTeXNXYXJuSAASJgoFZXJyb3IYHiABKAsyFS5l",
            "ZHVwcm90by5Nc2dTeXNFcnJvckgAEi4KB2hpc3RvcnkYKCABKAsyGy5lZHVw",
            "cm90by5Nc2dTeXNQdWxsSGlzdG9yeUgAEigKBmxvZ291dBgyIAEoCzIWLmVk",
            "dXByb3RvLk1zZ1N5c0xvZ291dEgAEjAKB3Nlc3Npb24YPCABKAsyHS5lZHVw",
            "cm90by5Nc2dTeXNOb3RpY2VTZXNzaW9uSAASMAoHdXBncmFkZRhGIAEoCzId",
            "LmVkdXByb3RvLk1zZ1N5c05vdGljZVVwZ3JhZGVIABImCgVxdWVyeRhQIAEo",
            "CzIVLmVkdXByb3RvLk1zZ1N5c1F1ZXJ5SABCDAoKbXNnQ29udGVudCIMCgpN",
            "c2dTeXNJbmZvIgwKCk1zZ1N5c1dhcm4iDQoLTXNnU3lzRXJyb3IiDgoMTXNn",
            "U3lzTG9nb3V0IjwKEU1zZ1N5c1B1bGxIaXN0b3J5EicKBHR5cGUYASABKA4y",
            "GS5lZHVwcm90by5QdWxsSGlzdG9yeVR5cGUifgoLTXNnU3lzUXVlcnkSJAoE",
            "dHlwZRgBIAEoDjIWLmVkdXByb3RvLlN5c1F1ZXJ5VHlwZRIoCgZtZXRob2QY",
            "AiABKA4yGC5lZHVwcm90by5TeXNRdWVyeU1ldGhvZBIOCgZwYXJhbXMYCyAB",
            "KAkSDwoHY29udGVudBgVIAEoCSJRChNNc2dTeXNOb3RpY2VTZXNzaW9uEg4K",
            "BnJlYXNvbhgBIAEoCRIPCgdzZXNzaW9uGAIgASgJEgwKBHRpbWUYAyABKAMS",
            "CwoCaWQY/gEgASgDIuIBChNNc2dTeXNOb3RpY2VVcGdyYWRlEi0KCmNsaWVu",
            "dFR5cGUYASABKA4yGS5lZHVwcm90by5Nc2dSZWNlaXZlclR5cGUSKgoKZGV2",
            "aWNlVHlwZRgCIAEoDjIWLmVkdXByb3RvLkRldmljZU9TVHlwZRIVCg1sYXRl",
            "c3RWZXJzaW9uGAMgASgJEg0KBWZvcmNlGAQgASgIEg8KB3JlbG9naW4YBSAB",
            "KAgSDAoEbm90ZRgGIAEoCRIQCghjaGVja3N1bRgHIAEoCRIMCgRzaXplGAgg",
            "ASgDEgsKAmlkGP4BIAEoAyp7CgpNc2dTeXNUeXBlEggKBElORk8QABIICgRX",
            "QVJOEAoSCQoFRVJST1IQFBIPCgtQVUxMSElTVE9SWRAeEgkKBVFVRVJZECgS",
            "CgoGTE9HT1VUEDwSEgoOTk9USUNFX1NFU1NJT04QHxISCg5OT1RJQ0VfVVBH",
            "UkFERRAgKjAKD1B1bGxIaXN0b3J5VHlwZRIKCgZVTlJFQUQQABIICgRSRUFE",
            "EAESBwoDQUxMEAIqMAoMU3lzUXVlcnlUeXBlEhAKDEFDVElWSVRZSU5GTxAA",
            "Eg4KClNMSURFX0lORk8QASojCg5TeXNRdWVyeU1ldGhvZBIHCgNHRVQQABII",
            "CgRQT1NUEAFCPAoVY29tLmNpaWlkYXRhLmVkdXByb3RvQgt4eEVkdU1zZ1N5",
            "c6oCFWNvbS5jaWlpZGF0YS5lZHVwcm90b1AAYgZwcm90bzM="));
      // Builds the descriptor with the common-file descriptor as its only dependency and binds CLR
      // types to it. The enum array and the message array must follow the declaration order inside
      // the descriptor bytes, because each message class reads MessageTypes by fixed index, for
      // example MsgSysLogout at 4 and MsgSysPullHistory at 5. The string arrays give the property
      // names per field, and MSGSYS is the only entry that also names a oneof, MsgContent.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::com.eltetor.eduproto.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::com.eltetor.eduproto.MsgSysType), typeof(global::com.eltetor.eduproto.PullHistoryType), typeof(global::com.eltetor.eduproto.SysQueryType), typeof(global::com.eltetor.eduproto.SysQueryMethod), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MSGSYS), global::com.eltetor.eduproto.MSGSYS.Parser, new[]{ "Type", "Info", "Warn", "Error", "History", "Logout", "Session", "Upgrade", "Query" }, new[]{ "MsgContent" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MsgSysInfo), global::com.eltetor.eduproto.MsgSysInfo.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MsgSysWarn), global::com.eltetor.eduproto.MsgSysWarn.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MsgSysError), global::com.eltetor.eduproto.MsgSysError.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MsgSysLogout), global::com.eltetor.eduproto.MsgSysLogout.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MsgSysPullHistory), global::com.eltetor.eduproto.MsgSysPullHistory.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MsgSysQuery), global::com.eltetor.eduproto.MsgSysQuery.Parser, new[]{ "Type", "Method", "Params", "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MsgSysNoticeSession), global::com.eltetor.eduproto.MsgSysNoticeSession.Parser, new[]{ "Reason", "Session", "Time", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MsgSysNoticeUpgrade), global::com.eltetor.eduproto.MsgSysNoticeUpgrade.Parser, new[]{ "ClientType", "DeviceType", "LatestVersion", "Force", "Relogin", "Note", "Checksum", "Size", "Id" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Envelope message: a MsgSysType value plus an optional payload drawn from eight sub-message
  /// kinds, of which only one can be present at a time. The payload field numbers run from 10 to 80
  /// in steps of ten. The same numbers serve as the MsgContentOneofCase values, so the case value
  /// tells which payload field was last set.
  /// </summary>
  public sealed class MSGSYS : pb::IMessage<MSGSYS> {
    /// <summary>
    /// One shared parser whose factory supplies a fresh empty MSGSYS to fill on each parse.
    /// </summary>
    private static readonly pb::MessageParser<MSGSYS> _parser = new pb::MessageParser<MSGSYS>(() => new MSGSYS());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSGSYS> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 holds only while MSGSYS stays the first message declared in the descriptor.
      // Reordering the messages there shifts every index used by the classes below.
      get { return global::com.eltetor.eduproto.MsgsysReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation, so code that holds only an IMessage still reaches the
      // same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGSYS() {
    }

    /// <summary>
    /// Deep copy: the enum is copied by value and the active payload is cloned. Changing the copy's
    /// sub-message therefore leaves the source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGSYS(MSGSYS other) : this() {
      type_ = other.type_;
      // Only the active case is cloned. With case None nothing is set, and the copy keeps an empty
      // payload slot.
      switch (other.MsgContentCase) {
        case MsgContentOneofCase.Info:
          Info = other.Info.Clone();
          break;
        case MsgContentOneofCase.Warn:
          Warn = other.Warn.Clone();
          break;
        case MsgContentOneofCase.Error:
          Error = other.Error.Clone();
          break;
        case MsgContentOneofCase.History:
          History = other.History.Clone();
          break;
        case MsgContentOneofCase.Logout:
          Logout = other.Logout.Clone();
          break;
        case MsgContentOneofCase.Session:
          Session = other.Session.Clone();
          break;
        case MsgContentOneofCase.Upgrade:
          Upgrade = other.Upgrade.Clone();
          break;
        case MsgContentOneofCase.Query:
          Query = other.Query.Clone();
          break;
      }

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGSYS Clone() {
      // Delegates to the copy constructor and so gets its deep copy of the payload.
      return new MSGSYS(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default. WriteTo, CalculateSize, GetHashCode and MergeFrom all treat 0 as
    /// unset, so a zero Type is never written to the wire.
    /// </summary>
    private global::com.eltetor.eduproto.MsgSysType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgSysType Type {
      get { return type_; }
      set {
        // No range check: any integer cast to MsgSysType is stored and later written as is.
        type_ = value;
      }
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgSysInfo Info {
      // Each payload getter returns null unless its own case is active, so at most one of the
      // eight getters is non-null at a time. The cast matches because the slot is filled only
      // through the matching setter, which the copy constructor and the stream parser also use.
      get { return msgContentCase_ == MsgContentOneofCase.Info ? (global::com.eltetor.eduproto.MsgSysInfo) msgContent_ : null; }
      set {
        // Writing the shared slot replaces whatever payload was held before, even one of another
        // kind. Assigning null sets the case to None, which also drops a payload of a different
        // kind: with Warn active, Info = null leaves both getters returning null.
        msgContent_ = value;
        msgContentCase_ = value == null ? MsgContentOneofCase.None : MsgContentOneofCase.Info;
      }
    }

    /// <summary>Field number for the "warn" field.</summary>
    public const int WarnFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgSysWarn Warn {
      get { return msgContentCase_ == MsgContentOneofCase.Warn ? (global::com.eltetor.eduproto.MsgSysWarn) msgContent_ : null; }
      set {
        msgContent_ = value;
        msgContentCase_ = value == null ? MsgContentOneofCase.None : MsgContentOneofCase.Warn;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 30;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgSysError Error {
      get { return msgContentCase_ == MsgContentOneofCase.Error ? (global::com.eltetor.eduproto.MsgSysError) msgContent_ : null; }
      set {
        msgContent_ = value;
        msgContentCase_ = value == null ? MsgContentOneofCase.None : MsgContentOneofCase.Error;
      }
    }

    /// <summary>Field number for the "history" field.</summary>
    public const int HistoryFieldNumber = 40;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgSysPullHistory History {
      // Same pattern as Info: reading History while another case is active yields null, not an
      // exception.
      get { return msgContentCase_ == MsgContentOneofCase.History ? (global::com.eltetor.eduproto.MsgSysPullHistory) msgContent_ : null; }
      set {
        msgContent_ = value;
        msgContentCase_ = value == null ? MsgContentOneofCase.None : MsgContentOneofCase.History;
      }
    }

    /// <summary>Field number for the "logout" field.</summary>
    public const int LogoutFieldNumber = 50;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgSysLogout Logout {
      get { return msgContentCase_ == MsgContentOneofCase.Logout ? (global::com.eltetor.eduproto.MsgSysLogout) msgContent_ : null; }
      set {
        msgContent_ = value;
        msgContentCase_ = value == null ? MsgContentOneofCase.None : MsgContentOneofCase.Logout;
      }
    }

    /// <summary>Field number for the "session" field.</summary>
    public const int SessionFieldNumber = 60;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgSysNoticeSession Session {
      get { return msgContentCase_ == MsgContentOneofCase.Session ? (global::com.eltetor.eduproto.MsgSysNoticeSession) msgContent_ : null; }
      set {
        msgContent_ = value;
        msgContentCase_ = value == null ? MsgContentOneofCase.None : MsgContentOneofCase.Session;
      }
    }

    /// <summary>Field number for the "upgrade" field.</summary>
    public const int UpgradeFieldNumber = 70;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgSysNoticeUpgrade Upgrade {
      get { return msgContentCase_ == MsgContentOneofCase.Upgrade ? (global::com.eltetor.eduproto.MsgSysNoticeUpgrade) msgContent_ : null; }
      set {
        msgContent_ = value;
        msgContentCase_ = value == null ? MsgContentOneofCase.None : MsgContentOneofCase.Upgrade;
      }
    }

    /// <summary>Field number for the "query" field.</summary>
    public const int QueryFieldNumber = 80;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgSysQuery Query {
      get { return msgContentCase_ == MsgContentOneofCase.Query ? (global::com.eltetor.eduproto.MsgSysQuery) msgContent_ : null; }
      set {
        msgContent_ = value;
        msgContentCase_ = value == null ? MsgContentOneofCase.None : MsgContentOneofCase.Query;
      }
    }

    /// <summary>
    /// Single storage slot shared by all eight payload properties. Whenever the case is not None,
    /// its runtime type is the class that belongs to msgContentCase_.
    /// </summary>
    private object msgContent_;
    /// <summary>Enum of possible cases for the "MsgContent" oneof.</summary>
    public enum MsgContentOneofCase {
      /// <summary>
      /// None is 0, which is not a valid protobuf field number, so it cannot clash with any payload
      /// case. The other values equal their field numbers; for example, Upgrade is 70, the same as
      /// UpgradeFieldNumber.
      /// </summary>
      None = 0,
      Info = 10,
      Warn = 20,
      Error = 30,
      History = 40,
      Logout = 50,
      Session = 60,
      Upgrade = 70,
      Query = 80,
    }
    /// <summary>
    /// Starts as None, so a new MSGSYS carries no payload and serializes only its Type, and only
    /// when that is nonzero.
    /// </summary>
    private MsgContentOneofCase msgContentCase_ = MsgContentOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgContentOneofCase MsgContentCase {
      get { return msgContentCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMsgContent() {
      // Resets the case and the slot together, so that the case never names a payload that is not
      // held.
      msgContentCase_ = MsgContentOneofCase.None;
      msgContent_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the typed overload reports
      // as not equal.
      return Equals(other as MSGSYS);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSGSYS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Field-by-field value equality. Each payload getter returns null for an inactive case, so
      // object.Equals(null, null) passes for those. Only the active payloads are really compared,
      // and differing kinds fail because one side yields null.
      if (Type != other.Type) return false;
      if (!object.Equals(Info, other.Info)) return false;
      if (!object.Equals(Warn, other.Warn)) return false;
      if (!object.Equals(Error, other.Error)) return false;
      if (!object.Equals(History, other.History)) return false;
      if (!object.Equals(Logout, other.Logout)) return false;
      if (!object.Equals(Session, other.Session)) return false;
      if (!object.Equals(Upgrade, other.Upgrade)) return false;
      if (!object.Equals(Query, other.Query)) return false;
      if (MsgContentCase != other.MsgContentCase) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default parts, then the case number. Worked example:
      // Type 0 with an empty Info gives 1 ^ 1 (MsgSysInfo always hashes to 1) ^ 10 = 10. The same
      // message with Warn gives 20, so messages that differ only in payload kind still hash apart.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (msgContentCase_ == MsgContentOneofCase.Info) hash ^= Info.GetHashCode();
      if (msgContentCase_ == MsgContentOneofCase.Warn) hash ^= Warn.GetHashCode();
      if (msgContentCase_ == MsgContentOneofCase.Error) hash ^= Error.GetHashCode();
      if (msgContentCase_ == MsgContentOneofCase.History) hash ^= History.GetHashCode();
      if (msgContentCase_ == MsgContentOneofCase.Logout) hash ^= Logout.GetHashCode();
      if (msgContentCase_ == MsgContentOneofCase.Session) hash ^= Session.GetHashCode();
      if (msgContentCase_ == MsgContentOneofCase.Upgrade) hash ^= Upgrade.GetHashCode();
      if (msgContentCase_ == MsgContentOneofCase.Query) hash ^= Query.GetHashCode();
      hash ^= (int) msgContentCase_;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON-style diagnostic text through the protobuf JsonFormatter, for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in ascending field-number order and skips defaults. Each tag is the field
      // number shifted left three bits, OR'd with the wire type: Type is field 1 with varint wire
      // type 0, so 1<<3|0 = 8.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (msgContentCase_ == MsgContentOneofCase.Info) {
        // Info is field 10 with length-delimited wire type 2: 10<<3|2 = 82, which fits in one
        // varint byte. WriteMessage then emits the sub-message length followed by its bytes. For
        // an empty MsgSysInfo that length is a single 0, so the whole entry takes two bytes.
        output.WriteRawTag(82);
        output.WriteMessage(Info);
      }
      if (msgContentCase_ == MsgContentOneofCase.Warn) {
        // Warn's tag 20<<3|2 = 162 exceeds 127, so it takes two varint bytes. The low seven bits,
        // 34, with the continuation bit set give 162, and 162 >> 7 gives 1.
        output.WriteRawTag(162, 1);
        output.WriteMessage(Warn);
      }
      if (msgContentCase_ == MsgContentOneofCase.Error) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(Error);
      }
      if (msgContentCase_ == MsgContentOneofCase.History) {
        // History: 40<<3|2 = 322, encoded as 194 (322 & 127 = 66, plus 128) and then 2 (322 >> 7).
        output.WriteRawTag(194, 2);
        output.WriteMessage(History);
      }
      if (msgContentCase_ == MsgContentOneofCase.Logout) {
        output.WriteRawTag(146, 3);
        output.WriteMessage(Logout);
      }
      if (msgContentCase_ == MsgContentOneofCase.Session) {
        output.WriteRawTag(226, 3);
        output.WriteMessage(Session);
      }
      if (msgContentCase_ == MsgContentOneofCase.Upgrade) {
        output.WriteRawTag(178, 4);
        output.WriteMessage(Upgrade);
      }
      if (msgContentCase_ == MsgContentOneofCase.Query) {
        // Query: 80<<3|2 = 642, encoded as 130 and then 5. Every payload after Info needs a
        // two-byte tag, and CalculateSize mirrors this with its 2 + prefix.
        output.WriteRawTag(130, 5);
        output.WriteMessage(Query);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, because the library uses it for the length prefixes
      // of nested messages. Adding a field to one method but not the other breaks the framing.
      int size = 0;
      if (Type != 0) {
        // One byte for tag 8 plus the varint size of the enum. A value up to 127 costs one byte,
        // while a negative value takes ten bytes because it is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (msgContentCase_ == MsgContentOneofCase.Info) {
        // One byte for tag 82 plus ComputeMessageSize, which counts the length prefix and the
        // body. For an empty Info that is 1 + 1 + 0 = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (msgContentCase_ == MsgContentOneofCase.Warn) {
        // Tags of 128 and above need two varint bytes, hence the 2 for Warn and for every later
        // payload.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Warn);
      }
      if (msgContentCase_ == MsgContentOneofCase.Error) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (msgContentCase_ == MsgContentOneofCase.History) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(History);
      }
      if (msgContentCase_ == MsgContentOneofCase.Logout) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Logout);
      }
      if (msgContentCase_ == MsgContentOneofCase.Session) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Session);
      }
      if (msgContentCase_ == MsgContentOneofCase.Upgrade) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Upgrade);
      }
      if (msgContentCase_ == MsgContentOneofCase.Query) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Query);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSGSYS other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Proto3 merge: a zero Type in the source counts as absent and leaves the current value. A
      // merge therefore cannot reset Type back to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Unlike the stream overload, this does not merge into an existing payload. The source's
      // payload object is assigned directly and replaces any current payload, after which both
      // messages refer to the same sub-message instance. A source with case None leaves the
      // payload unchanged.
      switch (other.MsgContentCase) {
        case MsgContentOneofCase.Info:
          Info = other.Info;
          break;
        case MsgContentOneofCase.Warn:
          Warn = other.Warn;
          break;
        case MsgContentOneofCase.Error:
          Error = other.Error;
          break;
        case MsgContentOneofCase.History:
          History = other.History;
          break;
        case MsgContentOneofCase.Logout:
          Logout = other.Logout;
          break;
        case MsgContentOneofCase.Session:
          Session = other.Session;
          break;
        case MsgContentOneofCase.Upgrade:
          Upgrade = other.Upgrade;
          break;
        case MsgContentOneofCase.Query:
          Query = other.Query;
          break;
      }

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0. That happens at the end of the input or at the end of
      // an enclosing sub-message's length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not handled below are skipped and discarded, including known field numbers sent
          // with an unexpected wire type. This class keeps no store for them, so they do not
          // survive re-serialization.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw number is cast without a check against MsgSysType, so an undeclared value is
            // kept as is. A repeated tag 8 simply overwrites, so the last occurrence wins.
            type_ = (global::com.eltetor.eduproto.MsgSysType) input.ReadEnum();
            break;
          }
          case 82: {
            // Builds a fresh sub-message. If Info is already the active case, the current Info is
            // first merged into it, so repeated occurrences of field 10 accumulate instead of
            // replacing each other. If another case is active, the setter below drops that
            // payload.
            global::com.eltetor.eduproto.MsgSysInfo subBuilder = new global::com.eltetor.eduproto.MsgSysInfo();
            if (msgContentCase_ == MsgContentOneofCase.Info) {
              subBuilder.MergeFrom(Info);
            }
            // ReadMessage reads the length prefix, limits the stream to that many bytes, and runs
            // the sub-message's own MergeFrom inside that window.
            input.ReadMessage(subBuilder);
            // Assigning through the property sets the case to Info. A stream carrying field 10 and
            // then field 20 therefore ends with Warn active and Info gone.
            Info = subBuilder;
            break;
          }
          case 162: {
            global::com.eltetor.eduproto.MsgSysWarn subBuilder = new global::com.eltetor.eduproto.MsgSysWarn();
            if (msgContentCase_ == MsgContentOneofCase.Warn) {
              subBuilder.MergeFrom(Warn);
            }
            input.ReadMessage(subBuilder);
            Warn = subBuilder;
            break;
          }
          case 242: {
            global::com.eltetor.eduproto.MsgSysError subBuilder = new global::com.eltetor.eduproto.MsgSysError();
            if (msgContentCase_ == MsgContentOneofCase.Error) {
              subBuilder.MergeFrom(Error);
            }
            input.ReadMessage(subBuilder);
            Error = subBuilder;
            break;
          }
          // 322 is the decoded value of History's tag (40<<3|2). ReadTag returns this number, not
          // the two raw bytes 194, 2 that WriteTo emits.
          case 322: {
            global::com.eltetor.eduproto.MsgSysPullHistory subBuilder = new global::com.eltetor.eduproto.MsgSysPullHistory();
            if (msgContentCase_ == MsgContentOneofCase.History) {
              subBuilder.MergeFrom(History);
            }
            input.ReadMessage(subBuilder);
            History = subBuilder;
            break;
          }
          case 402: {
            global::com.eltetor.eduproto.MsgSysLogout subBuilder = new global::com.eltetor.eduproto.MsgSysLogout();
            if (msgContentCase_ == MsgContentOneofCase.Logout) {
              subBuilder.MergeFrom(Logout);
            }
            input.ReadMessage(subBuilder);
            Logout = subBuilder;
            break;
          }
          case 482: {
            global::com.eltetor.eduproto.MsgSysNoticeSession subBuilder = new global::com.eltetor.eduproto.MsgSysNoticeSession();
            if (msgContentCase_ == MsgContentOneofCase.Session) {
              subBuilder.MergeFrom(Session);
            }
            input.ReadMessage(subBuilder);
            Session = subBuilder;
            break;
          }
          case 562: {
            global::com.eltetor.eduproto.MsgSysNoticeUpgrade subBuilder = new global::com.eltetor.eduproto.MsgSysNoticeUpgrade();
            if (msgContentCase_ == MsgContentOneofCase.Upgrade) {
              subBuilder.MergeFrom(Upgrade);
            }
            input.ReadMessage(subBuilder);
            Upgrade = subBuilder;
            break;
          }
          // Query, tag 80<<3|2 = 642, follows the same merge-then-assign steps as the other
          // payload cases.
          case 642: {
            global::com.eltetor.eduproto.MsgSysQuery subBuilder = new global::com.eltetor.eduproto.MsgSysQuery();
            if (msgContentCase_ == MsgContentOneofCase.Query) {
              subBuilder.MergeFrom(Query);
            }
            input.ReadMessage(subBuilder);
            Query = subBuilder;
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with no fields. Every instance equals every other, hashes to 1 and serializes to zero
  /// bytes, so only its presence as the Info payload of MSGSYS shows on the wire.
  /// </summary>
  public sealed class MsgSysInfo : pb::IMessage<MsgSysInfo> {
    private static readonly pb::MessageParser<MsgSysInfo> _parser = new pb::MessageParser<MsgSysInfo>(() => new MsgSysInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MsgSysInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the descriptor's message list, matching its place right after MSGSYS in the
      // type list registered by MsgsysReflection.
      get { return global::com.eltetor.eduproto.MsgsysReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysInfo() {
    }

    /// <summary>
    /// There is nothing to copy, so Clone yields a new empty instance that compares equal to the
    /// source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysInfo(MsgSysInfo other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysInfo Clone() {
      return new MsgSysInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MsgSysInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MsgSysInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing. The enclosing MSGSYS still emits tag 82 and a zero length prefix for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MsgSysInfo other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag in the input is skipped, so any bytes sent inside this payload are
            // consumed and lost.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Field-less like MsgSysInfo and coded the same way. Only its place under the Warn case, field
  /// 20, of MSGSYS tells it apart.
  /// </summary>
  public sealed class MsgSysWarn : pb::IMessage<MsgSysWarn> {
    private static readonly pb::MessageParser<MsgSysWarn> _parser = new pb::MessageParser<MsgSysWarn>(() => new MsgSysWarn());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MsgSysWarn> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the descriptor's message list.
      get { return global::com.eltetor.eduproto.MsgsysReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysWarn() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysWarn(MsgSysWarn other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysWarn Clone() {
      return new MsgSysWarn(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MsgSysWarn);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MsgSysWarn other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Empty body. MSGSYS writes tag bytes 162, 1 and a zero length prefix around it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MsgSysWarn other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any data inside a Warn payload is read past and dropped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Field-less message stored under the Error case, field 30, of MSGSYS. Its equality, hash and
  /// coding behave exactly like MsgSysInfo's.
  /// </summary>
  public sealed class MsgSysError : pb::IMessage<MsgSysError> {
    private static readonly pb::MessageParser<MsgSysError> _parser = new pb::MessageParser<MsgSysError>(() => new MsgSysError());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MsgSysError> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the descriptor's message list.
      get { return global::com.eltetor.eduproto.MsgsysReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysError() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysError(MsgSysError other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysError Clone() {
      return new MsgSysError(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MsgSysError);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MsgSysError other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Empty body. MSGSYS writes tag bytes 242, 1 and a zero length prefix around it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MsgSysError other) {
      if (other == null) {
        return;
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
        }
      }
    }

  }

  /// <summary>
  /// Field-less message stored under the Logout case, field 50, of MSGSYS. Every instance is equal,
  /// hashes to 1 and encodes to nothing.
  /// </summary>
  public sealed class MsgSysLogout : pb::IMessage<MsgSysLogout> {
    private static readonly pb::MessageParser<MsgSysLogout> _parser = new pb::MessageParser<MsgSysLogout>(() => new MsgSysLogout());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MsgSysLogout> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4: the descriptor declares MsgSysLogout before MsgSysPullHistory. These indices
      // follow declaration order, not the MSGSYS field numbers, where History is 40 and Logout is
      // 50.
      get { return global::com.eltetor.eduproto.MsgsysReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysLogout() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysLogout(MsgSysLogout other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysLogout Clone() {
      return new MsgSysLogout(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MsgSysLogout);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MsgSysLogout other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Serialized form is empty. MSGSYS adds tag bytes 146, 3 and a zero length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MsgSysLogout other) {
      if (other == null) {
        return;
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
        }
      }
    }

  }

  /// <summary>
  /// Carries a single PullHistoryType value in field 1. When that value is 0, the message encodes
  /// to zero bytes and is indistinguishable from a field-less one.
  /// </summary>
  public sealed class MsgSysPullHistory : pb::IMessage<MsgSysPullHistory> {
    private static readonly pb::MessageParser<MsgSysPullHistory> _parser = new pb::MessageParser<MsgSysPullHistory>(() => new MsgSysPullHistory());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MsgSysPullHistory> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the descriptor's message list.
      get { return global::com.eltetor.eduproto.MsgsysReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysPullHistory() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysPullHistory(MsgSysPullHistory other) : this() {
      // The enum is a value type, so this assignment is a full copy.
      type_ = other.type_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysPullHistory Clone() {
      return new MsgSysPullHistory(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written, so a receiver cannot tell a deliberate 0 from an
    /// absent field.
    /// </summary>
    private global::com.eltetor.eduproto.PullHistoryType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.PullHistoryType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MsgSysPullHistory);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MsgSysPullHistory other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An enum hashes as its underlying integer. For example, a Type cast from 2 gives 1 ^ 2 = 3,
      // while Type 0 leaves the hash at 1, the same as every field-less message here.
      if (Type != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 shifted left three bits, with varint wire type 0.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // For any value from 1 through 127, the total is 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MsgSysPullHistory other) {
      if (other == null) {
        return;
      }
      // A zero Type in the source counts as absent, so merging never resets this field to 0.
      if (other.Type != 0) {
        Type = other.Type;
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
            // Cast without a range check, and the last tag 8 in the stream wins.
            type_ = (global::com.eltetor.eduproto.PullHistoryType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two enum selectors, Type and Method (fields 1 and 2), and two text fields, Params (11)
  /// and Content (21). The strings are never null: they start empty and the setters reject null.
  /// </summary>
  public sealed class MsgSysQuery : pb::IMessage<MsgSysQuery> {
    private static readonly pb::MessageParser<MsgSysQuery> _parser = new pb::MessageParser<MsgSysQuery>(() => new MsgSysQuery());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MsgSysQuery> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the descriptor's message list.
      get { return global::com.eltetor.eduproto.MsgsysReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysQuery() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysQuery(MsgSysQuery other) : this() {
      // Strings are immutable, so copying the references already yields an independent copy.
      type_ = other.type_;
      method_ = other.method_;
      params_ = other.params_;
      content_ = other.content_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysQuery Clone() {
      return new MsgSysQuery(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::com.eltetor.eduproto.SysQueryType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.SysQueryType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "method" field.</summary>
    public const int MethodFieldNumber = 2;
    /// <summary>
    /// Zero default, which is omitted from the wire and from the hash, like Type.
    /// </summary>
    private global::com.eltetor.eduproto.SysQueryMethod method_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.SysQueryMethod Method {
      get { return method_; }
      set {
        method_ = value;
      }
    }

    /// <summary>Field number for the "params" field.</summary>
    public const int ParamsFieldNumber = 11;
    /// <summary>
    /// Starts as the empty string, so the property never returns null. Empty counts as unset and is
    /// not serialized.
    /// </summary>
    private string params_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Params {
      get { return params_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so callers clear the field by
        // passing an empty string.
        params_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 21;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MsgSysQuery);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MsgSysQuery other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Method != other.Method) return false;
      // String inequality compares by value, ordinal, not by reference.
      if (Params != other.Params) return false;
      if (Content != other.Content) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Method != 0) hash ^= Method.GetHashCode();
      // Empty strings are skipped, consistent with treating them as the default.
      if (Params.Length != 0) hash ^= Params.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Method != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Method);
      }
      if (Params.Length != 0) {
        // Params is field 11 with wire type 2: 11<<3|2 = 90, which fits in one byte.
        output.WriteRawTag(90);
        output.WriteString(Params);
      }
      if (Content.Length != 0) {
        // Content is field 21: 21<<3|2 = 170, written as 170 and then 1 because it exceeds 127.
        // This is why CalculateSize adds 2 for Content but 1 for Params.
        output.WriteRawTag(170, 1);
        output.WriteString(Content);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Method != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Method);
      }
      if (Params.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix. A
        // two-character ASCII Params therefore costs 1 + 1 + 2 = 4 bytes here.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Params);
      }
      if (Content.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MsgSysQuery other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Method != 0) {
        Method = other.Method;
      }
      // Empty strings in the source count as absent, so a merge cannot blank out a non-empty
      // Params or Content.
      if (other.Params.Length != 0) {
        Params = other.Params;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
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
            type_ = (global::com.eltetor.eduproto.SysQueryType) input.ReadEnum();
            break;
          }
          case 16: {
            method_ = (global::com.eltetor.eduproto.SysQueryMethod) input.ReadEnum();
            break;
          }
          case 90: {
            // Goes through the property setter, so its null check also applies to parsed values.
            Params = input.ReadString();
            break;
          }
          // 170 is Content's decoded tag value. The two raw bytes 170, 1 in WriteTo are its varint
          // form.
          case 170: {
            Content = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two strings, Reason and Session, a 64-bit Time and a 64-bit Id at field 254. As in the
  /// other classes, defaults (the empty string and 0) are omitted when writing and ignored when
  /// merging.
  /// </summary>
  public sealed class MsgSysNoticeSession : pb::IMessage<MsgSysNoticeSession> {
    private static readonly pb::MessageParser<MsgSysNoticeSession> _parser = new pb::MessageParser<MsgSysNoticeSession>(() => new MsgSysNoticeSession());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MsgSysNoticeSession> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the descriptor's message list.
      get { return global::com.eltetor.eduproto.MsgsysReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysNoticeSession() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysNoticeSession(MsgSysNoticeSession other) : this() {
      // Strings are shared by reference and the longs are copied by value, so the copy is
      // independent of the source.
      reason_ = other.reason_;
      session_ = other.session_;
      time_ = other.time_;
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgSysNoticeSession Clone() {
      return new MsgSysNoticeSession(this);
    }

    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 1;
    /// <summary>
    /// Never null: it starts empty and the setter rejects null.
    /// </summary>
    private string reason_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Reason {
      get { return reason_; }
      set {
        reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "session" field.</summary>
    public const int SessionFieldNumber = 2;
    private string session_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Session {
      get { return session_; }
      set {
        session_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 3;
    /// <summary>
    /// Plain long with default 0. No unit or range is enforced here.
    /// </summary>
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 254;
    /// <summary>
    /// Field number 254 is far above the others, so its tag needs two varint bytes.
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
      return Equals(other as MsgSysNoticeSession);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MsgSysNoticeSession other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Reason != other.Reason) return false;
      if (Session != other.Session) return false;
      if (Time != other.Time) return false;
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Reason.Length != 0) hash ^= Reason.GetHashCode();
      if (Session.Length != 0) hash ^= Session.GetHashCode();
      // 0L is the default and is left out of the hash, matching WriteTo, which does not emit it.
      if (Time != 0L) hash ^= Time.GetHashCode();
      if (Id != 0L) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Reason.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Reason);
      }
      if (Session.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Session);
      }
      if (Time != 0L) {
        output.WriteRawTag(24);
        // WriteInt64 uses a plain varint, not zigzag. A negative Time therefore takes ten bytes,
        // while a small positive value takes one or two.
        output.WriteInt64(Time);
      }
      if (Id != 0L) {
        // Id tag: 254<<3|0 = 2032, written as 240 (2032 & 127 = 112, plus 128) and then 15 (2032
        // >> 7).
        output.WriteRawTag(240, 15);
        output.WriteInt64(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Reason.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
      }
      if (Session.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Session);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (Id != 0L) {
        // Two bytes for the tag of field 254, plus 1 to 10 bytes for the varint value.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MsgSysNoticeSession other) {
      if (other == null) {
        return;
      }
      if (other.Reason.Length != 0) {
        Reason = other.Reason;
      }
      if (other.Session.Length != 0) {
        Session = other.Session;
      }
      // A zero Time or Id in the source counts as absent and does not overwrite the current value.
      if (other.Time != 0L) {
        Time = other.Time;
      }
      if (other.Id != 0L) {
        Id = other.Id;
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
          case 10: {
            Reason = input.ReadString();
            break;
          }
          case 18: {
            Session = input.ReadString();
            break;
          }
          case 24: {
            // A repeated tag 24 overwrites, so the last value wins.
            Time = input.ReadInt64();
            break;
          }
          // Decoded form of the two-byte tag 240, 15 that WriteTo writes for Id.
          case 2032: {
            Id = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
