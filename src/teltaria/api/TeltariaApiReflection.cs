#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace teltaria.api {

  /// <summary>Holder for reflection information generated from teltaria_api.proto</summary>
  public static class TeltariaApiReflection {
    #region Descriptor
    /// <summary>
    /// Entry point for looking up message and enum descriptors by name or index at run time. The
    /// first access to this property or any other static member runs the static constructor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field and never rebuilds it. If the static constructor threw, this
      // access and every later one raise TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// The only write in this class is in the static constructor, so after type initialization the
    /// value is fixed for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The steps must run in order: decode the bytes, then build the descriptor from them. The
    /// runtime runs this at most once per type, even when several threads touch the class at the
    /// same moment.
    /// </summary>
    static TeltariaApiReflection() {
      // The payload is split into short string pieces and rejoined with string.Concat before
      // decoding, so the split has no effect on the bytes. If the joined text were not valid
      // base64, FromBase64String would throw FormatException here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg93ZnNka19hcGkucHJvdG8SA2FwaSK5AwoEQ2FsbBIKCgJpZBgBIAEoAxIW",
            "Cg5jYW1lcmFfaW5zdF9pZBgCIAEoAxIZCgRvcGVuGAMgASgLMgkuYXBpLk9w",
            "ZW5IABIkCgprZWVwX2FsaXZlGAQgASgLMg4uYXBpLktlZXBBbGl2ZUgAEiYK",
            "C2dldF9jYW1lcmFzGAUgASgLMg8uYXBpLkdldENhbWVyYXNIABImCgtvcGVu",
            "X2NhbWVyYRgGIAEoCzIPLmFwaS5PcGVuQ2FtZXJhSAASLAoOZW5hYmxlX3By",
            "ZXZpZXcYByABKAsyEi5hcGkuRW5hYmxlUHJldmlld0gAEhsKBXNob290GAgg",
            "ASgLMgouYXBpLlNob290SAASIgoJZ2V0X3Byb3BzGAkgASgLMg0uYXBpLkdl",
            "dFByb3BzSAASIAoIc2V0X3Byb3AYCiABKAsyDC5hcGkuU2V0UHJvcEgAEigK",
            "DGNsb3NlX2NhbWVyYRgLIAEoCzIQLmFwaS5DbG9zZUNhbWVyYUgAEjoKFnpv",
            "b21fc3RhcnRfc3RvcF9hY3Rpb24YDCABKAsyGC5hcGkuWm9vbVN0YXJ0U3Rv",
            "cEFjdGlvbkgAQgUKA2Z1biIZCgRPcGVuEhEKCWNsaWVudF9pZBgBIAEoCSIL",
            "CglLZWVwQWxpdmUiDAoKR2V0Q2FtZXJhcyIdCgpPcGVuQ2FtZXJhEg8KB2Nv",
            "bm5faWQYASABKAkiKwoKQ2FtZXJhSW5mbxIMCgRuYW1lGAEgASgJEg8KB2Nv",
            "bm5faWQYAiABKAkiLwoLQ2FtZXJhc0xpc3QSIAoHY2FtZXJhcxgBIAMoCzIP",
            "LmFwaS5DYW1lcmFJbmZvIh8KDUVuYWJsZVByZXZpZXcSDgoGZW5hYmxlGAEg",
            "ASgIIgcKBVNob290IgoKCEdldFByb3BzIjUKB1NldFByb3ASGQoEcHJvcBgB",
            "IAEoDjILLmFwaS5Qcm9wSWQSDwoHc3RyX3ZhbBgCIAEoCSINCgtDbG9zZUNh",
            "bWVyYSJOChNab29tU3RhcnRTdG9wQWN0aW9uEiUKCWRpcmVjdGlvbhgBIAEo",
            "DjISLmFwaS5ab29tRGlyZWN0aW9uEhAKCGlzX3N0YXJ0GAIgASgIIrgCCgRS",
            "ZXNwEgoKAmlkGAEgASgDEhYKDmNhbWVyYV9pbnN0X2lkGAIgASgDEigKE2Vy",
            "cl91bmtub3duX2Nvbm5faWQYAyABKAsyCS5hcGkuVm9pZEgAEh8KCmVycl9m",
            "YWlsZWQYBCABKAsyCS5hcGkuVm9pZEgAEhkKBHZvaWQYBSABKAsyCS5hcGku",
            "Vm9pZEgAEigKDGNhbWVyYXNfbGlzdBgGIAEoCzIQLmFwaS5DYW1lcmFzTGlz",
            "dEgAEi0KD29wZW5fY2FtZXJhX3JlcxgHIAEoCzISLmFwaS5PcGVuQ2FtZXJh",
            "UmVzSAASKAoMc2hvb3RfcmVzdWx0GAggASgLMhAuYXBpLlNob290UmVzdWx0",
            "SAASGwoFcHJvcHMYCSABKAsyCi5hcGkuUHJvcHNIAEIGCgRyZXNwIgYKBFZv",
            "aWQiLQoNT3BlbkNhbWVyYVJlcxILCgNyZXMYASABKAgSDwoHaW5zdF9pZBgC",
            "IAEoAyIuCgtTaG9vdFJlc3VsdBIRCglmaWxlX25hbWUYASABKAkSDAoEZGF0",
            "YRgCIAEoDCL9AQoFUHJvcHMSIgoEZGVjbBgBIAMoCzIULmFwaS5Qcm9wcy5E",
            "ZWNsRW50cnkSKwoJc3RyX3Byb3BzGAIgAygLMhguYXBpLlByb3BzLlN0clBy",
            "b3BzRW50cnkSFwoEem9vbRgDIAEoCzIJLmFwaS5ab29tEh0KB2JhdHRlcnkY",
            "BCABKAsyDC5hcGkuQmF0dGVyeRo6CglEZWNsRW50cnkSCwoDa2V5GAEgASgF",
            "EhwKBXZhbHVlGAIgASgLMg0uYXBpLlByb3BEZWNsOgI4ARovCg1TdHJQcm9w",
            "c0VudHJ5EgsKA2tleRgBIAEoBRINCgV2YWx1ZRgCIAEoCToCOAEiHAoIUHJv",
            "cERlY2wSEAoIc3RyX3ZhbHMYASADKAkidgoEWm9vbRIRCgltaW5fdmFsdWUY",
            "AiABKAUSEQoJbWF4X3ZhbHVlGAMgASgFEhUKDWN1cnJlbnRfdmFsdWUYBCAB",
            "KAUSGgoSY29udHJvbF9zdGFydF9zdG9wGAUgASgIEhUKDWNvbnRyb2xfdmFs",
            "dWUYBiABKAgiRAoHQmF0dGVyeRIiCgZzdGF0dXMYASABKA4yEi5hcGkuQmF0",
            "dGVyeVN0YXR1cxIVCg1sZXZlbF9wZXJjZW50GAIgASgFIsoBCgJFdhIWCg5j",
            "YW1lcmFfaW5zdF9pZBgBIAEoAxI1ChNjYW1lcmFfbGlzdF9jaGFuZ2VkGAIg",
            "ASgLMhYuYXBpLkNhbWVyYUxpc3RDaGFuZ2VkSAASKgoNY2FtZXJhX2Nsb3Nl",
            "ZBgDIAEoCzIRLmFwaS5DYW1lcmFDbG9zZWRIABIRCgdwcmV2aWV3GAQgASgM",
            "SAASMAoQcHJvcGVydHlfY2hhbmdlZBgFIAEoCzIULmFwaS5Qcm9wZXJ0eUNo",
            "YW5nZWRIAEIECgJldiITChFDYW1lcmFMaXN0Q2hhbmdlZCIOCgxDYW1lcmFD",
            "bG9zZWQiEQoPUHJvcGVydHlDaGFuZ2VkImEKC0FQSUVudmVsb3BlEhkKBGNh",
            "bGwYASABKAsyCS5hcGkuQ2FsbEgAEhkKBHJlc3AYAiABKAsyCS5hcGkuUmVz",
            "cEgAEhUKAmV2GAMgASgLMgcuYXBpLkV2SABCBQoDbXNnKisKDVpvb21EaXJl",
            "Y3Rpb24SCQoFRU1QVFkQABIGCgJJThABEgcKA09VVBACKqYBCgZQcm9wSWQS",
            "DgoKSU1BR0VfU0laRRAAEhEKDU1FVEVSSU5HX01PREUQARIRCg1XSElURV9C",
            "QUxBTkNFEAISDgoKRkxBU0hfTU9ERRADEhkKFUVYUE9TVVJFX0NPTVBFTlNB",
            "VElPThAEEg0KCUlTT19TUEVFRBAFEgwKCEFQRVJUVVJFEAYSCwoHU0hVVFRF",
            "UhAHEhEKDUVYUE9TVVJFX01PREUQCCowCg9ab29tQ29udHJvbFR5cGUSDQoJ",
            "UkVBRF9PTkxZEAASDgoKU1RBUlRfU1RPUBABKigKDUJhdHRlcnlTdGF0dXMS",
            "CwoHVU5LTk9XThAAEgoKBk5PUk1BTBABQgyqAgl3ZnNkay5hcGliBnByb3Rv",
            "Mw=="));
      // The empty FileDescriptor array means this descriptor is built without dependency
      // descriptors. The type table is matched to the descriptor by position. The first array
      // holds the 4 enum types, and the second holds 26 message entries, starting with Call and
      // ending with APIEnvelope. Reordering either array would bind CLR types to the wrong
      // descriptors. Within each entry, property names follow field order: Call lists 12 names and
      // its single oneof "Fun". Messages with no fields, such as KeepAlive or Void, pass null.
      // Props passes a two-slot nested array of nulls, meaning its two nested message types get no
      // CLR class of their own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::teltaria.api.ZoomDirection), typeof(global::teltaria.api.PropId), typeof(global::teltaria.api.ZoomControlType), typeof(global::teltaria.api.BatteryStatus), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.Call), global::teltaria.api.Call.Parser, new[]{ "Id", "CameraInstId", "Open", "KeepAlive", "GetCameras", "OpenCamera", "EnablePreview", "Shoot", "GetProps", "SetProp", "CloseCamera", "ZoomStartStopAction" }, new[]{ "Fun" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.Open), global::teltaria.api.Open.Parser, new[]{ "ClientId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.KeepAlive), global::teltaria.api.KeepAlive.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.GetCameras), global::teltaria.api.GetCameras.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.OpenCamera), global::teltaria.api.OpenCamera.Parser, new[]{ "ConnId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.CameraInfo), global::teltaria.api.CameraInfo.Parser, new[]{ "Name", "ConnId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.CamerasList), global::teltaria.api.CamerasList.Parser, new[]{ "Cameras" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.EnablePreview), global::teltaria.api.EnablePreview.Parser, new[]{ "Enable" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.Shoot), global::teltaria.api.Shoot.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.GetProps), global::teltaria.api.GetProps.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.SetProp), global::teltaria.api.SetProp.Parser, new[]{ "Prop", "StrVal" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.CloseCamera), global::teltaria.api.CloseCamera.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.ZoomStartStopAction), global::teltaria.api.ZoomStartStopAction.Parser, new[]{ "Direction", "IsStart" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.Resp), global::teltaria.api.Resp.Parser, new[]{ "Id", "CameraInstId", "ErrUnknownConnId", "ErrFailed", "Void", "CamerasList", "OpenCameraRes", "ShootResult", "Props" }, new[]{ "Resp" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.Void), global::teltaria.api.Void.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.OpenCameraRes), global::teltaria.api.OpenCameraRes.Parser, new[]{ "Res", "InstId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.ShootResult), global::teltaria.api.ShootResult.Parser, new[]{ "FileName", "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.Props), global::teltaria.api.Props.Parser, new[]{ "Decl", "StrProps", "Zoom", "Battery" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, null}),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.PropDecl), global::teltaria.api.PropDecl.Parser, new[]{ "StrVals" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.Zoom), global::teltaria.api.Zoom.Parser, new[]{ "MinValue", "MaxValue", "CurrentValue", "ControlStartStop", "ControlValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.Battery), global::teltaria.api.Battery.Parser, new[]{ "Status", "LevelPercent" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.Ev), global::teltaria.api.Ev.Parser, new[]{ "CameraInstId", "CameraListChanged", "CameraClosed", "Preview", "PropertyChanged" }, new[]{ "Ev" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.CameraListChanged), global::teltaria.api.CameraListChanged.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.CameraClosed), global::teltaria.api.CameraClosed.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.PropertyChanged), global::teltaria.api.PropertyChanged.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::teltaria.api.APIEnvelope), global::teltaria.api.APIEnvelope.Parser, new[]{ "Call", "Resp", "Ev" }, new[]{ "Msg" }, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
