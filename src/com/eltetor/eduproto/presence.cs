#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

  /// <summary>Holder for reflection information generated from presence.proto</summary>
  public static partial class PresenceReflection {

    #region Descriptor
    /// <summary>File descriptor for presence.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static PresenceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5wcmVzZW5jZS5wcm90bxIIZWR1cHJvdG8qIQoGU3RhdHVzEgsKB09GRkxJ",
            "TkUQABIKCgZPTkxJTkUQASpeCgdNc2dUeXBlEgkKBVRfU1lTEAASDAoIVF9D",
            "T05GSUcQARILCgdUX0VWRU5UEAISDAoIVF9CVUxMRVQQAxIQCgxUX1VOREVS",
            "U1RBTkQQBBINCglUX0NPTU1FTlQQBSpcCg9Nc2dSZWNlaXZlclR5cGUSEwoP",
            "UkNWVFlQRV9JTExFR0FMEAASBwoDQ09TEAESBwoDQk9TEAISBwoDV0VCEAQS",
            "DAoITElHSFRBUFAQQBILCgZTRVJWRVIQgAEqQwoMTXNnUm91dGVUeXBlEg8K",
            "C01SVF9JTExFR0FMEAASBwoDQzJTEAESBwoDUzJDEAISBwoDQzJDEAMSBwoD",
            "UzJTEAQqXwoMRGV2aWNlT1NUeXBlEgsKB1VOS05PV04QABIHCgNJT1MQARIL",
            "CgdBTkRST0lEEAISCgoGQ0hST01FEBASBgoCSUUQIBILCgdGSVJFRk9YEEAS",
            "CwoGU0FGQVJJEIABKjEKBFJPTEUSDgoKQ1RfSUxMRUdBTBAAEgsKB1NQRUFL",
            "RVIQARIMCghMSVNURU5FUhACQj4KFWNvbS5jaWlpZGF0YS5lZHVwcm90b0IN",
            "eHhFZHVQcmVzZW5jZaoCFWNvbS5jaWlpZGF0YS5lZHVwcm90b2IGcHJvdG8z"));
      // common.proto imports this file publicly, so msgsys, msgack and xinxiuedu resolve
      // MsgType, MsgReceiverType, MsgRouteType, DeviceOSType and ROLE through it. Those enums are
      // declared in eduProto_model.cs; the order here follows the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::com.eltetor.eduproto.Status), typeof(global::com.eltetor.eduproto.MsgType), typeof(global::com.eltetor.eduproto.MsgReceiverType), typeof(global::com.eltetor.eduproto.MsgRouteType), typeof(global::com.eltetor.eduproto.DeviceOSType), typeof(global::com.eltetor.eduproto.ROLE), }, null));
    }
    #endregion

  }
  #region Enums
  /// <summary>
  /// Presence of a client, as read by Client.Status.
  /// </summary>
  public enum Status {
    [pbr::OriginalName("OFFLINE")] Offline = 0,
    [pbr::OriginalName("ONLINE")] Online = 1,
  }

  #endregion

}

#endregion Designer generated code
