/*
 * Builds the descriptor for the envelope message XXEDUMSG and its MSGCONTENT payload, which refer
 * to types from eight other descriptor files. The static constructor decodes the embedded Base64
 * descriptor, builds it against those dependencies, and maps each message to its C# class and
 * property names. Both message classes declare a constructor that runs the OnConstruction hook.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

public static class XinxiueduReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  static XinxiueduReflection() {
    // Joins the pieces and decodes them from Base64 into the serialized descriptor bytes.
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
    // Reading each dependency's Descriptor property runs that file's static setup first, so every
    // imported file is built before this one. The null stands for the enum list, since no enums
    // are declared here. The name arrays list eight properties for XXEDUMSG and seven for
    // MSGCONTENT, and they must match the C# property names.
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
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public XXEDUMSG() {
    OnConstruction();
  }

  /// <summary>
  /// This partial method has no body here; if no part of the class supplies one, the call does
  /// nothing.
  /// </summary>
  partial void OnConstruction();

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class MSGCONTENT : pb::IMessage<MSGCONTENT> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MSGCONTENT() {
    OnConstruction();
  }

  /// <summary>
  /// As with XXEDUMSG, the call does nothing unless some part of the class gives this hook a body.
  /// </summary>
  partial void OnConstruction();

}

#endregion

}

#endregion Designer generated code
