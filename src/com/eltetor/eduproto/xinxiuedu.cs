#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

/// <summary>
/// Holds the file descriptor for the XXEDUMSG envelope and MSGCONTENT. The first access also builds
/// all eight dependency descriptors through their own Descriptor properties.
/// </summary>
public static class XinxiueduReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  static XinxiueduReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Cg94aW54aXVlZHUucHJvdG8SCGVkdXByb3RvGgxjb21tb24ucHJvdG8aDG1z",
          "Z3N5cy5wcm90bxoMbXNnYWNrLnByb3RvGg9tc2djb25maWcucHJvdG8aDm1z",
          "Z2V2ZW50LnByb3RvGg9tc2didWxsZXQucHJvdG8aE21zZ3VuZGVyc3RhbmQu",
          "cHJvdG8aEG1zZ2NvbW1lbnQucHJvdG8i6gEKCFhYRURVTVNHEikKCXJvdXRl",
          "VHlwZRgBIAEoDjIWLmVkdXByb3RvLk1zZ1JvdXRlVHlwZRIOCgZ1c2VyaWQY",
          "AiABKAMSHAoEcm9sZRgDIAEoDjIOLmVkdXByb3RvLlJPTEUSDwoHdmVyc2lv",
          "bhgLIAEoCRITCgt3aGVuQ3JlYXRlZBgMIAEoAxIRCglkZWJ1Z0luZm8YDSAB",
          "KAkSIgoHY29udGV4dBgUIAEoCzIRLmVkdXByb3RvLkNPTlRFWFQSKAoKbXNn",
          "Q29udGVudBgVIAMoCzIULmVkdXByb3RvLk1TR0NPTlRFTlQioAIKCk1TR0NP",
          "TlRFTlQSIAoGbXNnU3lzGAEgAygLMhAuZWR1cHJvdG8uTVNHU1lTEiAKBm1z",
          "Z0FjaxgCIAMoCzIQLmVkdXByb3RvLk1TR0FDSxImCgltc2dDb25maWcYAyAD",
          "KAsyEy5lZHVwcm90by5NU0dDT05GSUcSJAoIbXNnRXZlbnQYCyADKAsyEi5l",
          "ZHVwcm90by5NU0dFVkVOVBImCgltc2dCdWxsZXQYFSADKAsyEy5lZHVwcm90",
          "by5NU0dCVUxMRVQSLgoNbXNnVW5kZXJzdGFuZBgfIAMoCzIXLmVkdXByb3Rv",
          "Lk1TR1VOREVSU1RBTkQSKAoKbXNnQ29tbWVudBgpIAMoCzIULmVkdXByb3Rv",
          "Lk1TR0NPTU1FTlRCOQoVY29tLmNpaWlkYXRhLmVkdXByb3RvQgh4eEVkdU1z",
          "Z6oCFWNvbS5jaWlpZGF0YS5lZHVwcm90b1AAUAFQAlADUARQBVAGUAdiBnBy",
          "b3RvMw=="));
    // Types referenced by the embedded descriptor are resolved against these dependencies. No
    // enums are declared here, hence the null. Entry order fixes the MessageTypes index: XXEDUMSG
    // is 0 and MSGCONTENT is 1.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::com.eltetor.eduproto.CommonReflection.Descriptor, global::com.eltetor.eduproto.MsgsysReflection.Descriptor, global::com.eltetor.eduproto.MsgackReflection.Descriptor, global::com.eltetor.eduproto.MsgconfigReflection.Descriptor, global::com.eltetor.eduproto.MsgeventReflection.Descriptor, global::com.eltetor.eduproto.MsgbulletReflection.Descriptor, global::com.eltetor.eduproto.MsgunderstandReflection.Descriptor, global::com.eltetor.eduproto.MsgcommentReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.XXEDUMSG), global::com.eltetor.eduproto.XXEDUMSG.Parser, new[]{ "RouteType", "Userid", "Role", "Version", "WhenCreated", "DebugInfo", "Context", "MsgContent" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MSGCONTENT), global::com.eltetor.eduproto.MSGCONTENT.Parser, new[]{ "MsgSys", "MsgAck", "MsgConfig", "MsgEvent", "MsgBullet", "MsgUnderstand", "MsgComment" }, null, null, null)
        }));
  }
  #endregion

}

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class XXEDUMSG : pb::IMessage<XXEDUMSG> {
  /// <summary>
  /// Envelope for one transmission. It carries routing, the sender's id and role, a version string,
  /// a creation value, debug text, an optional CONTEXT and a list of MSGCONTENT payloads.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<XXEDUMSG> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::com.eltetor.eduproto.XinxiueduReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public XXEDUMSG() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public XXEDUMSG(XXEDUMSG other) : this() {
    // Value fields and immutable strings are copied directly. Context and the content list are
    // cloned, so the copy can be changed without touching the source.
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
  private string version_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Version {
    get { return version_; }
    set {
      // Null throws ArgumentNullException. Use an empty string for no version.
      version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "whenCreated" field.</summary>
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
      // Null throws ArgumentNullException, as with Version.
      debugInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "context" field.</summary>
  public const int ContextFieldNumber = 20;
  /// <summary>
  /// Null means the context is absent.
  /// </summary>
  private global::com.eltetor.eduproto.CONTEXT context_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::com.eltetor.eduproto.CONTEXT Context {
    get { return context_; }
    set {
      context_ = value;
    }
  }

  /// <summary>Field number for the "msgContent" field.</summary>
  public const int MsgContentFieldNumber = 21;
  /// <summary>
  /// Tag 170 is field 21 &lt;&lt; 3 | 2. As a varint it takes two bytes: 170 (low seven bits 42,
  /// plus the continuation bit 128), then 1.
  /// </summary>
  private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGCONTENT> _repeated_msgContent_codec
      = pb::FieldCodec.ForMessage(170, global::com.eltetor.eduproto.MSGCONTENT.Parser);
  /// <summary>
  /// Readonly and never null. Callers fill or clear the list in place, and an empty list is valid.
  /// </summary>
  private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGCONTENT> msgContent_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGCONTENT>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::com.eltetor.eduproto.MSGCONTENT> MsgContent {
    get { return msgContent_; }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class MSGCONTENT : pb::IMessage<MSGCONTENT> {
  /// <summary>
  /// Payload container with one list per message kind. Nothing here limits a content to a single
  /// kind: several lists may be filled at once, or none.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<MSGCONTENT> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::com.eltetor.eduproto.XinxiueduReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSGCONTENT() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSGCONTENT(MSGCONTENT other) : this() {
    // Every list is cloned, so the copy's lists are independent of the source's.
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

  /// <summary>Field number for the "msgSys" field.</summary>
  public const int MsgSysFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 &lt;&lt; 3 | 2.
  /// </summary>
  private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGSYS> _repeated_msgSys_codec
      = pb::FieldCodec.ForMessage(10, global::com.eltetor.eduproto.MSGSYS.Parser);
  private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGSYS> msgSys_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGSYS>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::com.eltetor.eduproto.MSGSYS> MsgSys {
    get { return msgSys_; }
  }

  /// <summary>Field number for the "msgAck" field.</summary>
  public const int MsgAckFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 &lt;&lt; 3 | 2.
  /// </summary>
  private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGACK> _repeated_msgAck_codec
      = pb::FieldCodec.ForMessage(18, global::com.eltetor.eduproto.MSGACK.Parser);
  private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGACK> msgAck_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGACK>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::com.eltetor.eduproto.MSGACK> MsgAck {
    get { return msgAck_; }
  }

  /// <summary>Field number for the "msgConfig" field.</summary>
  public const int MsgConfigFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3 &lt;&lt; 3 | 2.
  /// </summary>
  private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGCONFIG> _repeated_msgConfig_codec
      = pb::FieldCodec.ForMessage(26, global::com.eltetor.eduproto.MSGCONFIG.Parser);
  private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGCONFIG> msgConfig_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGCONFIG>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::com.eltetor.eduproto.MSGCONFIG> MsgConfig {
    get { return msgConfig_; }
  }

  /// <summary>Field number for the "msgEvent" field.</summary>
  public const int MsgEventFieldNumber = 11;
  /// <summary>
  /// Tag 90 is field 11 &lt;&lt; 3 | 2.
  /// </summary>
  private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGEVENT> _repeated_msgEvent_codec
      = pb::FieldCodec.ForMessage(90, global::com.eltetor.eduproto.MSGEVENT.Parser);
  private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGEVENT> msgEvent_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGEVENT>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::com.eltetor.eduproto.MSGEVENT> MsgEvent {
    get { return msgEvent_; }
  }

  /// <summary>Field number for the "msgBullet" field.</summary>
  public const int MsgBulletFieldNumber = 21;
  /// <summary>
  /// Tag 170 is field 21 &lt;&lt; 3 | 2. It equals the msgContent tag of XXEDUMSG, which does not
  /// clash because field numbers belong to their own message.
  /// </summary>
  private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGBULLET> _repeated_msgBullet_codec
      = pb::FieldCodec.ForMessage(170, global::com.eltetor.eduproto.MSGBULLET.Parser);
  private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGBULLET> msgBullet_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGBULLET>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::com.eltetor.eduproto.MSGBULLET> MsgBullet {
    get { return msgBullet_; }
  }

  /// <summary>Field number for the "msgUnderstand" field.</summary>
  public const int MsgUnderstandFieldNumber = 31;
  /// <summary>
  /// Tag 250 is field 31 &lt;&lt; 3 | 2. As a varint that is the two bytes 250 and 1.
  /// </summary>
  private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGUNDERSTAND> _repeated_msgUnderstand_codec
      = pb::FieldCodec.ForMessage(250, global::com.eltetor.eduproto.MSGUNDERSTAND.Parser);
  private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGUNDERSTAND> msgUnderstand_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGUNDERSTAND>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::com.eltetor.eduproto.MSGUNDERSTAND> MsgUnderstand {
    get { return msgUnderstand_; }
  }

  /// <summary>Field number for the "msgComment" field.</summary>
  public const int MsgCommentFieldNumber = 41;
  /// <summary>
  /// Tag 330 is field 41 &lt;&lt; 3 | 2. As a varint that is the two bytes 202 and 2, since 330 = 2
  /// × 128 + 74 and 74 + 128 = 202.
  /// </summary>
  private static readonly pb::FieldCodec<global::com.eltetor.eduproto.MSGCOMMENT> _repeated_msgComment_codec
      = pb::FieldCodec.ForMessage(330, global::com.eltetor.eduproto.MSGCOMMENT.Parser);
  private readonly pbc::RepeatedField<global::com.eltetor.eduproto.MSGCOMMENT> msgComment_ = new pbc::RepeatedField<global::com.eltetor.eduproto.MSGCOMMENT>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::com.eltetor.eduproto.MSGCOMMENT> MsgComment {
    get { return msgComment_; }
  }

}

#endregion

}

#endregion Designer generated code
