/*
 * Builds and exposes the protobuf file descriptor for the event messages. It registers the
 * EventType enum and six message types: MSGEVENT, four types with no properties (LiveOn, LiveOff,
 * ShowOn and ShowOff), and SlideJump with To and From. MSGEVENT's entry lists seven properties and
 * one oneof group named "Event", whose members the reflection layer treats as mutually exclusive.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.eltetor.eduproto {

  /// <summary>Holder for reflection information generated from msgevent.proto</summary>
  public static class MsgeventReflection {

    #region Descriptor
    /// <summary>File descriptor for msgevent.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static MsgeventReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5tc2dldmVudC5wcm90bxIIZWR1cHJvdG8aDGNvbW1vbi5wcm90byKCAgoI",
            "TVNHRVZFTlQSIQoEdHlwZRgBIAEoDjITLmVkdXByb3RvLkV2ZW50VHlwZRIM",
            "CgR0aW1lGAIgASgDEiIKBmxpdmVPbhgLIAEoCzIQLmVkdXByb3RvLkxpdmVP",
            "bkgAEiQKB2xpdmVPZmYYDCABKAsyES5lZHVwcm90by5MaXZlT2ZmSAASIgoG",
            "c2hvd09uGA0gASgLMhAuZWR1cHJvdG8uU2hvd09uSAASJAoHc2hvd09mZhgO",
            "IAEoCzIRLmVkdXByb3RvLlNob3dPZmZIABIoCglzbGlkZUp1bXAYDyABKAsy",
            "Ey5lZHVwcm90by5TbGlkZUp1bXBIAEIHCgVldmVudCIICgZMaXZlT24iCQoH",
            "TGl2ZU9mZiIICgZTaG93T24iCQoHU2hvd09mZiJHCglTbGlkZUp1bXASGwoC",
            "dG8YASABKAsyDy5lZHVwcm90by5TTElERRIdCgRmcm9tGAIgASgLMg8uZWR1",
            "cHJvdG8uU0xJREUqdQoJRXZlbnRUeXBlEg4KCkVUX0lMTEVHQUwQABIQCgxF",
            "VkVOVF9MSVZFT04QARIRCg1FVkVOVF9MSVZFT0ZGEAISEAoMRVZFTlRfU0hP",
            "V09OEAMSEQoNRVZFTlRfU0hPV09GRhAEEg4KCkVWRU5UX0pVTVAQBUI+ChVj",
            "b20uY2lpaWRhdGEuZWR1cHJvdG9CDXh4RWR1TXNnRXZlbnSqAhVjb20uY2lp",
            "aWRhdGEuZWR1cHJvdG9QAGIGcHJvdG8z"));
      // Enum types go in the first array and message types in the second. Positions in each array
      // pair a CLR type with the matching entry in the descriptor, so reordering one side without
      // the other would bind the wrong metadata. CommonReflection.Descriptor is read as a
      // dependency, which builds it before this descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::com.eltetor.eduproto.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::com.eltetor.eduproto.EventType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.MSGEVENT), global::com.eltetor.eduproto.MSGEVENT.Parser, new[]{ "Type", "Time", "LiveOn", "LiveOff", "ShowOn", "ShowOff", "SlideJump" }, new[]{ "Event" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.LiveOn), global::com.eltetor.eduproto.LiveOn.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.LiveOff), global::com.eltetor.eduproto.LiveOff.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.ShowOn), global::com.eltetor.eduproto.ShowOn.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.ShowOff), global::com.eltetor.eduproto.ShowOff.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.eltetor.eduproto.SlideJump), global::com.eltetor.eduproto.SlideJump.Parser, new[]{ "To", "From" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
