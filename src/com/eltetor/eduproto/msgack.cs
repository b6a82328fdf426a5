/*
 * Defines MSGACK, a message with an enum type, an int subtype and two independent oneof groups:
 * msgContent, holding a MsgSysNoticeSession, and ackContent, holding a MsgAckSysNoticeSession.
 * Alongside it are the fieldless MsgAckSysNoticeSession type and MsgackReflection, which holds the
 * descriptor. Each oneof keeps its value in one object field paired with a case enum. The typed
 * getters return null unless the case matches, and assigning null resets the case to None. WriteTo
 * emits a oneof member whenever its case is set, even if the nested message is empty. The stream
 * reader merges a repeated occurrence into a fresh copy of the current value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

  /// <summary>Holder for reflection information generated from msgack.proto</summary>
  public static class MsgackReflection {

    #region Descriptor
    /// <summary>File descriptor for msgack.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once in the static constructor, before any Descriptor getter can read it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static MsgackReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgxtc2dhY2sucHJvdG8SCGVkdXByb3RvGgxjb21tb24ucHJvdG8aDG1zZ3N5",
            "cy5wcm90byLAAQoGTVNHQUNLEh8KBHR5cGUYASABKA4yES5lZHVwcm90by5N",
            "c2dUeXBlEg8KB3N1YlR5cGUYAiABKAUSMAoHc2Vzc2lvbhgKIAEoCzIdLmVk",
            "dXByb3RvLk1zZ1N5c05vdGljZVNlc3Npb25IABI2CgphY2tTZXNzaW9uGG4g",
            "ASgLMiAuZWR1cHJvdG8uTXNnQWNrU3lzTm90aWNlU2Vzc2lvbkgBQgwKCm1z",
            "Z0NvbnRlbnRCDAoKYWNrQ29udGVudCIYChZNc2dBY2tTeXNOb3RpY2VTZXNz",
            "aW9uQjwKFWNvbS5jaWlpZGF0YS5lZHVwcm90b0ILeHhFZHVNc2dBY2uqAhVj",
            "b20uY2lpaWRhdGEuZWR1cHJvdG9QAFABYgZwcm90bzM="));
      // Depends on both the CommonReflection and MsgsysReflection descriptors, and reading them
      // here initializes those classes first. The second string array names the two oneofs in
      // declaration order. MessageTypes index 0 is MSGACK and index 1 is MsgAckSysNoticeSession.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::com.eltetor.eduproto.CommonReflection.Descriptor, global::com.eltetor.eduproto.MsgsysReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MSGACK), global::com.eltetor.eduproto.MSGACK.Parser, new[]{ "Type", "SubType", "Session", "AckSession" }, new[]{ "MsgContent", "AckContent" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MsgAckSysNoticeSession), global::com.eltetor.eduproto.MsgAckSysNoticeSession.Parser, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 这是MSGACK
  /// </summary>
  public sealed class MSGACK : pb::IMessage<MSGACK> {
    private static readonly pb::MessageParser<MSGACK> _parser = new pb::MessageParser<MSGACK>(() => new MSGACK());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSGACK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.eltetor.eduproto.MsgackReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGACK() {
    }

    /// <summary>
    /// Copies the scalars, then clones only the oneof member that is active. If a case is None, the
    /// new message's group stays None.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGACK(MSGACK other) : this() {
      type_ = other.type_;
      subType_ = other.subType_;
      switch (other.MsgContentCase) {
        case MsgContentOneofCase.Session:
          Session = other.Session.Clone();
          break;
      }
      switch (other.AckContentCase) {
        case AckContentOneofCase.AckSession:
          AckSession = other.AckSession.Clone();
          break;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGACK Clone() {
      return new MSGACK(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::com.eltetor.eduproto.MsgType type_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "subType" field.</summary>
    public const int SubTypeFieldNumber = 2;
    private int subType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SubType {
      get { return subType_; }
      set {
        subType_ = value;
      }
    }

    /// <summary>Field number for the "session" field.</summary>
    public const int SessionFieldNumber = 10;
    /// <summary>
    /// The getter casts the shared msgContent_ slot only when the case is Session, and otherwise
    /// returns null. Setting a value switches the case to Session; setting null clears the group to
    /// None.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgSysNoticeSession Session {
      get { return msgContentCase_ == MsgContentOneofCase.Session ? (global::com.eltetor.eduproto.MsgSysNoticeSession) msgContent_ : null; }
      set {
        msgContent_ = value;
        msgContentCase_ = value == null ? MsgContentOneofCase.None : MsgContentOneofCase.Session;
      }
    }

    /// <summary>Field number for the "ackSession" field.</summary>
    public const int AckSessionFieldNumber = 110;
    /// <summary>
    /// Field number 110 is large enough that its tag needs two bytes on the wire. This group is
    /// independent of msgContent, so both can be set at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgAckSysNoticeSession AckSession {
      get { return ackContentCase_ == AckContentOneofCase.AckSession ? (global::com.eltetor.eduproto.MsgAckSysNoticeSession) ackContent_ : null; }
      set {
        ackContent_ = value;
        ackContentCase_ = value == null ? AckContentOneofCase.None : AckContentOneofCase.AckSession;
      }
    }

    /// <summary>
    /// Untyped slot shared by every member of the msgContent oneof. It is only meaningful together
    /// with msgContentCase_, which records what it holds.
    /// </summary>
    private object msgContent_;
    /// <summary>Enum of possible cases for the "msgContent" oneof.</summary>
    public enum MsgContentOneofCase {
      None = 0,
      /// <summary>
      /// Case values equal the field numbers: Session is field 10.
      /// </summary>
      Session = 10,
    }
    private MsgContentOneofCase msgContentCase_ = MsgContentOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgContentOneofCase MsgContentCase {
      get { return msgContentCase_; }
    }

    /// <summary>
    /// Resets both the case and the slot, so the Session getter returns null and WriteTo skips
    /// field 10.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMsgContent() {
      msgContentCase_ = MsgContentOneofCase.None;
      msgContent_ = null;
    }
    private object ackContent_;
    /// <summary>Enum of possible cases for the "ackContent" oneof.</summary>
    public enum AckContentOneofCase {
      None = 0,
      /// <summary>
      /// AckSession matches field number 110.
      /// </summary>
      AckSession = 110,
    }
    private AckContentOneofCase ackContentCase_ = AckContentOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AckContentOneofCase AckContentCase {
      get { return ackContentCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAckContent() {
      ackContentCase_ = AckContentOneofCase.None;
      ackContent_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSGACK);
    }

    /// <summary>
    /// Session and AckSession are compared through object.Equals, and each getter yields null when
    /// its case is inactive. The case enums are then compared as well, so two messages with neither
    /// oneof set are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSGACK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (SubType != other.SubType) return false;
      if (!object.Equals(Session, other.Session)) return false;
      if (!object.Equals(AckSession, other.AckSession)) return false;
      if (MsgContentCase != other.MsgContentCase) return false;
      if (AckContentCase != other.AckContentCase) return false;
      return true;
    }

    /// <summary>
    /// Besides the active members, XORs in the raw case values. For example, an otherwise default
    /// message with only Session set mixes 10 into the hash along with Session's own hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (SubType != 0) hash ^= SubType.GetHashCode();
      if (msgContentCase_ == MsgContentOneofCase.Session) hash ^= Session.GetHashCode();
      if (ackContentCase_ == AckContentOneofCase.AckSession) hash ^= AckSession.GetHashCode();
      hash ^= (int) msgContentCase_;
      hash ^= (int) ackContentCase_;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 82 is field 10 shifted left three bits, ORed with wire type 2. Field 110 gives tag 882,
    /// written as the varint bytes 242 and 6. The oneof members are written whenever their case is
    /// set, even if the nested message has no non-default fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (SubType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SubType);
      }
      if (msgContentCase_ == MsgContentOneofCase.Session) {
        output.WriteRawTag(82);
        output.WriteMessage(Session);
      }
      if (ackContentCase_ == AckContentOneofCase.AckSession) {
        output.WriteRawTag(242, 6);
        output.WriteMessage(AckSession);
      }
    }

    /// <summary>
    /// The ackSession term adds 2, not 1, because its tag 882 encodes as two varint bytes. Keeping
    /// this in step with WriteTo keeps enclosing length prefixes correct.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (SubType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubType);
      }
      if (msgContentCase_ == MsgContentOneofCase.Session) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Session);
      }
      if (ackContentCase_ == AckContentOneofCase.AckSession) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AckSession);
      }
      return size;
    }

    /// <summary>
    /// The active oneof member is assigned by reference, not merged or cloned. Afterward this
    /// message and other hold the same Session or AckSession instance. A group whose case is None
    /// in other leaves this message's group untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSGACK other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.SubType != 0) {
        SubType = other.SubType;
      }
      switch (other.MsgContentCase) {
        case MsgContentOneofCase.Session:
          Session = other.Session;
          break;
      }
      switch (other.AckContentCase) {
        case AckContentOneofCase.AckSession:
          AckSession = other.AckSession;
          break;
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
            // Writes the backing field directly and casts any integer to MsgType, keeping numbers
            // outside the declared members.
            type_ = (global::com.eltetor.eduproto.MsgType) input.ReadEnum();
            break;
          }
          case 16: {
            SubType = input.ReadInt32();
            break;
          }
          // Builds a new Session, first merging in the current one if Session is already active,
          // then reads the wire bytes into it and stores it in the slot. A repeated field 10
          // therefore merges rather than overwrites, and the previous Session object is left
          // unmodified.
          case 82: {
            global::com.eltetor.eduproto.MsgSysNoticeSession subBuilder = new global::com.eltetor.eduproto.MsgSysNoticeSession();
            if (msgContentCase_ == MsgContentOneofCase.Session) {
              subBuilder.MergeFrom(Session);
            }
            input.ReadMessage(subBuilder);
            Session = subBuilder;
            break;
          }
          // Tag 882 is field 110 with wire type 2, the value WriteTo emits as bytes 242 and 6. The
          // same fresh-copy merge as Session applies.
          case 882: {
            global::com.eltetor.eduproto.MsgAckSysNoticeSession subBuilder = new global::com.eltetor.eduproto.MsgAckSysNoticeSession();
            if (ackContentCase_ == AckContentOneofCase.AckSession) {
              subBuilder.MergeFrom(AckSession);
            }
            input.ReadMessage(subBuilder);
            AckSession = subBuilder;
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// MSGACK包中用到各种消息
  /// </summary>
  public sealed class MsgAckSysNoticeSession : pb::IMessage<MsgAckSysNoticeSession> {
    /// <summary>
    /// This type has no fields. Every instance equals every other non-null instance, hashes to 1,
    /// serializes to zero bytes, and parsing skips every field in its input.
    /// </summary>
    private static readonly pb::MessageParser<MsgAckSysNoticeSession> _parser = new pb::MessageParser<MsgAckSysNoticeSession>(() => new MsgAckSysNoticeSession());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MsgAckSysNoticeSession> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::com.eltetor.eduproto.MsgackReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgAckSysNoticeSession() {
    }

    /// <summary>
    /// Nothing to copy, so the copy constructor and Clone only produce a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgAckSysNoticeSession(MsgAckSysNoticeSession other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MsgAckSysNoticeSession Clone() {
      return new MsgAckSysNoticeSession(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MsgAckSysNoticeSession);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MsgAckSysNoticeSession other) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MsgAckSysNoticeSession other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag falls to the default branch and is skipped, so any content sent for this message
    /// is read past and discarded.
    /// </summary>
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

  #endregion


  #region Designer generated code

  #endregion
}

#endregion Designer generated code
