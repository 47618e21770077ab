/*
 * Protocol Buffers message classes for a camera control API: requests to list, open and close
 * cameras, toggle preview, shoot, read or set a property and drive zoom, plus the camera list that
 * comes back. Each class pairs a shared static parser and descriptor with plain field accessors,
 * and moves itself to and from the wire through CodedInputStream and CodedOutputStream. Fields at
 * their default value (empty string, false, zero enum) are left off the wire, so WriteTo,
 * CalculateSize, GetHashCode and MergeFrom all skip defaults in the same way. Tags a reader does
 * not recognise are kept in an UnknownFieldSet and written back out, so a parse-and-write round
 * trip keeps them.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
namespace teltaria.api {
  /// <summary>
  /// Call action asking for the list of attached cameras.
  /// </summary>
  public sealed class GetCameras : IMessage<GetCameras>, IEquatable<GetCameras>, IDeepCloneable<GetCameras> {
    /// <summary>
    /// One parser instance serves every parse; its factory creates a fresh empty GetCameras each
    /// time, so parsed messages never share state.
    /// </summary>
    [DebuggerNonUserCode]
    public static MessageParser<GetCameras> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // The index selects this message's entry in the file descriptor's MessageTypes list, so it
      // must stay in step with the order of messages there; a wrong index would hand reflection
      // and JSON formatting another message's descriptor.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[3]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public GetCameras() {
    }

    [DebuggerNonUserCode]
    public GetCameras(GetCameras other) : this() {
      // The only state is the unknown-field set, which is cloned rather than shared, so later
      // merges into the copy do not touch the original.
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public GetCameras Clone() {
      // Clone goes through the copy constructor, so it gives a deep copy with no shared mutable
      // state.
      return new GetCameras(this);
    }

    private static readonly MessageParser<GetCameras> _parser = new MessageParser<GetCameras>(() => new GetCameras());
    /// <summary>
    /// This stays null until an unrecognised field is read or merged in; every method below checks
    /// for null before using it.
    /// </summary>
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload turns null into false.
      return Equals(other as GetCameras);
    }

    [DebuggerNonUserCode]
    public bool Equals(GetCameras other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, equality rests on the unknown-field sets alone; the static
      // object.Equals treats two nulls as equal, so two empty instances compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-default part, so an empty message always hashes
      // to 1.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      // Renders the message as JSON text for logs and the debugger.
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      // An empty GetCameras writes zero bytes; only retained unknown fields ever reach the output.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      // The count must match exactly what WriteTo emits, because the library sizes output buffers
      // and length prefixes from it.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(GetCameras other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // The other message's unknown fields are appended to this one's set, which is created if it
      // was null.
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is unknown here; MergeFieldFrom consumes the field's whole body, keeping
            // the stream aligned on the next tag, and stores it.
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Call action opening the camera with the given connection id.
  /// </summary>
  public sealed class OpenCamera : IMessage<OpenCamera>, IEquatable<OpenCamera>, IDeepCloneable<OpenCamera> {
    [DebuggerNonUserCode]
    public static MessageParser<OpenCamera> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 4 in the descriptor's MessageTypes list; it must follow the order of messages there.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[4]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public OpenCamera() {
    }

    [DebuggerNonUserCode]
    public OpenCamera(OpenCamera other) : this() {
      // Strings are immutable, so copying the reference gives the copy an independent value.
      connId_ = other.connId_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public OpenCamera Clone() {
      return new OpenCamera(this);
    }

    /// <summary>Field number for the "conn_id" field.</summary>
    public const int ConnIdFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, the proto3 default, and cannot become null because the setter
    /// rejects it; an empty id means the field is not on the wire.
    /// </summary>
    private string connId_ = "";
    [DebuggerNonUserCode]
    public string ConnId {
      get { return connId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so readers of ConnId never need a
        // null check.
        connId_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private static readonly MessageParser<OpenCamera> _parser = new MessageParser<OpenCamera>(() => new OpenCamera());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as OpenCamera);
    }

    [DebuggerNonUserCode]
    public bool Equals(OpenCamera other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality compares by content, ordinally, not by reference.
      if (ConnId != other.ConnId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // An empty id adds nothing to the hash, matching WriteTo leaving it off the wire.
      if (ConnId.Length != 0) hash ^= ConnId.GetHashCode();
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
      // An empty id is not written, so a receiver cannot tell an empty id from a missing one.
      if (ConnId.Length != 0) {
        // Tag 10 is field number 1 shifted left three bits, ORed with wire type 2
        // (length-delimited): (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteString(ConnId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (ConnId.Length != 0) {
        // One byte for the tag plus the length prefix and UTF-8 bytes; for "cam1" that is 1 + (1 +
        // 4) = 6 bytes.
        size += 1 + CodedOutputStream.ComputeStringSize(ConnId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(OpenCamera other) {
      if (other == null) {
        return;
      }
      // An empty ConnId in the other message never overwrites this one, so a merge cannot clear
      // the field.
      if (other.ConnId.Length != 0) {
        ConnId = other.ConnId;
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
          // Matches the tag written by WriteTo; conn_id arriving with a different wire type gives
          // a different tag and falls to the default branch as an unknown field.
          case 10: {
            // If the field appears more than once, the last value read wins.
            ConnId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One attached camera: its display name and connection id.
  /// </summary>
  public sealed class CameraInfo : IMessage<CameraInfo>, IEquatable<CameraInfo>, IDeepCloneable<CameraInfo> {
    [DebuggerNonUserCode]
    public static MessageParser<CameraInfo> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 5 in the descriptor's MessageTypes list; it must follow the order of messages there.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[5]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public CameraInfo() {
    }

    [DebuggerNonUserCode]
    public CameraInfo(CameraInfo other) : this() {
      // Both strings are immutable, so copying references gives independent values.
      name_ = other.name_;
      connId_ = other.connId_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public CameraInfo Clone() {
      return new CameraInfo(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Never null: defaults to empty and the setter rejects null, as with ConnId below.
    /// </summary>
    private string name_ = "";
    [DebuggerNonUserCode]
    public string Name {
      get { return name_; }
      set {
        name_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "conn_id" field.</summary>
    public const int ConnIdFieldNumber = 2;
    private string connId_ = "";
    [DebuggerNonUserCode]
    public string ConnId {
      get { return connId_; }
      set {
        connId_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private static readonly MessageParser<CameraInfo> _parser = new MessageParser<CameraInfo>(() => new CameraInfo());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as CameraInfo);
    }

    [DebuggerNonUserCode]
    public bool Equals(CameraInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields are compared by content before the unknown fields; any difference makes the
      // messages unequal.
      if (Name != other.Name) return false;
      if (ConnId != other.ConnId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are left out of the hash, matching their absence on the wire.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (ConnId.Length != 0) hash ^= ConnId.GetHashCode();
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
      // Name goes out first as field 1 with tag 10; an empty name is not written.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (ConnId.Length != 0) {
        // Tag 18 is field number 2 with wire type 2: (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteString(ConnId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // For Name "Cam" and ConnId "1": (1 + 1 + 3) + (1 + 1 + 1) = 8 bytes in total.
        size += 1 + CodedOutputStream.ComputeStringSize(Name);
      }
      if (ConnId.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(ConnId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CameraInfo other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when non-empty in the other message, so merging fills in values
      // but never clears them.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.ConnId.Length != 0) {
        ConnId = other.ConnId;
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
          // Cases are chosen by tag, so Name and ConnId are accepted in either order on the wire.
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 18: {
            ConnId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response payload listing the attached cameras.
  /// </summary>
  public sealed class CamerasList : IMessage<CamerasList>, IEquatable<CamerasList>, IDeepCloneable<CamerasList> {
    [DebuggerNonUserCode]
    public static MessageParser<CamerasList> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 6 in the descriptor's MessageTypes list; it must follow the order of messages there.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[6]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public CamerasList() {
    }

    [DebuggerNonUserCode]
    public CamerasList(CamerasList other) : this() {
      // RepeatedField.Clone copies the list and clones each CameraInfo, so editing entries in the
      // copy leaves the original list alone.
      cameras_ = other.cameras_.Clone();
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public CamerasList Clone() {
      return new CamerasList(this);
    }

    /// <summary>Field number for the "cameras" field.</summary>
    public const int CamerasFieldNumber = 1;
    /// <summary>
    /// The codec binds tag 10 to CameraInfo.Parser, so each camera is written and read as its own
    /// tag, length prefix and message body.
    /// </summary>
    private static readonly FieldCodec<CameraInfo> _repeated_cameras_codec
        = FieldCodec.ForMessage(10, CameraInfo.Parser);
    /// <summary>
    /// The list is readonly and never null; callers add or remove cameras through Cameras, which
    /// has no setter.
    /// </summary>
    private readonly RepeatedField<CameraInfo> cameras_ = new RepeatedField<CameraInfo>();
    [DebuggerNonUserCode]
    public RepeatedField<CameraInfo> Cameras {
      get { return cameras_; }
    }

    private static readonly MessageParser<CamerasList> _parser = new MessageParser<CamerasList>(() => new CamerasList());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as CamerasList);
    }

    [DebuggerNonUserCode]
    public bool Equals(CamerasList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same cameras in
      // another order are unequal.
      if(!cameras_.Equals(other.cameras_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // The list is always hashed, even when empty, unlike the scalar fields of the other
      // messages.
      hash ^= cameras_.GetHashCode();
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
      // Each camera is written as a separate tag-10 record; an empty list writes nothing.
      cameras_.WriteTo(output, _repeated_cameras_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      // For one camera with Name "A" and ConnId "1", its body is (1 + 1 + 1) + (1 + 1 + 1) = 6
      // bytes, and with its tag and length byte the list adds 1 + 1 + 6 = 8.
      size += cameras_.CalculateSize(_repeated_cameras_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CamerasList other) {
      if (other == null) {
        return;
      }
      // Add appends the other list's entries rather than replacing, so merging the same list twice
      // duplicates every camera.
      cameras_.Add(other.cameras_);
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
          case 10: {
            // Each tag-10 occurrence adds one camera to the end of the list, so cameras keep the
            // order they had on the wire.
            cameras_.AddEntriesFrom(input, _repeated_cameras_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Call action turning the live preview on or off.
  /// </summary>
  public sealed class EnablePreview : IMessage<EnablePreview>, IEquatable<EnablePreview>, IDeepCloneable<EnablePreview> {
    [DebuggerNonUserCode]
    public static MessageParser<EnablePreview> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 7 in the descriptor's MessageTypes list; it must follow the order of messages there.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[7]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public EnablePreview() {
    }

    [DebuggerNonUserCode]
    public EnablePreview(EnablePreview other) : this() {
      // A bool is a value type, so the copy is fully independent.
      enable_ = other.enable_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public EnablePreview Clone() {
      return new EnablePreview(this);
    }

    /// <summary>Field number for the "enable" field.</summary>
    public const int EnableFieldNumber = 1;
    /// <summary>
    /// Defaults to false, so a new EnablePreview asks for preview off until Enable is set.
    /// </summary>
    private bool enable_;
    [DebuggerNonUserCode]
    public bool Enable {
      get { return enable_; }
      set {
        enable_ = value;
      }
    }

    private static readonly MessageParser<EnablePreview> _parser = new MessageParser<EnablePreview>(() => new EnablePreview());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as EnablePreview);
    }

    [DebuggerNonUserCode]
    public bool Equals(EnablePreview other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The flags must match before the unknown fields are compared.
      if (Enable != other.Enable) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // false adds nothing to the hash, matching its absence on the wire.
      if (Enable != false) hash ^= Enable.GetHashCode();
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
      // false is not written, so a request to turn preview off goes out as an empty message and
      // the receiver reads it as false by default.
      if (Enable != false) {
        // Tag 8 is field number 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteBool(Enable);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Enable != false) {
        // One tag byte plus one byte for the bool, so a true flag costs 2 bytes.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(EnablePreview other) {
      if (other == null) {
        return;
      }
      // Only a true flag is copied, so merging cannot turn a true Enable back to false.
      if (other.Enable != false) {
        Enable = other.Enable;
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
          // The bool is read from the varint that follows tag 8.
          case 8: {
            Enable = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Call action taking a picture.
  /// </summary>
  public sealed class Shoot : IMessage<Shoot>, IEquatable<Shoot>, IDeepCloneable<Shoot> {
    [DebuggerNonUserCode]
    public static MessageParser<Shoot> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 8 in the descriptor's MessageTypes list; it must follow the order of messages there.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[8]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public Shoot() {
    }

    [DebuggerNonUserCode]
    public Shoot(Shoot other) : this() {
      // Only unknown fields exist to copy; they are cloned rather than shared.
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public Shoot Clone() {
      return new Shoot(this);
    }

    private static readonly MessageParser<Shoot> _parser = new MessageParser<Shoot>(() => new Shoot());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as Shoot);
    }

    [DebuggerNonUserCode]
    public bool Equals(Shoot other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, any two instances with no unknown fields compare equal.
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
      // An empty Shoot serialises to zero bytes; the message type alone carries the meaning.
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
    public void MergeFrom(Shoot other) {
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
            // Every tag is unknown here and is stored whole so the stream stays aligned.
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Call action reading the camera properties.
  /// </summary>
  public sealed class GetProps : IMessage<GetProps>, IEquatable<GetProps>, IDeepCloneable<GetProps> {
    [DebuggerNonUserCode]
    public static MessageParser<GetProps> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 9 in the descriptor's MessageTypes list; it must follow the order of messages there.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[9]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public GetProps() {
    }

    [DebuggerNonUserCode]
    public GetProps(GetProps other) : this() {
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public GetProps Clone() {
      return new GetProps(this);
    }

    private static readonly MessageParser<GetProps> _parser = new MessageParser<GetProps>(() => new GetProps());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as GetProps);
    }

    [DebuggerNonUserCode]
    public bool Equals(GetProps other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends on the unknown fields only, since there are no declared fields.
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
      // Without unknown fields nothing is written, so GetProps is an empty payload on the wire.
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
    public void MergeFrom(GetProps other) {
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
            // Any field found here is kept as unknown and written back out by WriteTo.
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Call action setting one property to a string value.
  /// </summary>
  public sealed class SetProp : IMessage<SetProp>, IEquatable<SetProp>, IDeepCloneable<SetProp> {
    [DebuggerNonUserCode]
    public static MessageParser<SetProp> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 10 in the descriptor's MessageTypes list; it must follow the order of messages
      // there.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[10]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public SetProp() {
    }

    [DebuggerNonUserCode]
    public SetProp(SetProp other) : this() {
      prop_ = other.prop_;
      strVal_ = other.strVal_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public SetProp Clone() {
      return new SetProp(this);
    }

    /// <summary>Field number for the "prop" field.</summary>
    public const int PropFieldNumber = 1;
    /// <summary>
    /// An enum field defaulting to the PropId member with value 0.
    /// </summary>
    private PropId prop_;
    [DebuggerNonUserCode]
    public PropId Prop {
      get { return prop_; }
      set {
        // No range check is done, so any integer cast to PropId is accepted and later sent as-is.
        prop_ = value;
      }
    }

    /// <summary>Field number for the "str_val" field.</summary>
    public const int StrValFieldNumber = 2;
    private string strVal_ = "";
    [DebuggerNonUserCode]
    public string StrVal {
      get { return strVal_; }
      set {
        strVal_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private static readonly MessageParser<SetProp> _parser = new MessageParser<SetProp>(() => new SetProp());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SetProp);
    }

    [DebuggerNonUserCode]
    public bool Equals(SetProp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both the property id and the value must match for equality.
      if (Prop != other.Prop) return false;
      if (StrVal != other.StrVal) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Prop adds nothing to the hash, in line with WriteTo omitting it.
      if (Prop != 0) hash ^= Prop.GetHashCode();
      if (StrVal.Length != 0) hash ^= StrVal.GetHashCode();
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
      // Prop with value 0 is never written, so the receiver sees it only through the default.
      if (Prop != 0) {
        output.WriteRawTag(8);
        // The enum goes out as its underlying int, encoded as a varint after tag 8.
        output.WriteEnum((int) Prop);
      }
      if (StrVal.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(StrVal);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Prop != 0) {
        // ComputeEnumSize gives the varint length of the int; small values take one byte, so a
        // Prop of 3 costs 1 + 1 = 2 bytes.
        size += 1 + CodedOutputStream.ComputeEnumSize((int) Prop);
      }
      if (StrVal.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(StrVal);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(SetProp other) {
      if (other == null) {
        return;
      }
      // A zero Prop or empty StrVal in the other message leaves this one's value untouched.
      if (other.Prop != 0) {
        Prop = other.Prop;
      }
      if (other.StrVal.Length != 0) {
        StrVal = other.StrVal;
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
            // The number read is cast straight to PropId, so numbers with no named member are kept
            // as plain values rather than rejected.
            Prop = (PropId) input.ReadEnum();
            break;
          }
          case 18: {
            // The string value follows as field 2 with tag 18, in either order with Prop.
            StrVal = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Call action closing the camera instance.
  /// </summary>
  public sealed class CloseCamera : IMessage<CloseCamera>, IEquatable<CloseCamera>, IDeepCloneable<CloseCamera> {
    [DebuggerNonUserCode]
    public static MessageParser<CloseCamera> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 11 in the descriptor's MessageTypes list; it must follow the order of messages
      // there.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[11]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public CloseCamera() {
    }

    [DebuggerNonUserCode]
    public CloseCamera(CloseCamera other) : this() {
      // The unknown-field set is cloned so copy and original can be merged into separately.
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public CloseCamera Clone() {
      return new CloseCamera(this);
    }

    private static readonly MessageParser<CloseCamera> _parser = new MessageParser<CloseCamera>(() => new CloseCamera());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as CloseCamera);
    }

    [DebuggerNonUserCode]
    public bool Equals(CloseCamera other) {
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
      // Writes nothing unless unknown fields were kept, so CloseCamera is usually zero bytes.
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
    public void MergeFrom(CloseCamera other) {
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
            // Unrecognised tags are read whole and stored, keeping the stream position right for
            // the next tag.
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Call action starting zoom in a direction, or stopping it.
  /// </summary>
  public sealed class ZoomStartStopAction : IMessage<ZoomStartStopAction>, IEquatable<ZoomStartStopAction>, IDeepCloneable<ZoomStartStopAction> {
    [DebuggerNonUserCode]
    public static MessageParser<ZoomStartStopAction> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Index 12 in the descriptor's MessageTypes list; it must follow the order of messages
      // there.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[12]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public ZoomStartStopAction() {
    }

    [DebuggerNonUserCode]
    public ZoomStartStopAction(ZoomStartStopAction other) : this() {
      // Both fields are value types, so the copy is independent of the original.
      direction_ = other.direction_;
      isStart_ = other.isStart_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public ZoomStartStopAction Clone() {
      return new ZoomStartStopAction(this);
    }

    /// <summary>Field number for the "direction" field.</summary>
    public const int DirectionFieldNumber = 1;
    /// <summary>
    /// Defaults to the ZoomDirection member with value 0, which is never written to the wire.
    /// </summary>
    private ZoomDirection direction_;
    [DebuggerNonUserCode]
    public ZoomDirection Direction {
      get { return direction_; }
      set {
        direction_ = value;
      }
    }

    /// <summary>Field number for the "is_start" field.</summary>
    public const int IsStartFieldNumber = 2;
    /// <summary>
    /// Defaults to false, so a new action means stop until IsStart is set.
    /// </summary>
    private bool isStart_;
    [DebuggerNonUserCode]
    public bool IsStart {
      get { return isStart_; }
      set {
        isStart_ = value;
      }
    }

    private static readonly MessageParser<ZoomStartStopAction> _parser = new MessageParser<ZoomStartStopAction>(() => new ZoomStartStopAction());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ZoomStartStopAction);
    }

    [DebuggerNonUserCode]
    public bool Equals(ZoomStartStopAction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Direction and IsStart must both match before unknown fields are compared.
      if (Direction != other.Direction) return false;
      if (IsStart != other.IsStart) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Default values add nothing to the hash, matching what WriteTo leaves out.
      if (Direction != 0) hash ^= Direction.GetHashCode();
      if (IsStart != false) hash ^= IsStart.GetHashCode();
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
      // A zero Direction is omitted; a stop with the default direction goes out as an empty
      // message.
      if (Direction != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Direction);
      }
      if (IsStart != false) {
        // Tag 16 is field number 2 with wire type 0: (2 << 3) | 0 = 16.
        output.WriteRawTag(16);
        output.WriteBool(IsStart);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Direction != 0) {
        size += 1 + CodedOutputStream.ComputeEnumSize((int) Direction);
      }
      if (IsStart != false) {
        // One tag byte and one bool byte, so a start flag adds 2 bytes.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ZoomStartStopAction other) {
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so merging a stop (IsStart false) into a start leaves
      // IsStart true.
      if (other.Direction != 0) {
        Direction = other.Direction;
      }
      if (other.IsStart != false) {
        IsStart = other.IsStart;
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
          // The enum number is cast without checks, so numbers with no named ZoomDirection member
          // are kept as-is.
          case 8: {
            Direction = (ZoomDirection) input.ReadEnum();
            break;
          }
          // Matches tag 16 from WriteTo; the flag may arrive before or after the direction.
          case 16: {
            IsStart = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
