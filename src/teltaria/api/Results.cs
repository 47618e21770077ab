/*
 * Defines five protocol buffer message classes on Google.Protobuf: one with no fields, one with a
 * bool and an int64, one with a string and bytes, one with two int-keyed maps and two optional
 * nested messages, and one with a list of strings that Props uses as its map value. Each class
 * follows the same cycle. Its static parser builds an empty instance and fills it through
 * MergeFrom(CodedInputStream), CalculateSize reports the byte count, and WriteTo emits fields in
 * field-number order. Tags that match no field go into an unknown-field set, which is written back
 * out after the known fields. Scalar, string and bytes fields that hold their default value are
 * never written, so a decoded message cannot tell an unset field from one set to false, zero or
 * empty.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
namespace teltaria.api {
  /// <summary>
  /// Message with no declared fields. Every tag read from input goes into the unknown-field set, so
  /// an instance re-emits whatever bytes it was parsed from, and an empty one serializes to zero
  /// bytes.
  /// </summary>
  public sealed class Void : IMessage<Void>, IEquatable<Void>, IDeepCloneable<Void> {
    [DebuggerNonUserCode]
    public static MessageParser<Void> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      // Position of this message in the shared file descriptor's MessageTypes list.
      // Reflection-based code such as the JSON formatter reads field metadata through it, so the
      // index must match this type's place there.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[14]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public Void() {
    }

    [DebuggerNonUserCode]
    public Void(Void other) : this() {
      // The unknown-field set is cloned rather than shared, so later merges into the copy leave
      // the source unchanged.
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public Void Clone() {
      return new Void(this);
    }

    /// <summary>
    /// The factory gives the parser a fresh instance for every parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly MessageParser<Void> _parser = new MessageParser<Void>(() => new Void());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as Void);
    }

    [DebuggerNonUserCode]
    public bool Equals(Void other) {
      // Null is never equal. With no declared fields, two instances are equal exactly when their
      // unknown-field sets are equal, and two null sets count as equal.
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
      // The hash starts at 1 and XORs in the unknown-field hash only when one exists, so all empty
      // instances hash to 1.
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
    public void MergeFrom(Void other) {
      // A null source is ignored rather than throwing; every class here does the same.
      if (other == null) {
        return;
      }
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. The switch has only a default
      // branch, so every incoming field is kept as unknown.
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
  /// Message pairing a bool in field 1 with a 64-bit integer in field 2, both varint-encoded. False
  /// and zero are the defaults and are left off the wire.
  /// </summary>
  public sealed class OpenCameraRes : IMessage<OpenCameraRes>, IEquatable<OpenCameraRes>, IDeepCloneable<OpenCameraRes> {
    [DebuggerNonUserCode]
    public static MessageParser<OpenCameraRes> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[15]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public OpenCameraRes() {
    }

    [DebuggerNonUserCode]
    public OpenCameraRes(OpenCameraRes other) : this() {
      // Both fields are value types, so plain assignment copies them; only the unknown-field set
      // needs an explicit clone.
      res_ = other.res_;
      instId_ = other.instId_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public OpenCameraRes Clone() {
      return new OpenCameraRes(this);
    }

    /// <summary>Field number for the "res" field.</summary>
    public const int ResFieldNumber = 1;
    private bool res_;
    [DebuggerNonUserCode]
    public bool Res {
      get { return res_; }
      set {
        res_ = value;
      }
    }

    /// <summary>Field number for the "inst_id" field.</summary>
    public const int InstIdFieldNumber = 2;
    private long instId_;
    [DebuggerNonUserCode]
    public long InstId {
      get { return instId_; }
      set {
        instId_ = value;
      }
    }

    private static readonly MessageParser<OpenCameraRes> _parser = new MessageParser<OpenCameraRes>(() => new OpenCameraRes());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as OpenCameraRes);
    }

    [DebuggerNonUserCode]
    public bool Equals(OpenCameraRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value in field-number order, then the unknown fields; the first
      // difference returns false.
      if (Res != other.Res) return false;
      if (InstId != other.InstId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are skipped, so the hash stays consistent with Equals. For example, Res
      // false, InstId 0 and no unknown fields give a hash of 1.
      if (Res != false) hash ^= Res.GetHashCode();
      if (InstId != 0L) hash ^= InstId.GetHashCode();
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
      if (Res != false) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteBool(Res);
      }
      if (InstId != 0L) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint. A zero InstId writes nothing, and decoders
        // then see the default.
        output.WriteRawTag(16);
        output.WriteInt64(InstId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Res != false) {
        // One tag byte plus one byte for the bool, since true encodes as a single varint byte of
        // 1.
        size += 1 + 1;
      }
      if (InstId != 0L) {
        // One tag byte plus the varint length. InstId 300 needs 2 bytes, 3 in total, while any
        // negative value takes 10 bytes because int64 is not zigzag-encoded.
        size += 1 + CodedOutputStream.ComputeInt64Size(InstId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(OpenCameraRes other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset Res to false or InstId to
      // zero.
      if (other.Res != false) {
        Res = other.Res;
      }
      if (other.InstId != 0L) {
        InstId = other.InstId;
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
          // Case labels are full tags, not field numbers. A known field arriving with another wire
          // type falls to default and is kept as unknown; a repeated tag 8 or 16 leaves the last
          // value read.
          case 8: {
            Res = input.ReadBool();
            break;
          }
          case 16: {
            InstId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message carrying a string in field 1 and raw bytes in field 2, both length-delimited. Both
  /// default to empty and never hold null.
  /// </summary>
  public sealed class ShootResult : IMessage<ShootResult>, IEquatable<ShootResult>, IDeepCloneable<ShootResult> {
    [DebuggerNonUserCode]
    public static MessageParser<ShootResult> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[16]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public ShootResult() {
    }

    [DebuggerNonUserCode]
    public ShootResult(ShootResult other) : this() {
      fileName_ = other.fileName_;
      // Strings and ByteString are immutable, so the copy shares the same instances instead of
      // duplicating the bytes.
      data_ = other.data_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public ShootResult Clone() {
      return new ShootResult(this);
    }

    /// <summary>Field number for the "file_name" field.</summary>
    public const int FileNameFieldNumber = 1;
    private string fileName_ = "";
    [DebuggerNonUserCode]
    public string FileName {
      get { return fileName_; }
      set {
        // Null is rejected with an ArgumentNullException; assign an empty string to clear the
        // field.
        fileName_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 2;
    private ByteString data_ = ByteString.Empty;
    [DebuggerNonUserCode]
    public ByteString Data {
      get { return data_; }
      set {
        // Same null check as FileName. ByteString.Empty is the cleared state and is not
        // serialized.
        data_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private static readonly MessageParser<ShootResult> _parser = new MessageParser<ShootResult>(() => new ShootResult());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ShootResult);
    }

    [DebuggerNonUserCode]
    public bool Equals(ShootResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FileName != other.FileName) return false;
      // ByteString's operator compares contents, not references, so two separately read payloads
      // with the same bytes are equal.
      if (Data != other.Data) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (FileName.Length != 0) hash ^= FileName.GetHashCode();
      if (Data.Length != 0) hash ^= Data.GetHashCode();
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
      if (FileName.Length != 0) {
        // Tag 10 is (1 << 3) | 2, a length-delimited field. WriteString emits the UTF-8 byte
        // length and then the bytes.
        output.WriteRawTag(10);
        output.WriteString(FileName);
      }
      if (Data.Length != 0) {
        output.WriteRawTag(18);
        output.WriteBytes(Data);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (FileName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. FileName a.jpg is 5
        // bytes plus a 1-byte prefix, so with the tag byte it adds 7.
        size += 1 + CodedOutputStream.ComputeStringSize(FileName);
      }
      if (Data.Length != 0) {
        // Payloads of 128 bytes or more need a 2-byte length prefix, so a 200-byte Data adds 1 + 2
        // + 200 = 203.
        size += 1 + CodedOutputStream.ComputeBytesSize(Data);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ShootResult other) {
      if (other == null) {
        return;
      }
      // Non-empty values replace the current ones; an empty source value leaves the target as it
      // was.
      if (other.FileName.Length != 0) {
        FileName = other.FileName;
      }
      if (other.Data.Length != 0) {
        Data = other.Data;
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
          case 10: {
            // A second occurrence of tag 10 replaces the first value, since this is a singular
            // field.
            FileName = input.ReadString();
            break;
          }
          case 18: {
            Data = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message grouping an int-to-PropDecl map in field 1, an int-to-string map in field 2 and two
  /// optional nested messages in fields 3 and 4. The maps start empty and are never null, while the
  /// nested fields stay null until set or read.
  /// </summary>
  public sealed class Props : IMessage<Props>, IEquatable<Props>, IDeepCloneable<Props> {
    [DebuggerNonUserCode]
    public static MessageParser<Props> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[17]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public Props() {
    }

    [DebuggerNonUserCode]
    public Props(Props other) : this() {
      // MapField.Clone deep-clones the PropDecl values. Zoom and Battery are cloned only when
      // present and stay null otherwise.
      decl_ = other.decl_.Clone();
      strProps_ = other.strProps_.Clone();
      Zoom = other.zoom_ != null ? other.Zoom.Clone() : null;
      Battery = other.battery_ != null ? other.Battery.Clone() : null;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public Props Clone() {
      return new Props(this);
    }

    /// <summary>Field number for the "decl" field.</summary>
    public const int DeclFieldNumber = 1;
    /// <summary>
    /// Each map entry is written as a small embedded record. Key tag 8 is entry field 1 as a
    /// varint, value tag 18 is entry field 2 length-delimited, and the outer tag 10 places the
    /// entries at this message's field 1.
    /// </summary>
    private static readonly MapField<int, PropDecl>.Codec _map_decl_codec
        = new MapField<int, PropDecl>.Codec(FieldCodec.ForInt32(8), FieldCodec.ForMessage(18, global::teltaria.api.PropDecl.Parser), 10);
    private readonly MapField<int, PropDecl> decl_ = new MapField<int, PropDecl>();
    [DebuggerNonUserCode]
    public MapField<int, PropDecl> Decl {
      get { return decl_; }
    }

    /// <summary>Field number for the "str_props" field.</summary>
    public const int StrPropsFieldNumber = 2;
    /// <summary>
    /// Same entry layout as the decl codec, but with a string value; the outer tag 18 places these
    /// entries at field 2.
    /// </summary>
    private static readonly MapField<int, string>.Codec _map_strProps_codec
        = new MapField<int, string>.Codec(FieldCodec.ForInt32(8), FieldCodec.ForString(18), 18);
    private readonly MapField<int, string> strProps_ = new MapField<int, string>();
    [DebuggerNonUserCode]
    public MapField<int, string> StrProps {
      get { return strProps_; }
    }

    /// <summary>Field number for the "zoom" field.</summary>
    public const int ZoomFieldNumber = 3;
    private Zoom zoom_;
    [DebuggerNonUserCode]
    public Zoom Zoom {
      get { return zoom_; }
      // Null is accepted and means the field is absent. WriteTo, CalculateSize and GetHashCode
      // then skip it.
      set {
        zoom_ = value;
      }
    }

    /// <summary>Field number for the "battery" field.</summary>
    public const int BatteryFieldNumber = 4;
    private Battery battery_;
    [DebuggerNonUserCode]
    public Battery Battery {
      get { return battery_; }
      set {
        battery_ = value;
      }
    }

    private static readonly MessageParser<Props> _parser = new MessageParser<Props>(() => new Props());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as Props);
    }

    [DebuggerNonUserCode]
    public bool Equals(Props other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Map equality compares entries by key and value, regardless of insertion order.
      if (!Decl.Equals(other.Decl)) return false;
      if (!StrProps.Equals(other.StrProps)) return false;
      // object.Equals treats two nulls as equal and otherwise defers to the nested message's
      // Equals.
      if (!object.Equals(Zoom, other.Zoom)) return false;
      if (!object.Equals(Battery, other.Battery)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= Decl.GetHashCode();
      hash ^= StrProps.GetHashCode();
      if (zoom_ != null) hash ^= Zoom.GetHashCode();
      if (battery_ != null) hash ^= Battery.GetHashCode();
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
      // Maps are written entry by entry, so an empty map emits nothing.
      decl_.WriteTo(output, _map_decl_codec);
      strProps_.WriteTo(output, _map_strProps_codec);
      if (zoom_ != null) {
        // Tag 26 is (3 << 3) | 2. WriteMessage writes the nested length before the bytes, so a
        // Zoom that serializes to zero bytes still emits the tag and a 0 length, 2 bytes in all.
        output.WriteRawTag(26);
        output.WriteMessage(Zoom);
      }
      if (battery_ != null) {
        // Tag 34 is (4 << 3) | 2, for the nested Battery message.
        output.WriteRawTag(34);
        output.WriteMessage(Battery);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      size += decl_.CalculateSize(_map_decl_codec);
      size += strProps_.CalculateSize(_map_strProps_codec);
      if (zoom_ != null) {
        // ComputeMessageSize already includes the length prefix; the 1 covers the single tag byte.
        size += 1 + CodedOutputStream.ComputeMessageSize(Zoom);
      }
      if (battery_ != null) {
        size += 1 + CodedOutputStream.ComputeMessageSize(Battery);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(Props other) {
      if (other == null) {
        return;
      }
      decl_.Add(other.decl_);
      strProps_.Add(other.strProps_);
      // Nested messages are merged field by field into this message's own instance, which is
      // created empty first if needed. This message therefore never holds a reference to other's
      // Zoom or Battery.
      if (other.zoom_ != null) {
        if (zoom_ == null) {
          zoom_ = new Zoom();
        }
        Zoom.MergeFrom(other.Zoom);
      }
      if (other.battery_ != null) {
        if (battery_ == null) {
          battery_ = new Battery();
        }
        Battery.MergeFrom(other.Battery);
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
          case 10: {
            // Each tag-10 record carries one entry, stored under its key. If a key repeats, the
            // last value read remains.
            decl_.AddEntriesFrom(input, _map_decl_codec);
            break;
          }
          case 18: {
            strProps_.AddEntriesFrom(input, _map_strProps_codec);
            break;
          }
          case 26: {
            // Repeated occurrences of field 3 merge into the same instance instead of replacing
            // it, following protobuf's rule for singular message fields.
            if (zoom_ == null) {
              zoom_ = new Zoom();
            }
            input.ReadMessage(zoom_);
            break;
          }
          case 34: {
            if (battery_ == null) {
              battery_ = new Battery();
            }
            input.ReadMessage(battery_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding an ordered list of strings in field 1; Props uses it as the value type of its
  /// decl map.
  /// </summary>
  public sealed class PropDecl : IMessage<PropDecl>, IEquatable<PropDecl>, IDeepCloneable<PropDecl> {
    [DebuggerNonUserCode]
    public static MessageParser<PropDecl> Parser => _parser;

    [DebuggerNonUserCode]
    public static MessageDescriptor Descriptor {
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[18]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public PropDecl() {
    }

    [DebuggerNonUserCode]
    public PropDecl(PropDecl other) : this() {
      // The list itself is copied, while its immutable strings are shared.
      strVals_ = other.strVals_.Clone();
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public PropDecl Clone() {
      return new PropDecl(this);
    }

    /// <summary>Field number for the "str_vals" field.</summary>
    public const int StrValsFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks one length-delimited string. Every element gets its own tag, because
    /// length-delimited values are never packed.
    /// </summary>
    private static readonly FieldCodec<string> _repeated_strVals_codec
        = FieldCodec.ForString(10);
    private readonly RepeatedField<string> strVals_ = new RepeatedField<string>();
    [DebuggerNonUserCode]
    public RepeatedField<string> StrVals {
      get { return strVals_; }
    }

    private static readonly MessageParser<PropDecl> _parser = new MessageParser<PropDecl>(() => new PropDecl());
    private UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as PropDecl);
    }

    [DebuggerNonUserCode]
    public bool Equals(PropDecl other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are compared element by element in order, so a then b differs from b then a.
      if(!strVals_.Equals(other.strVals_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= strVals_.GetHashCode();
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
      strVals_.WriteTo(output, _repeated_strVals_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      // The size sums, for each element, one tag byte, the length prefix and the UTF-8 bytes.
      // Strings x and yz give (1+1+1) + (1+1+2) = 7.
      size += strVals_.CalculateSize(_repeated_strVals_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(PropDecl other) {
      if (other == null) {
        return;
      }
      // Merging appends other's strings after the existing ones instead of replacing the list, and
      // duplicates are kept.
      strVals_.Add(other.strVals_);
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
            // Each tag-10 record appends one element, so wire order is preserved.
            strVals_.AddEntriesFrom(input, _repeated_strVals_codec);
            break;
          }
        }
      }
    }

  }

}
