/*
 * Defines two protobuf message classes for the Google.Protobuf C# runtime. XXEDUMSG is an envelope
 * holding a route type, user id, role, version, creation time, debug text, an optional CONTEXT and
 * a list of MSGCONTENT entries; MSGCONTENT holds seven lists of further message types. Each class
 * has a static Parser and Descriptor, a copying Clone, value equality, and wire methods.
 * CalculateSize and WriteTo serialise, MergeFrom(CodedInputStream) parses, and MergeFrom(other)
 * combines two in-memory messages. XXEDUMSG reads and writes each msg_content entry through
 * MSGCONTENT's parser and wire methods. Scalars at their default value are left off the wire, and
 * unrecognised tags are skipped and not kept.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

  #region Messages

  public sealed partial class XXEDUMSG : pb::IMessage<XXEDUMSG> {
    /// <summary>
    /// One parser is shared by all callers; its factory makes an empty XXEDUMSG, which Parser then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<XXEDUMSG> _parser = new pb::MessageParser<XXEDUMSG>(() => new XXEDUMSG());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<XXEDUMSG> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the descriptor held by
      // XinxiueduReflection. Reflection-based code such as ToString's JSON output reads field
      // names from it, so the index must match that descriptor's order.
      get { return global::com.eltetor.eduproto.XinxiueduReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Scalars and strings are copied directly, since strings are immutable. Context is cloned only
    /// when present, so null stays null. The msg_content list is cloned, so later adds or removes
    /// on either message's list don't reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public XXEDUMSG(XXEDUMSG other) : this() {
      routeType_ = other.routeType_;
      userid_ = other.userid_;
      role_ = other.role_;
      version_ = other.version_;
      whenCreated_ = other.whenCreated_;
      debugInfo_ = other.debugInfo_;
      Context = other.context_ != null ? other.Context.Clone() : null;
      msgContent_ = other.msgContent_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public XXEDUMSG Clone() {
      return new XXEDUMSG(this);
    }

    /// <summary>Field number for the "routeType" field.</summary>
    public const int RouteTypeFieldNumber = 1;
    /// <summary>
    /// Enum fields start at 0, the proto3 default, which is also the value that WriteTo and
    /// CalculateSize treat as absent.
    /// </summary>
    private global::com.eltetor.eduproto.MsgRouteType routeType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.MsgRouteType RouteType {
      get { return routeType_; }
      set {
        routeType_ = value;
      }
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 2;
    private long userid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    /// <summary>Field number for the "role" field.</summary>
    public const int RoleFieldNumber = 3;
    private global::com.eltetor.eduproto.ROLE role_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.ROLE Role {
      get { return role_; }
      set {
        role_ = value;
      }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 11;
    /// <summary>
    /// Strings start empty rather than null. The setter's CheckNotNull throws ArgumentNullException
    /// on null, so the Version.Length checks elsewhere never meet a null.
    /// </summary>
    private string version_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Version {
      get { return version_; }
      set {
        version_ = pb::ProtoPreconditions.CheckNotNull<string>(value, "value");
      }
    }

    /// <summary>Field number for the "when_created" field.</summary>
    public const int WhenCreatedFieldNumber = 12;
    private long whenCreated_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long WhenCreated {
      get { return whenCreated_; }
      set {
        whenCreated_ = value;
      }
    }

    /// <summary>Field number for the "debugInfo" field.</summary>
    public const int DebugInfoFieldNumber = 13;
    private string debugInfo_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DebugInfo {
      get { return debugInfo_; }
      set {
        debugInfo_ = pb::ProtoPreconditions.CheckNotNull<string>(value, "value");
      }
    }

    /// <summary>Field number for the "context" field.</summary>
    public const int ContextFieldNumber = 20;
    /// <summary>
    /// Null means the field is absent and nothing is written for it. An empty but non-null CONTEXT
    /// is still written, as tag 162, 1 followed by length 0.
    /// </summary>
    private global::com.eltetor.eduproto.CONTEXT context_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::com.eltetor.eduproto.CONTEXT Context {
      get { return context_; }
      set {
        context_ = value;
      }
    }

    /// <summary>Field number for the "msg_content" field.</summary>
    public const int MsgContentFieldNumber = 21;
    /// <summary>
    /// Codec for the repeated msg_content field. 170 is the wire tag (21 &lt;&lt; 3) | 2, meaning
    /// field 21 with the length-delimited wire type. It must agree with case 170 in
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGCONTENT> _repeated_msgContent_codec
        = pb::FieldCodec.ForMessage(170, global::com.eltetor.eduproto.MSGCONTENT.Parser);
    /// <summary>
    /// The field is readonly and has no setter, so callers change the list in place; the copy
    /// constructor fills it with a clone.
    /// </summary>
    private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGCONTENT> msgContent_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGCONTENT>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::com.eltetor.eduproto.MSGCONTENT> MsgContent {
      get { return msgContent_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as XXEDUMSG);
    }

    /// <summary>
    /// Compares every field in turn: strings by value, and Context via object.Equals, so two null
    /// contexts are equal while one null is not. msg_content is compared element by element in
    /// order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(XXEDUMSG other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RouteType != other.RouteType) return false;
      if (Userid != other.Userid) return false;
      if (Role != other.Role) return false;
      if (Version != other.Version) return false;
      if (WhenCreated != other.WhenCreated) return false;
      if (DebugInfo != other.DebugInfo) return false;
      if (!object.Equals(Context, other.Context)) return false;
      if(!msgContent_.Equals(other.msgContent_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of non-default fields onto a seed of 1. Skipping defaults gives a
      // never-set field and a field set to its default the same hash, as Equals treats them alike.
      // The list hash is always mixed in.
      int hash = 1;
      if (RouteType != 0) hash ^= RouteType.GetHashCode();
      if (Userid != 0L) hash ^= Userid.GetHashCode();
      if (Role != 0) hash ^= Role.GetHashCode();
      if (Version.Length != 0) hash ^= Version.GetHashCode();
      if (WhenCreated != 0L) hash ^= WhenCreated.GetHashCode();
      if (DebugInfo.Length != 0) hash ^= DebugInfo.GetHashCode();
      if (context_ != null) hash ^= Context.GetHashCode();
      hash ^= msgContent_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in field-number order, each after its precomputed tag. For example, Userid
    /// = 300 emits tag 16 ((2 &lt;&lt; 3) | 0), then the varint bytes 0xAC 0x02.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RouteType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RouteType);
      }
      if (Userid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Userid);
      }
      if (Role != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Role);
      }
      if (Version.Length != 0) {
        // Tag 90 is (11 << 3) | 2; strings are length-delimited. Fields 12 and 13 give 96 (varint)
        // and 106 (length-delimited) the same way.
        output.WriteRawTag(90);
        output.WriteString(Version);
      }
      if (WhenCreated != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(WhenCreated);
      }
      if (DebugInfo.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(DebugInfo);
      }
      if (context_ != null) {
        // Field 20 gives tag (20 << 3) | 2 = 162. That is above 127, so its varint takes two
        // bytes: (162 & 0x7F) | 0x80 = 162, then 162 >> 7 = 1.
        output.WriteRawTag(162, 1);
        output.WriteMessage(Context);
      }
      // Each entry is written as tag 170, its length, then its bytes; an empty list writes
      // nothing.
      msgContent_.WriteTo(output, _repeated_msgContent_codec);
    }

    /// <summary>
    /// Mirrors WriteTo condition by condition. The total must equal the bytes WriteTo emits,
    /// because an enclosing message uses it as the length prefix. Each tag adds 1 byte for fields 1
    /// to 13 and 2 bytes for field 20; for example, Userid = 300 adds 1 + 2 = 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RouteType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RouteType);
      }
      if (Userid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Userid);
      }
      if (Role != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Role);
      }
      if (Version.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
      }
      if (WhenCreated != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WhenCreated);
      }
      if (DebugInfo.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DebugInfo);
      }
      if (context_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Context);
      }
      size += msgContent_.CalculateSize(_repeated_msgContent_codec);
      return size;
    }

    /// <summary>
    /// A null other is ignored. Only other's non-default scalars overwrite this message's values,
    /// so merging can never reset a field to 0 or empty. Context is merged recursively into the
    /// existing or a new instance, and msg_content entries are appended, keeping duplicates.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(XXEDUMSG other) {
      if (other == null) {
        return;
      }
      if (other.RouteType != 0) {
        RouteType = other.RouteType;
      }
      if (other.Userid != 0L) {
        Userid = other.Userid;
      }
      if (other.Role != 0) {
        Role = other.Role;
      }
      if (other.Version.Length != 0) {
        Version = other.Version;
      }
      if (other.WhenCreated != 0L) {
        WhenCreated = other.WhenCreated;
      }
      if (other.DebugInfo.Length != 0) {
        DebugInfo = other.DebugInfo;
      }
      if (other.context_ != null) {
        if (context_ == null) {
          context_ = new global::com.eltetor.eduproto.CONTEXT();
        }
        Context.MergeFrom(other.Context);
      }
      msgContent_.Add(other.msgContent_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, at the end of the input or of an enclosing
    /// length-limited message. Each case matches the full tag, field number and wire type together,
    /// so a known field arriving with another wire type falls to the default case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are consumed and dropped, so re-serialising a parsed message loses
            // them.
            input.SkipLastField();
            break;
          case 8: {
            // The raw int is cast straight into the enum, so values with no named member are kept
            // as they are.
            routeType_ = (global::com.eltetor.eduproto.MsgRouteType) input.ReadEnum();
            break;
          }
          case 16: {
            Userid = input.ReadInt64();
            break;
          }
          case 24: {
            role_ = (global::com.eltetor.eduproto.ROLE) input.ReadEnum();
            break;
          }
          case 90: {
            Version = input.ReadString();
            break;
          }
          case 96: {
            WhenCreated = input.ReadInt64();
            break;
          }
          case 106: {
            DebugInfo = input.ReadString();
            break;
          }
          // Repeated occurrences of field 20 merge into one CONTEXT instead of replacing it; the
          // instance is created on first sight.
          case 162: {
            if (context_ == null) {
              context_ = new global::com.eltetor.eduproto.CONTEXT();
            }
            input.ReadMessage(context_);
            break;
          }
          case 170: {
            // AddEntriesFrom parses the entry and appends it, so entries build up in wire order
            // across every occurrence of tag 170.
            msgContent_.AddEntriesFrom(input, _repeated_msgContent_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class MSGCONTENT : pb::IMessage<MSGCONTENT> {
    /// <summary>
    /// Shared parser for MSGCONTENT. XXEDUMSG's msg_content codec uses it to parse each nested
    /// entry.
    /// </summary>
    private static readonly pb::MessageParser<MSGCONTENT> _parser = new pb::MessageParser<MSGCONTENT>(() => new MSGCONTENT());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MSGCONTENT> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 ties this class to the second message type in the same descriptor.
      get { return global::com.eltetor.eduproto.XinxiueduReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Every field is a repeated message list, so copying clones each of the seven lists and
    /// nothing else.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGCONTENT(MSGCONTENT other) : this() {
      msgSys_ = other.msgSys_.Clone();
      msgAck_ = other.msgAck_.Clone();
      msgConfig_ = other.msgConfig_.Clone();
      msgEvent_ = other.msgEvent_.Clone();
      msgBullet_ = other.msgBullet_.Clone();
      msgUnderstand_ = other.msgUnderstand_.Clone();
      msgComment_ = other.msgComment_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MSGCONTENT Clone() {
      return new MSGCONTENT(this);
    }

    /// <summary>Field number for the "msg_sys" field.</summary>
    public const int MsgSysFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2. Fields 2, 3, 11 and 21 follow the same rule to give 18, 26, 90
    /// and 170.
    /// </summary>
    private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGSYS> _repeated_msgSys_codec
        = pb::FieldCodec.ForMessage(10, global::com.eltetor.eduproto.MSGSYS.Parser);
    private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGSYS> msgSys_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGSYS>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::com.eltetor.eduproto.MSGSYS> MsgSys {
      get { return msgSys_; }
    }

    /// <summary>Field number for the "msg_ack" field.</summary>
    public const int MsgAckFieldNumber = 2;
    private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGACK> _repeated_msgAck_codec
        = pb::FieldCodec.ForMessage(18, global::com.eltetor.eduproto.MSGACK.Parser);
    private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGACK> msgAck_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGACK>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::com.eltetor.eduproto.MSGACK> MsgAck {
      get { return msgAck_; }
    }

    /// <summary>Field number for the "msg_config" field.</summary>
    public const int MsgConfigFieldNumber = 3;
    private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGCONFIG> _repeated_msgConfig_codec
        = pb::FieldCodec.ForMessage(26, global::com.eltetor.eduproto.MSGCONFIG.Parser);
    private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGCONFIG> msgConfig_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGCONFIG>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::com.eltetor.eduproto.MSGCONFIG> MsgConfig {
      get { return msgConfig_; }
    }

    /// <summary>Field number for the "msg_event" field.</summary>
    public const int MsgEventFieldNumber = 11;
    private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGEVENT> _repeated_msgEvent_codec
        = pb::FieldCodec.ForMessage(90, global::com.eltetor.eduproto.MSGEVENT.Parser);
    private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGEVENT> msgEvent_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGEVENT>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::com.eltetor.eduproto.MSGEVENT> MsgEvent {
      get { return msgEvent_; }
    }

    /// <summary>Field number for the "msg_bullet" field.</summary>
    public const int MsgBulletFieldNumber = 21;
    private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGBULLET> _repeated_msgBullet_codec
        = pb::FieldCodec.ForMessage(170, global::com.eltetor.eduproto.MSGBULLET.Parser);
    private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGBULLET> msgBullet_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGBULLET>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::com.eltetor.eduproto.MSGBULLET> MsgBullet {
      get { return msgBullet_; }
    }

    /// <summary>Field number for the "msg_understand" field.</summary>
    public const int MsgUnderstandFieldNumber = 31;
    /// <summary>
    /// Field 31 gives tag (31 &lt;&lt; 3) | 2 = 250, and field 41 below gives 330. Both exceed 127,
    /// so each takes two varint bytes on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGUNDERSTAND> _repeated_msgUnderstand_codec
        = pb::FieldCodec.ForMessage(250, global::com.eltetor.eduproto.MSGUNDERSTAND.Parser);
    private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGUNDERSTAND> msgUnderstand_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGUNDERSTAND>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::com.eltetor.eduproto.MSGUNDERSTAND> MsgUnderstand {
      get { return msgUnderstand_; }
    }

    /// <summary>Field number for the "msg_comment" field.</summary>
    public const int MsgCommentFieldNumber = 41;
    private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGCOMMENT> _repeated_msgComment_codec
        = pb::FieldCodec.ForMessage(330, global::com.eltetor.eduproto.MSGCOMMENT.Parser);
    private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGCOMMENT> msgComment_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGCOMMENT>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::com.eltetor.eduproto.MSGCOMMENT> MsgComment {
      get { return msgComment_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MSGCONTENT);
    }

    /// <summary>
    /// Lists are compared in declaration order and element by element. The same entries in a
    /// different order make the two messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MSGCONTENT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!msgSys_.Equals(other.msgSys_)) return false;
      if(!msgAck_.Equals(other.msgAck_)) return false;
      if(!msgConfig_.Equals(other.msgConfig_)) return false;
      if(!msgEvent_.Equals(other.msgEvent_)) return false;
      if(!msgBullet_.Equals(other.msgBullet_)) return false;
      if(!msgUnderstand_.Equals(other.msgUnderstand_)) return false;
      if(!msgComment_.Equals(other.msgComment_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Every list hash is mixed in unconditionally, as a list has no null or default state here.
      int hash = 1;
      hash ^= msgSys_.GetHashCode();
      hash ^= msgAck_.GetHashCode();
      hash ^= msgConfig_.GetHashCode();
      hash ^= msgEvent_.GetHashCode();
      hash ^= msgBullet_.GetHashCode();
      hash ^= msgUnderstand_.GetHashCode();
      hash ^= msgComment_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Empty lists write nothing, so a MSGCONTENT with all lists empty serialises to zero bytes.
    /// Inside XXEDUMSG it still appears as tag 170 with length 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      msgSys_.WriteTo(output, _repeated_msgSys_codec);
      msgAck_.WriteTo(output, _repeated_msgAck_codec);
      msgConfig_.WriteTo(output, _repeated_msgConfig_codec);
      msgEvent_.WriteTo(output, _repeated_msgEvent_codec);
      msgBullet_.WriteTo(output, _repeated_msgBullet_codec);
      msgUnderstand_.WriteTo(output, _repeated_msgUnderstand_codec);
      msgComment_.WriteTo(output, _repeated_msgComment_codec);
    }

    /// <summary>
    /// Sums the same seven codecs in the same order as WriteTo, so the two always agree on length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += msgSys_.CalculateSize(_repeated_msgSys_codec);
      size += msgAck_.CalculateSize(_repeated_msgAck_codec);
      size += msgConfig_.CalculateSize(_repeated_msgConfig_codec);
      size += msgEvent_.CalculateSize(_repeated_msgEvent_codec);
      size += msgBullet_.CalculateSize(_repeated_msgBullet_codec);
      size += msgUnderstand_.CalculateSize(_repeated_msgUnderstand_codec);
      size += msgComment_.CalculateSize(_repeated_msgComment_codec);
      return size;
    }

    /// <summary>
    /// Appends other's entries to each list; nothing is replaced or deduplicated. A null other is
    /// ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MSGCONTENT other) {
      if (other == null) {
        return;
      }
      msgSys_.Add(other.msgSys_);
      msgAck_.Add(other.msgAck_);
      msgConfig_.Add(other.msgConfig_);
      msgEvent_.Add(other.msgEvent_);
      msgBullet_.Add(other.msgBullet_);
      msgUnderstand_.Add(other.msgUnderstand_);
      msgComment_.Add(other.msgComment_);
    }

    /// <summary>
    /// The switch compares decoded tag values, so 250 and 330 match even though each arrives as two
    /// bytes. When this message is nested, reading stops at 0 once its length limit is reached.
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
            msgSys_.AddEntriesFrom(input, _repeated_msgSys_codec);
            break;
          }
          case 18: {
            msgAck_.AddEntriesFrom(input, _repeated_msgAck_codec);
            break;
          }
          case 26: {
            msgConfig_.AddEntriesFrom(input, _repeated_msgConfig_codec);
            break;
          }
          case 90: {
            msgEvent_.AddEntriesFrom(input, _repeated_msgEvent_codec);
            break;
          }
          case 170: {
            msgBullet_.AddEntriesFrom(input, _repeated_msgBullet_codec);
            break;
          }
          case 250: {
            msgUnderstand_.AddEntriesFrom(input, _repeated_msgUnderstand_codec);
            break;
          }
          case 330: {
            msgComment_.AddEntriesFrom(input, _repeated_msgComment_codec);
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
