/*
 * Defines the protobuf messages that carry call results and helper events. Resp answers one call
 * and holds exactly one outcome in its "resp" oneof. Ev carries one event in its "ev" oneof,
 * including raw preview bytes. Zoom and Battery are plain value records, and CameraListChanged and
 * CameraClosed are empty markers. Every class follows the same path: MergeFrom(CodedInputStream)
 * reads tags in a loop, and WriteTo emits fields in field-number order. CalculateSize must agree
 * byte for byte with WriteTo, zero or false scalars are never written, and unrecognized fields are
 * kept in _unknownFields so a read-then-write passes them through.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
namespace teltaria.api {
  /// <summary>
  /// Response to one Call, matched by Id. The "resp" oneof holds an error marker or the payload.
  /// </summary>
  public sealed class Resp : IMessage<Resp>, IEquatable<Resp>, IDeepCloneable<Resp> {
    /// <summary>
    /// Shared parser for all Resp reads; it builds an empty Resp through the factory in _parser and
    /// fills it with MergeFrom, so parsing always starts from default values.
    /// </summary>
    [DebuggerNonUserCode]
    public static MessageParser<Resp> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 13 picks this message out of the schema's message list; it has to stay in step with
      // the order in TeltariaApiReflection, because reflection and
      // JsonFormatter.ToDiagnosticString read field names and types from the descriptor it
      // returns.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[13]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public Resp() {
    }

    /// <summary>
    /// Deep copy: the two longs are copied by value, and only the active oneof member is cloned,
    /// since every other case reads as null. The copy therefore shares no mutable sub-message with
    /// the source, and editing one does not change the other.
    /// </summary>
    [DebuggerNonUserCode]
    public Resp(Resp other) : this() {
      id_ = other.id_;
      cameraInstId_ = other.cameraInstId_;
      switch (other.RespCase) {
        case RespOneofCase.ErrUnknownConnId:
          ErrUnknownConnId = other.ErrUnknownConnId.Clone();
          break;
        case RespOneofCase.ErrFailed:
          ErrFailed = other.ErrFailed.Clone();
          break;
        case RespOneofCase.Void:
          Void = other.Void.Clone();
          break;
        case RespOneofCase.CamerasList:
          CamerasList = other.CamerasList.Clone();
          break;
        case RespOneofCase.OpenCameraRes:
          OpenCameraRes = other.OpenCameraRes.Clone();
          break;
        case RespOneofCase.ShootResult:
          ShootResult = other.ShootResult.Clone();
          break;
        case RespOneofCase.Props:
          Props = other.Props.Clone();
          break;
      }
      // Unknown fields are cloned too, so a copied response serializes to the same bytes as its
      // source.
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public Resp Clone() {
      return new Resp(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Matches the response to its call; 0 is the proto3 default and is never put on the wire, so a
    /// reader cannot tell an unset id from an explicit 0.
    /// </summary>
    private long id_;
    [DebuggerNonUserCode]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "camera_inst_id" field.</summary>
    public const int CameraInstIdFieldNumber = 2;
    private long cameraInstId_;
    [DebuggerNonUserCode]
    public long CameraInstId {
      get { return cameraInstId_; }
      set {
        cameraInstId_ = value;
      }
    }

    /// <summary>Field number for the "err_unknown_conn_id" field.</summary>
    public const int ErrUnknownConnIdFieldNumber = 3;
    /// <summary>
    /// All seven oneof accessors share one pattern: the getter returns null unless respCase_ names
    /// this member, and the setter stores into the shared resp_ slot. Assigning any member
    /// therefore drops the one that was active before, and assigning null resets the case to None.
    /// ErrUnknownConnId, ErrFailed and Void all hold a Void, so only RespCase tells them apart.
    /// </summary>
    [DebuggerNonUserCode]
    public global::teltaria.api.Void ErrUnknownConnId {
      get { return respCase_ == RespOneofCase.ErrUnknownConnId ? (global::teltaria.api.Void) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.ErrUnknownConnId;
      }
    }

    /// <summary>Field number for the "err_failed" field.</summary>
    public const int ErrFailedFieldNumber = 4;
    [DebuggerNonUserCode]
    public global::teltaria.api.Void ErrFailed {
      get { return respCase_ == RespOneofCase.ErrFailed ? (global::teltaria.api.Void) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.ErrFailed;
      }
    }

    /// <summary>Field number for the "void" field.</summary>
    public const int VoidFieldNumber = 5;
    [DebuggerNonUserCode]
    public global::teltaria.api.Void Void {
      get { return respCase_ == RespOneofCase.Void ? (global::teltaria.api.Void) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.Void;
      }
    }

    /// <summary>Field number for the "cameras_list" field.</summary>
    public const int CamerasListFieldNumber = 6;
    [DebuggerNonUserCode]
    public global::teltaria.api.CamerasList CamerasList {
      get { return respCase_ == RespOneofCase.CamerasList ? (global::teltaria.api.CamerasList) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.CamerasList;
      }
    }

    /// <summary>Field number for the "open_camera_res" field.</summary>
    public const int OpenCameraResFieldNumber = 7;
    [DebuggerNonUserCode]
    public global::teltaria.api.OpenCameraRes OpenCameraRes {
      get { return respCase_ == RespOneofCase.OpenCameraRes ? (global::teltaria.api.OpenCameraRes) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.OpenCameraRes;
      }
    }

    /// <summary>Field number for the "shoot_result" field.</summary>
    public const int ShootResultFieldNumber = 8;
    [DebuggerNonUserCode]
    public global::teltaria.api.ShootResult ShootResult {
      get { return respCase_ == RespOneofCase.ShootResult ? (global::teltaria.api.ShootResult) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.ShootResult;
      }
    }

    /// <summary>Field number for the "props" field.</summary>
    public const int PropsFieldNumber = 9;
    [DebuggerNonUserCode]
    public global::teltaria.api.Props Props {
      get { return respCase_ == RespOneofCase.Props ? (global::teltaria.api.Props) resp_ : null; }
      set {
        resp_ = value;
        respCase_ = value == null ? RespOneofCase.None : RespOneofCase.Props;
      }
    }

    /// <summary>
    /// Single storage slot for whichever oneof member is active; its runtime type always matches
    /// respCase_, which is what makes the casts in the getters valid.
    /// </summary>
    private object resp_;
    /// <summary>Enum of possible cases for the "resp" oneof.</summary>
    public enum RespOneofCase {
      None = 0,
      ErrUnknownConnId = 3,
      ErrFailed = 4,
      Void = 5,
      CamerasList = 6,
      OpenCameraRes = 7,
      ShootResult = 8,
      Props = 9,
    }
    /// <summary>
    /// Starts as None, so a fresh or freshly parsed Resp with no oneof field on the wire reports no
    /// outcome.
    /// </summary>
    private RespOneofCase respCase_ = RespOneofCase.None;
    [DebuggerNonUserCode]
    public RespOneofCase RespCase {
      get { return respCase_; }
    }

    [DebuggerNonUserCode]
    public void ClearResp() {
      respCase_ = RespOneofCase.None;
      resp_ = null;
    }

    /// <summary>
    /// Static factory used by Parser; each parse gets its own new instance.
    /// </summary>
    private static readonly MessageParser<Resp> _parser = new MessageParser<Resp>(() => new Resp());
    /// <summary>
    /// Stays null until an unrecognized field is read or merged in, which is why every method
    /// checks for null before touching it.
    /// </summary>
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as Resp);
    }

    [DebuggerNonUserCode]
    public bool Equals(Resp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CameraInstId != other.CameraInstId) return false;
      if (!object.Equals(ErrUnknownConnId, other.ErrUnknownConnId)) return false;
      if (!object.Equals(ErrFailed, other.ErrFailed)) return false;
      if (!object.Equals(Void, other.Void)) return false;
      if (!object.Equals(CamerasList, other.CamerasList)) return false;
      if (!object.Equals(OpenCameraRes, other.OpenCameraRes)) return false;
      if (!object.Equals(ShootResult, other.ShootResult)) return false;
      if (!object.Equals(Props, other.Props)) return false;
      if (RespCase != other.RespCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (CameraInstId != 0L) hash ^= CameraInstId.GetHashCode();
      if (respCase_ == RespOneofCase.ErrUnknownConnId) hash ^= ErrUnknownConnId.GetHashCode();
      if (respCase_ == RespOneofCase.ErrFailed) hash ^= ErrFailed.GetHashCode();
      if (respCase_ == RespOneofCase.Void) hash ^= Void.GetHashCode();
      if (respCase_ == RespOneofCase.CamerasList) hash ^= CamerasList.GetHashCode();
      if (respCase_ == RespOneofCase.OpenCameraRes) hash ^= OpenCameraRes.GetHashCode();
      if (respCase_ == RespOneofCase.ShootResult) hash ^= ShootResult.GetHashCode();
      if (respCase_ == RespOneofCase.Props) hash ^= Props.GetHashCode();
      // Mixes in the case number (for example 9 for Props), so the same payload under different
      // oneof members usually hashes differently.
      hash ^= (int) respCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (CameraInstId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CameraInstId);
      }
      if (respCase_ == RespOneofCase.ErrUnknownConnId) {
        output.WriteRawTag(26);
        output.WriteMessage(ErrUnknownConnId);
      }
      if (respCase_ == RespOneofCase.ErrFailed) {
        output.WriteRawTag(34);
        output.WriteMessage(ErrFailed);
      }
      if (respCase_ == RespOneofCase.Void) {
        output.WriteRawTag(42);
        output.WriteMessage(Void);
      }
      if (respCase_ == RespOneofCase.CamerasList) {
        output.WriteRawTag(50);
        output.WriteMessage(CamerasList);
      }
      if (respCase_ == RespOneofCase.OpenCameraRes) {
        output.WriteRawTag(58);
        output.WriteMessage(OpenCameraRes);
      }
      if (respCase_ == RespOneofCase.ShootResult) {
        output.WriteRawTag(66);
        output.WriteMessage(ShootResult);
      }
      if (respCase_ == RespOneofCase.Props) {
        output.WriteRawTag(74);
        output.WriteMessage(Props);
      }
      // Unknown fields are written last, after all known fields, so bytes this class could not
      // interpret are passed on unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + CodedOutputStream.ComputeInt64Size(Id);
      }
      if (CameraInstId != 0L) {
        size += 1 + CodedOutputStream.ComputeInt64Size(CameraInstId);
      }
      if (respCase_ == RespOneofCase.ErrUnknownConnId) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + CodedOutputStream.ComputeMessageSize(ErrUnknownConnId);
      }
      if (respCase_ == RespOneofCase.ErrFailed) {
        size += 1 + CodedOutputStream.ComputeMessageSize(ErrFailed);
      }
      if (respCase_ == RespOneofCase.Void) {
        size += 1 + CodedOutputStream.ComputeMessageSize(Void);
      }
      if (respCase_ == RespOneofCase.CamerasList) {
        size += 1 + CodedOutputStream.ComputeMessageSize(CamerasList);
      }
      if (respCase_ == RespOneofCase.OpenCameraRes) {
        size += 1 + CodedOutputStream.ComputeMessageSize(OpenCameraRes);
      }
      if (respCase_ == RespOneofCase.ShootResult) {
        size += 1 + CodedOutputStream.ComputeMessageSize(ShootResult);
      }
      if (respCase_ == RespOneofCase.Props) {
        size += 1 + CodedOutputStream.ComputeMessageSize(Props);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(Resp other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.CameraInstId != 0L) {
        CameraInstId = other.CameraInstId;
      }
      switch (other.RespCase) {
        case RespOneofCase.ErrUnknownConnId:
          // The getter is null both when this case is unset and when another case is active. In
          // either case a new Void is assigned, which switches the oneof and discards the previous
          // member before the merge.
          if (ErrUnknownConnId == null) {
            ErrUnknownConnId = new global::teltaria.api.Void();
          }
          // When the case already matches, the source is merged into the existing sub-message
          // instead of replacing it.
          ErrUnknownConnId.MergeFrom(other.ErrUnknownConnId);
          break;
        case RespOneofCase.ErrFailed:
          if (ErrFailed == null) {
            ErrFailed = new global::teltaria.api.Void();
          }
          ErrFailed.MergeFrom(other.ErrFailed);
          break;
        case RespOneofCase.Void:
          if (Void == null) {
            Void = new global::teltaria.api.Void();
          }
          Void.MergeFrom(other.Void);
          break;
        case RespOneofCase.CamerasList:
          if (CamerasList == null) {
            CamerasList = new global::teltaria.api.CamerasList();
          }
          CamerasList.MergeFrom(other.CamerasList);
          break;
        case RespOneofCase.OpenCameraRes:
          if (OpenCameraRes == null) {
            OpenCameraRes = new global::teltaria.api.OpenCameraRes();
          }
          OpenCameraRes.MergeFrom(other.OpenCameraRes);
          break;
        case RespOneofCase.ShootResult:
          if (ShootResult == null) {
            ShootResult = new global::teltaria.api.ShootResult();
          }
          ShootResult.MergeFrom(other.ShootResult);
          break;
        case RespOneofCase.Props:
          if (Props == null) {
            Props = new global::teltaria.api.Props();
          }
          Props.MergeFrom(other.Props);
          break;
      }
      // Unknown fields from both sides are combined, so nothing either message carried is lost.
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated scalar field simply overwrites, so the last occurrence on the wire wins.
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            CameraInstId = input.ReadInt64();
            break;
          }
          case 26: {
            // A fresh builder is used, and if the same case is already active its contents are
            // merged in first. Repeated occurrences of one message field therefore merge, while a
            // different case is replaced outright by the assignment after ReadMessage.
            global::teltaria.api.Void subBuilder = new global::teltaria.api.Void();
            if (respCase_ == RespOneofCase.ErrUnknownConnId) {
              subBuilder.MergeFrom(ErrUnknownConnId);
            }
            // ReadMessage reads the length prefix and limits the nested MergeFrom to exactly that
            // many bytes.
            input.ReadMessage(subBuilder);
            ErrUnknownConnId = subBuilder;
            break;
          }
          case 34: {
            global::teltaria.api.Void subBuilder = new global::teltaria.api.Void();
            if (respCase_ == RespOneofCase.ErrFailed) {
              subBuilder.MergeFrom(ErrFailed);
            }
            input.ReadMessage(subBuilder);
            ErrFailed = subBuilder;
            break;
          }
          case 42: {
            global::teltaria.api.Void subBuilder = new global::teltaria.api.Void();
            if (respCase_ == RespOneofCase.Void) {
              subBuilder.MergeFrom(Void);
            }
            input.ReadMessage(subBuilder);
            Void = subBuilder;
            break;
          }
          case 50: {
            global::teltaria.api.CamerasList subBuilder = new global::teltaria.api.CamerasList();
            if (respCase_ == RespOneofCase.CamerasList) {
              subBuilder.MergeFrom(CamerasList);
            }
            input.ReadMessage(subBuilder);
            CamerasList = subBuilder;
            break;
          }
          case 58: {
            global::teltaria.api.OpenCameraRes subBuilder = new global::teltaria.api.OpenCameraRes();
            if (respCase_ == RespOneofCase.OpenCameraRes) {
              subBuilder.MergeFrom(OpenCameraRes);
            }
            input.ReadMessage(subBuilder);
            OpenCameraRes = subBuilder;
            break;
          }
          case 66: {
            global::teltaria.api.ShootResult subBuilder = new global::teltaria.api.ShootResult();
            if (respCase_ == RespOneofCase.ShootResult) {
              subBuilder.MergeFrom(ShootResult);
            }
            input.ReadMessage(subBuilder);
            ShootResult = subBuilder;
            break;
          }
          case 74: {
            global::teltaria.api.Props subBuilder = new global::teltaria.api.Props();
            if (respCase_ == RespOneofCase.Props) {
              subBuilder.MergeFrom(Props);
            }
            input.ReadMessage(subBuilder);
            Props = subBuilder;
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Zoom range, current value and the supported controls. Field 1 is unused.
  /// </summary>
  public sealed class Zoom : IMessage<Zoom>, IEquatable<Zoom>, IDeepCloneable<Zoom> {
    /// <summary>
    /// Shared parser that builds each Zoom from scratch through _parser.
    /// </summary>
    [DebuggerNonUserCode]
    public static MessageParser<Zoom> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 19 must match this message's position in the schema descriptor.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[19]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public Zoom() {
    }

    /// <summary>
    /// Every field is a value type, so a plain field copy is already a full deep copy; only the
    /// unknown-field set needs cloning.
    /// </summary>
    [DebuggerNonUserCode]
    public Zoom(Zoom other) : this() {
      minValue_ = other.minValue_;
      maxValue_ = other.maxValue_;
      currentValue_ = other.currentValue_;
      controlStartStop_ = other.controlStartStop_;
      controlValue_ = other.controlValue_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public Zoom Clone() {
      return new Zoom(this);
    }

    /// <summary>Field number for the "min_value" field.</summary>
    public const int MinValueFieldNumber = 2;
    /// <summary>
    /// Stored exactly as received, with no check that MinValue &lt;= CurrentValue &lt;= MaxValue;
    /// any range rule must be enforced by callers.
    /// </summary>
    private int minValue_;
    [DebuggerNonUserCode]
    public int MinValue {
      get { return minValue_; }
      set {
        minValue_ = value;
      }
    }

    /// <summary>Field number for the "max_value" field.</summary>
    public const int MaxValueFieldNumber = 3;
    private int maxValue_;
    [DebuggerNonUserCode]
    public int MaxValue {
      get { return maxValue_; }
      set {
        maxValue_ = value;
      }
    }

    /// <summary>Field number for the "current_value" field.</summary>
    public const int CurrentValueFieldNumber = 4;
    private int currentValue_;
    [DebuggerNonUserCode]
    public int CurrentValue {
      get { return currentValue_; }
      set {
        currentValue_ = value;
      }
    }

    /// <summary>Field number for the "control_start_stop" field.</summary>
    public const int ControlStartStopFieldNumber = 5;
    /// <summary>
    /// Booleans go on the wire as a varint holding 0 or 1, and false is never written.
    /// </summary>
    private bool controlStartStop_;
    [DebuggerNonUserCode]
    public bool ControlStartStop {
      get { return controlStartStop_; }
      set {
        controlStartStop_ = value;
      }
    }

    /// <summary>Field number for the "control_value" field.</summary>
    public const int ControlValueFieldNumber = 6;
    private bool controlValue_;
    [DebuggerNonUserCode]
    public bool ControlValue {
      get { return controlValue_; }
      set {
        controlValue_ = value;
      }
    }

    /// <summary>
    /// Static factory that gives each parse a new Zoom.
    /// </summary>
    private static readonly MessageParser<Zoom> _parser = new MessageParser<Zoom>(() => new Zoom());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as Zoom);
    }

    [DebuggerNonUserCode]
    public bool Equals(Zoom other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MinValue != other.MinValue) return false;
      if (MaxValue != other.MaxValue) return false;
      if (CurrentValue != other.CurrentValue) return false;
      if (ControlStartStop != other.ControlStartStop) return false;
      if (ControlValue != other.ControlValue) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (MinValue != 0) hash ^= MinValue.GetHashCode();
      if (MaxValue != 0) hash ^= MaxValue.GetHashCode();
      if (CurrentValue != 0) hash ^= CurrentValue.GetHashCode();
      if (ControlStartStop != false) hash ^= ControlStartStop.GetHashCode();
      if (ControlValue != false) hash ^= ControlValue.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (MinValue != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MinValue);
      }
      if (MaxValue != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxValue);
      }
      if (CurrentValue != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CurrentValue);
      }
      if (ControlStartStop != false) {
        output.WriteRawTag(40);
        output.WriteBool(ControlStartStop);
      }
      if (ControlValue != false) {
        output.WriteRawTag(48);
        output.WriteBool(ControlValue);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (MinValue != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(MinValue);
      }
      if (MaxValue != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(MaxValue);
      }
      if (CurrentValue != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(CurrentValue);
      }
      if (ControlStartStop != false) {
        size += 1 + 1;
      }
      if (ControlValue != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A false or zero value in the source cannot clear the target. Merging a Zoom with
    /// CurrentValue 0 into one holding 7 leaves 7, and ControlStartStop can only be switched on
    /// this way.
    /// </summary>
    [DebuggerNonUserCode]
    public void MergeFrom(Zoom other) {
      if (other == null) {
        return;
      }
      if (other.MinValue != 0) {
        MinValue = other.MinValue;
      }
      if (other.MaxValue != 0) {
        MaxValue = other.MaxValue;
      }
      if (other.CurrentValue != 0) {
        CurrentValue = other.CurrentValue;
      }
      if (other.ControlStartStop != false) {
        ControlStartStop = other.ControlStartStop;
      }
      if (other.ControlValue != false) {
        ControlValue = other.ControlValue;
      }
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 16: {
            MinValue = input.ReadInt32();
            break;
          }
          case 24: {
            MaxValue = input.ReadInt32();
            break;
          }
          case 32: {
            CurrentValue = input.ReadInt32();
            break;
          }
          case 40: {
            ControlStartStop = input.ReadBool();
            break;
          }
          case 48: {
            ControlValue = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Battery status and charge level in percent.
  /// </summary>
  public sealed class Battery : IMessage<Battery>, IEquatable<Battery>, IDeepCloneable<Battery> {
    /// <summary>
    /// Shared parser that builds each Battery from scratch through _parser.
    /// </summary>
    [DebuggerNonUserCode]
    public static MessageParser<Battery> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 20 must match this message's position in the schema descriptor.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[20]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public Battery() {
    }

    [DebuggerNonUserCode]
    public Battery(Battery other) : this() {
      status_ = other.status_;
      levelPercent_ = other.levelPercent_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public Battery Clone() {
      return new Battery(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Holds a BatteryStatus enum; its zero member is the default and is not serialized.
    /// </summary>
    private BatteryStatus status_;
    [DebuggerNonUserCode]
    public BatteryStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "level_percent" field.</summary>
    public const int LevelPercentFieldNumber = 2;
    /// <summary>
    /// No range check is made, so nothing here keeps the value within 0 to 100; it is stored as
    /// received.
    /// </summary>
    private int levelPercent_;
    [DebuggerNonUserCode]
    public int LevelPercent {
      get { return levelPercent_; }
      set {
        levelPercent_ = value;
      }
    }

    private static readonly MessageParser<Battery> _parser = new MessageParser<Battery>(() => new Battery());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as Battery);
    }

    [DebuggerNonUserCode]
    public bool Equals(Battery other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      if (LevelPercent != other.LevelPercent) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (Status != 0) hash ^= Status.GetHashCode();
      if (LevelPercent != 0) hash ^= LevelPercent.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (Status != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Status);
      }
      if (LevelPercent != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LevelPercent);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Status != 0) {
        size += 1 + CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (LevelPercent != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(LevelPercent);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(Battery other) {
      if (other == null) {
        return;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.LevelPercent != 0) {
        LevelPercent = other.LevelPercent;
      }
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Casting the int to the enum keeps numbers that BatteryStatus does not define, so
            // Status may hold a value with no named member and callers should not assume it does.
            Status = (BatteryStatus) input.ReadEnum();
            break;
          }
          case 16: {
            LevelPercent = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Event from the helper, for one camera instance or (id 0) for none. The "ev" oneof tells which.
  /// </summary>
  public sealed class Ev : IMessage<Ev>, IEquatable<Ev>, IDeepCloneable<Ev> {
    /// <summary>
    /// Shared parser that builds each Ev from scratch through _parser.
    /// </summary>
    [DebuggerNonUserCode]
    public static MessageParser<Ev> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 21 must match this message's position in the schema descriptor.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[21]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public Ev() {
    }

    /// <summary>
    /// Message members are cloned, but Preview is assigned directly because ByteString is immutable
    /// and can be shared between copies.
    /// </summary>
    [DebuggerNonUserCode]
    public Ev(Ev other) : this() {
      cameraInstId_ = other.cameraInstId_;
      switch (other.EvCase) {
        case EvOneofCase.CameraListChanged:
          CameraListChanged = other.CameraListChanged.Clone();
          break;
        case EvOneofCase.CameraClosed:
          CameraClosed = other.CameraClosed.Clone();
          break;
        case EvOneofCase.Preview:
          Preview = other.Preview;
          break;
        case EvOneofCase.PropertyChanged:
          PropertyChanged = other.PropertyChanged.Clone();
          break;
      }
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public Ev Clone() {
      return new Ev(this);
    }

    /// <summary>Field number for the "camera_inst_id" field.</summary>
    public const int CameraInstIdFieldNumber = 1;
    /// <summary>
    /// Names the camera instance the event belongs to; 0 means none and is never written.
    /// </summary>
    private long cameraInstId_;
    [DebuggerNonUserCode]
    public long CameraInstId {
      get { return cameraInstId_; }
      set {
        cameraInstId_ = value;
      }
    }

    /// <summary>Field number for the "camera_list_changed" field.</summary>
    public const int CameraListChangedFieldNumber = 2;
    /// <summary>
    /// Same oneof pattern as in Resp: the getter returns null unless this case is active, and
    /// assigning null resets the case to None.
    /// </summary>
    [DebuggerNonUserCode]
    public global::teltaria.api.CameraListChanged CameraListChanged {
      get { return evCase_ == EvOneofCase.CameraListChanged ? (global::teltaria.api.CameraListChanged) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.CameraListChanged;
      }
    }

    /// <summary>Field number for the "camera_closed" field.</summary>
    public const int CameraClosedFieldNumber = 3;
    [DebuggerNonUserCode]
    public global::teltaria.api.CameraClosed CameraClosed {
      get { return evCase_ == EvOneofCase.CameraClosed ? (global::teltaria.api.CameraClosed) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.CameraClosed;
      }
    }

    /// <summary>Field number for the "preview" field.</summary>
    public const int PreviewFieldNumber = 4;
    [DebuggerNonUserCode]
    public ByteString Preview {
      // Unlike the message members, the getter returns ByteString.Empty rather than null when
      // another case is active.
      get { return evCase_ == EvOneofCase.Preview ? (ByteString) ev_ : ByteString.Empty; }
      set {
        // CheckNotNull throws on null instead of clearing the oneof, so any accepted value sets
        // the case to Preview; ClearEv is the only way back to None.
        ev_ = ProtoPreconditions.CheckNotNull(value, "value");
        evCase_ = EvOneofCase.Preview;
      }
    }

    /// <summary>Field number for the "property_changed" field.</summary>
    public const int PropertyChangedFieldNumber = 5;
    [DebuggerNonUserCode]
    public global::teltaria.api.PropertyChanged PropertyChanged {
      get { return evCase_ == EvOneofCase.PropertyChanged ? (global::teltaria.api.PropertyChanged) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.PropertyChanged;
      }
    }

    /// <summary>
    /// Holds either a sub-message or a ByteString; evCase_ says which, and the getters cast on that
    /// basis.
    /// </summary>
    private object ev_;
    /// <summary>Enum of possible cases for the "ev" oneof.</summary>
    public enum EvOneofCase {
      None = 0,
      CameraListChanged = 2,
      CameraClosed = 3,
      Preview = 4,
      PropertyChanged = 5,
    }
    private EvOneofCase evCase_ = EvOneofCase.None;
    [DebuggerNonUserCode]
    public EvOneofCase EvCase {
      get { return evCase_; }
    }

    [DebuggerNonUserCode]
    public void ClearEv() {
      evCase_ = EvOneofCase.None;
      ev_ = null;
    }

    /// <summary>
    /// Static factory that gives each parse a new Ev.
    /// </summary>
    private static readonly MessageParser<Ev> _parser = new MessageParser<Ev>(() => new Ev());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as Ev);
    }

    [DebuggerNonUserCode]
    public bool Equals(Ev other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CameraInstId != other.CameraInstId) return false;
      if (!object.Equals(CameraListChanged, other.CameraListChanged)) return false;
      if (!object.Equals(CameraClosed, other.CameraClosed)) return false;
      if (Preview != other.Preview) return false;
      if (!object.Equals(PropertyChanged, other.PropertyChanged)) return false;
      if (EvCase != other.EvCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (CameraInstId != 0L) hash ^= CameraInstId.GetHashCode();
      if (evCase_ == EvOneofCase.CameraListChanged) hash ^= CameraListChanged.GetHashCode();
      if (evCase_ == EvOneofCase.CameraClosed) hash ^= CameraClosed.GetHashCode();
      if (evCase_ == EvOneofCase.Preview) hash ^= Preview.GetHashCode();
      if (evCase_ == EvOneofCase.PropertyChanged) hash ^= PropertyChanged.GetHashCode();
      hash ^= (int) evCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (CameraInstId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(CameraInstId);
      }
      if (evCase_ == EvOneofCase.CameraListChanged) {
        output.WriteRawTag(18);
        output.WriteMessage(CameraListChanged);
      }
      if (evCase_ == EvOneofCase.CameraClosed) {
        output.WriteRawTag(26);
        output.WriteMessage(CameraClosed);
      }
      if (evCase_ == EvOneofCase.Preview) {
        output.WriteRawTag(34);
        output.WriteBytes(Preview);
      }
      if (evCase_ == EvOneofCase.PropertyChanged) {
        output.WriteRawTag(42);
        output.WriteMessage(PropertyChanged);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (CameraInstId != 0L) {
        size += 1 + CodedOutputStream.ComputeInt64Size(CameraInstId);
      }
      if (evCase_ == EvOneofCase.CameraListChanged) {
        size += 1 + CodedOutputStream.ComputeMessageSize(CameraListChanged);
      }
      if (evCase_ == EvOneofCase.CameraClosed) {
        size += 1 + CodedOutputStream.ComputeMessageSize(CameraClosed);
      }
      if (evCase_ == EvOneofCase.Preview) {
        size += 1 + CodedOutputStream.ComputeBytesSize(Preview);
      }
      if (evCase_ == EvOneofCase.PropertyChanged) {
        size += 1 + CodedOutputStream.ComputeMessageSize(PropertyChanged);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(Ev other) {
      if (other == null) {
        return;
      }
      if (other.CameraInstId != 0L) {
        CameraInstId = other.CameraInstId;
      }
      switch (other.EvCase) {
        case EvOneofCase.CameraListChanged:
          if (CameraListChanged == null) {
            CameraListChanged = new global::teltaria.api.CameraListChanged();
          }
          CameraListChanged.MergeFrom(other.CameraListChanged);
          break;
        case EvOneofCase.CameraClosed:
          if (CameraClosed == null) {
            CameraClosed = new global::teltaria.api.CameraClosed();
          }
          CameraClosed.MergeFrom(other.CameraClosed);
          break;
        case EvOneofCase.Preview:
          Preview = other.Preview;
          break;
        case EvOneofCase.PropertyChanged:
          if (PropertyChanged == null) {
            PropertyChanged = new global::teltaria.api.PropertyChanged();
          }
          PropertyChanged.MergeFrom(other.PropertyChanged);
          break;
      }
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Same loop as in Resp: tags are matched whole, and anything unmatched is kept in
        // _unknownFields.
        switch(tag) {
          default:
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CameraInstId = input.ReadInt64();
            break;
          }
          case 18: {
            // Repeated occurrences of the same message member merge into each other; a different
            // member replaces whatever case was active.
            global::teltaria.api.CameraListChanged subBuilder = new global::teltaria.api.CameraListChanged();
            if (evCase_ == EvOneofCase.CameraListChanged) {
              subBuilder.MergeFrom(CameraListChanged);
            }
            input.ReadMessage(subBuilder);
            CameraListChanged = subBuilder;
            break;
          }
          case 26: {
            global::teltaria.api.CameraClosed subBuilder = new global::teltaria.api.CameraClosed();
            if (evCase_ == EvOneofCase.CameraClosed) {
              subBuilder.MergeFrom(CameraClosed);
            }
            input.ReadMessage(subBuilder);
            CameraClosed = subBuilder;
            break;
          }
          case 34: {
            // A repeated Preview field replaces the earlier bytes, so the last occurrence wins.
            Preview = input.ReadBytes();
            break;
          }
          case 42: {
            global::teltaria.api.PropertyChanged subBuilder = new global::teltaria.api.PropertyChanged();
            if (evCase_ == EvOneofCase.PropertyChanged) {
              subBuilder.MergeFrom(PropertyChanged);
            }
            input.ReadMessage(subBuilder);
            PropertyChanged = subBuilder;
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Event: the list of attached cameras changed.
  /// </summary>
  public sealed class CameraListChanged : IMessage<CameraListChanged>, IEquatable<CameraListChanged>, IDeepCloneable<CameraListChanged> {
    /// <summary>
    /// Shared parser for this message, which has no fields of its own.
    /// </summary>
    [DebuggerNonUserCode]
    public static MessageParser<CameraListChanged> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 22 must match this message's position in the schema descriptor.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[22]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public CameraListChanged() {
    }

    /// <summary>
    /// The only state to copy is the unknown-field set.
    /// </summary>
    [DebuggerNonUserCode]
    public CameraListChanged(CameraListChanged other) : this() {
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public CameraListChanged Clone() {
      return new CameraListChanged(this);
    }

    /// <summary>
    /// Static factory that gives each parse a new CameraListChanged.
    /// </summary>
    private static readonly MessageParser<CameraListChanged> _parser = new MessageParser<CameraListChanged>(() => new CameraListChanged());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as CameraListChanged);
    }

    [DebuggerNonUserCode]
    public bool Equals(CameraListChanged other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CameraListChanged other) {
      if (other == null) {
        return;
      }
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Event: the camera instance was closed.
  /// </summary>
  public sealed class CameraClosed : IMessage<CameraClosed>, IEquatable<CameraClosed>, IDeepCloneable<CameraClosed> {
    /// <summary>
    /// Shared parser for this message, which has no fields of its own.
    /// </summary>
    [DebuggerNonUserCode]
    public static MessageParser<CameraClosed> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 23 must match this message's position in the schema descriptor.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[23]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public CameraClosed() {
    }

    /// <summary>
    /// As with CameraListChanged, the only state is the unknown-field set.
    /// </summary>
    [DebuggerNonUserCode]
    public CameraClosed(CameraClosed other) : this() {
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public CameraClosed Clone() {
      return new CameraClosed(this);
    }

    /// <summary>
    /// Static factory that gives each parse a new CameraClosed.
    /// </summary>
    private static readonly MessageParser<CameraClosed> _parser = new MessageParser<CameraClosed>(() => new CameraClosed());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as CameraClosed);
    }

    [DebuggerNonUserCode]
    public bool Equals(CameraClosed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CameraClosed other) {
      if (other == null) {
        return;
      }
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }

  }

}
