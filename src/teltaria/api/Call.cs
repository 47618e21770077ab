/*
 * Defines a protocol buffers message with two 64-bit integers, Id and CameraInstId, and a oneof
 * named fun that carries at most one of ten sub-message payloads, such as Open, KeepAlive or
 * Shoot. The active payload lives in the untyped fun_ field, and funCase_ records which typed
 * property may read it back, so every setter, ClearFun, the copy constructor and both MergeFrom
 * overloads update the two together. WriteTo and CalculateSize walk the same fields in the same
 * order and must stay in step, since a buffer sized by one is filled by the other. Parsing goes
 * through the static Parser, which builds an empty Call and feeds it to
 * MergeFrom(CodedInputStream).
 */
namespace teltaria.api {
  public sealed class Call : Google.Protobuf.IMessage<Call>, Google.Protobuf.IMessage, System.IEquatable<Call>, Google.Protobuf.IDeepCloneable<Call> {
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not handle. WriteTo writes them
    /// back out unchanged, and CalculateSize, Equals and GetHashCode all count them.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    /// <summary>
    /// Each case's value equals the field number of its payload, 3 through 12, and None is 0,
    /// meaning no payload is set; GetHashCode mixes this number in directly.
    /// </summary>
    public enum FunOneofCase { None = 0, Open = 3, KeepAlive = 4, GetCameras = 5, OpenCamera = 6, EnablePreview = 7, Shoot = 8, GetProps = 9, SetProp = 10, CloseCamera = 11, ZoomStartStopAction = 12 };
    /// <summary>
    /// Field number 1 appears on the wire with tag 8: the number 1 shifted left by three bits,
    /// combined with wire type 0 for varints.
    /// </summary>
    public const int IdFieldNumber = 1;
    private long id_;
    /// <summary>
    /// Field number 2 is written with the varint tag 16.
    /// </summary>
    public const int CameraInstIdFieldNumber = 2;
    private long cameraInstId_;
    /// <summary>
    /// Payload field numbers 3 to 12 map to length-delimited tags (n &lt;&lt; 3) | 2, so Open uses
    /// tag 26 and ZoomStartStopAction uses tag 98 in WriteTo and MergeFrom.
    /// </summary>
    public const int OpenFieldNumber = 3;
    public const int KeepAliveFieldNumber = 4;
    public const int GetCamerasFieldNumber = 5;
    public const int OpenCameraFieldNumber = 6;
    public const int EnablePreviewFieldNumber = 7;
    public const int ShootFieldNumber = 8;
    public const int GetPropsFieldNumber = 9;
    public const int SetPropFieldNumber = 10;
    public const int CloseCameraFieldNumber = 11;
    public const int ZoomStartStopActionFieldNumber = 12;
    /// <summary>
    /// Holds the active payload or null; its runtime type matches funCase_, and the typed getters
    /// rely on that before casting.
    /// </summary>
    private object fun_;
    /// <summary>
    /// Starts at None, so a new Call carries no payload and all ten payload getters return null.
    /// </summary>
    private Call.FunOneofCase funCase_ = Call.FunOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.MessageParser<Call> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Call() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Call(Call other) : this() {
      id_ = other.id_;
      cameraInstId_ = other.cameraInstId_;
      switch (other.FunCase) {
        case FunOneofCase.Open:
          Open = other.Open.Clone();
          break;
        case FunOneofCase.KeepAlive:
          KeepAlive = other.KeepAlive.Clone();
          break;
        case FunOneofCase.GetCameras:
          GetCameras = other.GetCameras.Clone();
          break;
        case FunOneofCase.OpenCamera:
          OpenCamera = other.OpenCamera.Clone();
          break;
        case FunOneofCase.EnablePreview:
          EnablePreview = other.EnablePreview.Clone();
          break;
        case FunOneofCase.Shoot:
          Shoot = other.Shoot.Clone();
          break;
        case FunOneofCase.GetProps:
          GetProps = other.GetProps.Clone();
          break;
        case FunOneofCase.SetProp:
          SetProp = other.SetProp.Clone();
          break;
        case FunOneofCase.CloseCamera:
          CloseCamera = other.CloseCamera.Clone();
          break;
        case FunOneofCase.ZoomStartStopAction:
          ZoomStartStopAction = other.ZoomStartStopAction.Clone();
          break;
      }

      // Unknown fields are cloned as well, so fields this class does not recognise survive a
      // Clone.
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Call Clone() {
      return new Call(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long CameraInstId {
      get { return cameraInstId_; }
      set {
        cameraInstId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::teltaria.api.Open Open {
      get { return funCase_ == FunOneofCase.Open ? (global::teltaria.api.Open) fun_ : null; }
      set {
        fun_ = value;
        funCase_ = value == null ? FunOneofCase.None : FunOneofCase.Open;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::teltaria.api.KeepAlive KeepAlive {
      get { return funCase_ == FunOneofCase.KeepAlive ? (global::teltaria.api.KeepAlive) fun_ : null; }
      set {
        fun_ = value;
        funCase_ = value == null ? FunOneofCase.None : FunOneofCase.KeepAlive;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::teltaria.api.GetCameras GetCameras {
      get { return funCase_ == FunOneofCase.GetCameras ? (global::teltaria.api.GetCameras) fun_ : null; }
      set {
        fun_ = value;
        funCase_ = value == null ? FunOneofCase.None : FunOneofCase.GetCameras;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::teltaria.api.OpenCamera OpenCamera {
      get { return funCase_ == FunOneofCase.OpenCamera ? (global::teltaria.api.OpenCamera) fun_ : null; }
      set {
        fun_ = value;
        funCase_ = value == null ? FunOneofCase.None : FunOneofCase.OpenCamera;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::teltaria.api.EnablePreview EnablePreview {
      get { return funCase_ == FunOneofCase.EnablePreview ? (global::teltaria.api.EnablePreview) fun_ : null; }
      set {
        fun_ = value;
        funCase_ = value == null ? FunOneofCase.None : FunOneofCase.EnablePreview;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::teltaria.api.Shoot Shoot {
      get { return funCase_ == FunOneofCase.Shoot ? (global::teltaria.api.Shoot) fun_ : null; }
      set {
        fun_ = value;
        funCase_ = value == null ? FunOneofCase.None : FunOneofCase.Shoot;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::teltaria.api.GetProps GetProps {
      get { return funCase_ == FunOneofCase.GetProps ? (global::teltaria.api.GetProps) fun_ : null; }
      set {
        fun_ = value;
        funCase_ = value == null ? FunOneofCase.None : FunOneofCase.GetProps;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::teltaria.api.SetProp SetProp {
      get { return funCase_ == FunOneofCase.SetProp ? (global::teltaria.api.SetProp) fun_ : null; }
      set {
        fun_ = value;
        funCase_ = value == null ? FunOneofCase.None : FunOneofCase.SetProp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::teltaria.api.CloseCamera CloseCamera {
      get { return funCase_ == FunOneofCase.CloseCamera ? (global::teltaria.api.CloseCamera) fun_ : null; }
      set {
        fun_ = value;
        funCase_ = value == null ? FunOneofCase.None : FunOneofCase.CloseCamera;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::teltaria.api.ZoomStartStopAction ZoomStartStopAction {
      get { return funCase_ == FunOneofCase.ZoomStartStopAction ? (global::teltaria.api.ZoomStartStopAction) fun_ : null; }
      set {
        fun_ = value;
        funCase_ = value == null ? FunOneofCase.None : FunOneofCase.ZoomStartStopAction;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FunOneofCase FunCase {
      get { return funCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearFun() {
      funCase_ = FunOneofCase.None;
      fun_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns any non-Call argument into null, which the typed overload reports as
      // unequal.
      return Equals(other as Call);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Call other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CameraInstId != other.CameraInstId) return false;
      if (!object.Equals(Open, other.Open)) return false;
      if (!object.Equals(KeepAlive, other.KeepAlive)) return false;
      if (!object.Equals(GetCameras, other.GetCameras)) return false;
      if (!object.Equals(OpenCamera, other.OpenCamera)) return false;
      if (!object.Equals(EnablePreview, other.EnablePreview)) return false;
      if (!object.Equals(Shoot, other.Shoot)) return false;
      if (!object.Equals(GetProps, other.GetProps)) return false;
      if (!object.Equals(SetProp, other.SetProp)) return false;
      if (!object.Equals(CloseCamera, other.CloseCamera)) return false;
      if (!object.Equals(ZoomStartStopAction, other.ZoomStartStopAction)) return false;
      if (FunCase != other.FunCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (CameraInstId != 0L) hash ^= CameraInstId.GetHashCode();
      if (funCase_ == FunOneofCase.Open) hash ^= Open.GetHashCode();
      if (funCase_ == FunOneofCase.KeepAlive) hash ^= KeepAlive.GetHashCode();
      if (funCase_ == FunOneofCase.GetCameras) hash ^= GetCameras.GetHashCode();
      if (funCase_ == FunOneofCase.OpenCamera) hash ^= OpenCamera.GetHashCode();
      if (funCase_ == FunOneofCase.EnablePreview) hash ^= EnablePreview.GetHashCode();
      if (funCase_ == FunOneofCase.Shoot) hash ^= Shoot.GetHashCode();
      if (funCase_ == FunOneofCase.GetProps) hash ^= GetProps.GetHashCode();
      if (funCase_ == FunOneofCase.SetProp) hash ^= SetProp.GetHashCode();
      if (funCase_ == FunOneofCase.CloseCamera) hash ^= CloseCamera.GetHashCode();
      if (funCase_ == FunOneofCase.ZoomStartStopAction) hash ^= ZoomStartStopAction.GetHashCode();
      // Adds the case number: 0 when no payload is set, or 8 when Shoot is active, for example.
      hash ^= (int) funCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (CameraInstId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CameraInstId);
      }
      if (funCase_ == FunOneofCase.Open) {
        // Tag 26 is field 3 with wire type 2; WriteMessage writes the payload's length before its
        // bytes.
        output.WriteRawTag(26);
        output.WriteMessage(Open);
      }
      if (funCase_ == FunOneofCase.KeepAlive) {
        output.WriteRawTag(34);
        output.WriteMessage(KeepAlive);
      }
      if (funCase_ == FunOneofCase.GetCameras) {
        output.WriteRawTag(42);
        output.WriteMessage(GetCameras);
      }
      if (funCase_ == FunOneofCase.OpenCamera) {
        output.WriteRawTag(50);
        output.WriteMessage(OpenCamera);
      }
      if (funCase_ == FunOneofCase.EnablePreview) {
        output.WriteRawTag(58);
        output.WriteMessage(EnablePreview);
      }
      if (funCase_ == FunOneofCase.Shoot) {
        output.WriteRawTag(66);
        output.WriteMessage(Shoot);
      }
      if (funCase_ == FunOneofCase.GetProps) {
        output.WriteRawTag(74);
        output.WriteMessage(GetProps);
      }
      if (funCase_ == FunOneofCase.SetProp) {
        output.WriteRawTag(82);
        output.WriteMessage(SetProp);
      }
      if (funCase_ == FunOneofCase.CloseCamera) {
        output.WriteRawTag(90);
        output.WriteMessage(CloseCamera);
      }
      if (funCase_ == FunOneofCase.ZoomStartStopAction) {
        output.WriteRawTag(98);
        output.WriteMessage(ZoomStartStopAction);
      }
      // Writes out the unrecognised fields captured during parsing, so a parse-and-write round
      // trip keeps them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(Id);
      }
      if (CameraInstId != 0L) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(CameraInstId);
      }
      if (funCase_ == FunOneofCase.Open) {
        // ComputeMessageSize counts the length prefix as well as the payload's own size, matching
        // WriteMessage.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Open);
      }
      if (funCase_ == FunOneofCase.KeepAlive) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(KeepAlive);
      }
      if (funCase_ == FunOneofCase.GetCameras) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(GetCameras);
      }
      if (funCase_ == FunOneofCase.OpenCamera) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(OpenCamera);
      }
      if (funCase_ == FunOneofCase.EnablePreview) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(EnablePreview);
      }
      if (funCase_ == FunOneofCase.Shoot) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Shoot);
      }
      if (funCase_ == FunOneofCase.GetProps) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(GetProps);
      }
      if (funCase_ == FunOneofCase.SetProp) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(SetProp);
      }
      if (funCase_ == FunOneofCase.CloseCamera) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(CloseCamera);
      }
      if (funCase_ == FunOneofCase.ZoomStartStopAction) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(ZoomStartStopAction);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Call other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.CameraInstId != 0L) {
        CameraInstId = other.CameraInstId;
      }
      // If both messages hold the same case, the payloads merge field by field. If this one holds
      // a different case, the getter yields null, so a fresh payload is assigned, replacing the
      // old case, and other's payload is merged into it. Nothing changes here when other has no
      // payload.
      switch (other.FunCase) {
        case FunOneofCase.Open:
          if (Open == null) {
            Open = new global::teltaria.api.Open();
          }
          Open.MergeFrom(other.Open);
          break;
        case FunOneofCase.KeepAlive:
          if (KeepAlive == null) {
            KeepAlive = new global::teltaria.api.KeepAlive();
          }
          KeepAlive.MergeFrom(other.KeepAlive);
          break;
        case FunOneofCase.GetCameras:
          if (GetCameras == null) {
            GetCameras = new global::teltaria.api.GetCameras();
          }
          GetCameras.MergeFrom(other.GetCameras);
          break;
        case FunOneofCase.OpenCamera:
          if (OpenCamera == null) {
            OpenCamera = new global::teltaria.api.OpenCamera();
          }
          OpenCamera.MergeFrom(other.OpenCamera);
          break;
        case FunOneofCase.EnablePreview:
          if (EnablePreview == null) {
            EnablePreview = new global::teltaria.api.EnablePreview();
          }
          EnablePreview.MergeFrom(other.EnablePreview);
          break;
        case FunOneofCase.Shoot:
          if (Shoot == null) {
            Shoot = new global::teltaria.api.Shoot();
          }
          Shoot.MergeFrom(other.Shoot);
          break;
        case FunOneofCase.GetProps:
          if (GetProps == null) {
            GetProps = new global::teltaria.api.GetProps();
          }
          GetProps.MergeFrom(other.GetProps);
          break;
        case FunOneofCase.SetProp:
          if (SetProp == null) {
            SetProp = new global::teltaria.api.SetProp();
          }
          SetProp.MergeFrom(other.SetProp);
          break;
        case FunOneofCase.CloseCamera:
          if (CloseCamera == null) {
            CloseCamera = new global::teltaria.api.CloseCamera();
          }
          CloseCamera.MergeFrom(other.CloseCamera);
          break;
        case FunOneofCase.ZoomStartStopAction:
          if (ZoomStartStopAction == null) {
            ZoomStartStopAction = new global::teltaria.api.ZoomStartStopAction();
          }
          ZoomStartStopAction.MergeFrom(other.ZoomStartStopAction);
          break;
      }

      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are stored, not rejected, so messages that contain fields this class
            // does not declare still parse.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated Id on the wire overwrites the earlier one, so the last occurrence wins.
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            CameraInstId = input.ReadInt64();
            break;
          }
          case 26: {
            // If Open is already the active case, its current contents are copied into the new
            // builder first, so two occurrences of field 3 merge. Otherwise, assigning the builder
            // below replaces whatever case was active.
            global::teltaria.api.Open subBuilder = new global::teltaria.api.Open();
            if (funCase_ == FunOneofCase.Open) {
              subBuilder.MergeFrom(Open);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the property sets funCase_ to Open as well as storing the payload.
            Open = subBuilder;
            break;
          }
          case 34: {
            // Uses the same merge-then-replace pattern as field 3, here for tag 34; the cases
            // below repeat it for tags 42 through 98.
            global::teltaria.api.KeepAlive subBuilder = new global::teltaria.api.KeepAlive();
            if (funCase_ == FunOneofCase.KeepAlive) {
              subBuilder.MergeFrom(KeepAlive);
            }
            input.ReadMessage(subBuilder);
            KeepAlive = subBuilder;
            break;
          }
          case 42: {
            global::teltaria.api.GetCameras subBuilder = new global::teltaria.api.GetCameras();
            if (funCase_ == FunOneofCase.GetCameras) {
              subBuilder.MergeFrom(GetCameras);
            }
            input.ReadMessage(subBuilder);
            GetCameras = subBuilder;
            break;
          }
          case 50: {
            global::teltaria.api.OpenCamera subBuilder = new global::teltaria.api.OpenCamera();
            if (funCase_ == FunOneofCase.OpenCamera) {
              subBuilder.MergeFrom(OpenCamera);
            }
            input.ReadMessage(subBuilder);
            OpenCamera = subBuilder;
            break;
          }
          case 58: {
            global::teltaria.api.EnablePreview subBuilder = new global::teltaria.api.EnablePreview();
            if (funCase_ == FunOneofCase.EnablePreview) {
              subBuilder.MergeFrom(EnablePreview);
            }
            input.ReadMessage(subBuilder);
            EnablePreview = subBuilder;
            break;
          }
          case 66: {
            global::teltaria.api.Shoot subBuilder = new global::teltaria.api.Shoot();
            if (funCase_ == FunOneofCase.Shoot) {
              subBuilder.MergeFrom(Shoot);
            }
            input.ReadMessage(subBuilder);
            Shoot = subBuilder;
            break;
          }
          case 74: {
            global::teltaria.api.GetProps subBuilder = new global::teltaria.api.GetProps();
            if (funCase_ == FunOneofCase.GetProps) {
              subBuilder.MergeFrom(GetProps);
            }
            input.ReadMessage(subBuilder);
            GetProps = subBuilder;
            break;
          }
          case 82: {
            global::teltaria.api.SetProp subBuilder = new global::teltaria.api.SetProp();
            if (funCase_ == FunOneofCase.SetProp) {
              subBuilder.MergeFrom(SetProp);
            }
            input.ReadMessage(subBuilder);
            SetProp = subBuilder;
            break;
          }
          case 90: {
            global::teltaria.api.CloseCamera subBuilder = new global::teltaria.api.CloseCamera();
            if (funCase_ == FunOneofCase.CloseCamera) {
              subBuilder.MergeFrom(CloseCamera);
            }
            input.ReadMessage(subBuilder);
            CloseCamera = subBuilder;
            break;
          }
          case 98: {
            global::teltaria.api.ZoomStartStopAction subBuilder = new global::teltaria.api.ZoomStartStopAction();
            if (funCase_ == FunOneofCase.ZoomStartStopAction) {
              subBuilder.MergeFrom(ZoomStartStopAction);
            }
            input.ReadMessage(subBuilder);
            ZoomStartStopAction = subBuilder;
            break;
          }
        }
      }
    }

    /// <summary>
    /// Created once for the type; its factory gives every parse a fresh Call.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<Call> _parser = new Google.Protobuf.MessageParser<Call>(() => new Call());
  }

}
