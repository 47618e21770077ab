/*
 * Defines two protocol buffer message types of the teltaria API with the usual message support:
 * copy, equality, hashing, binary writing, size calculation and merging. PropertyChanged declares
 * no fields, so everything it reads is kept in its unknown-field set and written back unchanged.
 * APIEnvelope is a oneof wrapper holding at most one Call, Resp or Ev message, tracked by a case
 * enum together with a single object slot. Each type finds its descriptor by index in
 * TeltariaApiReflection, and MergeFrom(CodedInputStream) is the decoding path the static Parser
 * fills messages through.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace teltaria.api {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class PropertyChanged : pb::IMessage<PropertyChanged>
{
  /// <summary>
  /// One parser is shared, and its factory gives each parse an empty message to fill.
  /// </summary>
  private static readonly pb::MessageParser<PropertyChanged> _parser = new pb::MessageParser<PropertyChanged>(() => new PropertyChanged());
  /// <summary>
  /// Null until a field not declared here is read or merged.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PropertyChanged> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 24 in the reflection file's message list; the lookup depends on that order.
    get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[24]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PropertyChanged() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PropertyChanged(PropertyChanged other) : this() {
    // The copy gets its own unknown-field set instead of sharing the source's.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PropertyChanged Clone() {
    return new PropertyChanged(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PropertyChanged);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PropertyChanged other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Static object.Equals is used, so two messages with no unknown fields (both null) are equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1, so a message with no unknown fields hashes to 1.
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Only unknown fields are written, so a message holding none produces empty output.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PropertyChanged other) {
    if (other == null) {
      return;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; every tag falls to default
    // because no fields are declared.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class APIEnvelope : pb::IMessage<APIEnvelope>
{
  private static readonly pb::MessageParser<APIEnvelope> _parser = new pb::MessageParser<APIEnvelope>(() => new APIEnvelope());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<APIEnvelope> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[25]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public APIEnvelope() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public APIEnvelope(APIEnvelope other) : this() {
    // Only the active case is deep-cloned; an envelope in the None case copies just its unknown
    // fields.
    switch (other.MsgCase) {
      case MsgOneofCase.Call:
        Call = other.Call.Clone();
        break;
      case MsgOneofCase.Resp:
        Resp = other.Resp.Clone();
        break;
      case MsgOneofCase.Ev:
        Ev = other.Ev.Clone();
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public APIEnvelope Clone() {
    return new APIEnvelope(this);
  }

  /// <summary>Field number for the "call" field.</summary>
  public const int CallFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::teltaria.api.Call Call {
    // The getter returns null unless Call is the active case; for example, after Resp is set, Call
    // reads null even though msg_ holds the Resp.
    get { return msgCase_ == MsgOneofCase.Call ? (global::teltaria.api.Call) msg_ : null; }
    set {
      msg_ = value;
      // Assigning null to any case property clears the whole oneof; for example, Call = null while
      // a Resp is held sets the case to None and drops the Resp.
      msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.Call;
    }
  }

  /// <summary>Field number for the "resp" field.</summary>
  public const int RespFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::teltaria.api.Resp Resp {
    get { return msgCase_ == MsgOneofCase.Resp ? (global::teltaria.api.Resp) msg_ : null; }
    set {
      msg_ = value;
      msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.Resp;
    }
  }

  /// <summary>Field number for the "ev" field.</summary>
  public const int EvFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::teltaria.api.Ev Ev {
    get { return msgCase_ == MsgOneofCase.Ev ? (global::teltaria.api.Ev) msg_ : null; }
    set {
      msg_ = value;
      msgCase_ = value == null ? MsgOneofCase.None : MsgOneofCase.Ev;
    }
  }

  /// <summary>
  /// msg_ and msgCase_ are changed together in every setter and in ClearMsg, so the slot always
  /// matches the case.
  /// </summary>
  private object msg_;
  /// <summary>Enum of possible cases for the "msg" oneof.</summary>
  public enum MsgOneofCase {
    None = 0,
    Call = 1,
    Resp = 2,
    Ev = 3,
  }
  private MsgOneofCase msgCase_ = MsgOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MsgOneofCase MsgCase {
    get { return msgCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearMsg() {
    msgCase_ = MsgOneofCase.None;
    msg_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as APIEnvelope);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(APIEnvelope other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Inactive cases read null on both sides, so the result depends on the active message, the
    // case and the unknown fields.
    if (!object.Equals(Call, other.Call)) return false;
    if (!object.Equals(Resp, other.Resp)) return false;
    if (!object.Equals(Ev, other.Ev)) return false;
    if (MsgCase != other.MsgCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The active message's hash and the case number are mixed in by XOR; for example, an empty
    // envelope hashes to 1 ^ 0 = 1.
    if (msgCase_ == MsgOneofCase.Call) hash ^= Call.GetHashCode();
    if (msgCase_ == MsgOneofCase.Resp) hash ^= Resp.GetHashCode();
    if (msgCase_ == MsgOneofCase.Ev) hash ^= Ev.GetHashCode();
    hash ^= (int) msgCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (msgCase_ == MsgOneofCase.Call) {
      // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10; Resp uses (2 <<
      // 3) | 2 = 18 and Ev uses (3 << 3) | 2 = 26.
      output.WriteRawTag(10);
      output.WriteMessage(Call);
    }
    if (msgCase_ == MsgOneofCase.Resp) {
      output.WriteRawTag(18);
      output.WriteMessage(Resp);
    }
    if (msgCase_ == MsgOneofCase.Ev) {
      output.WriteRawTag(26);
      output.WriteMessage(Ev);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (msgCase_ == MsgOneofCase.Call) {
      // Each tag is below 128 and fits in one varint byte, hence the 1; ComputeMessageSize adds
      // the length prefix to the body size.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Call);
    }
    if (msgCase_ == MsgOneofCase.Resp) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Resp);
    }
    if (msgCase_ == MsgOneofCase.Ev) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ev);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(APIEnvelope other) {
    if (other == null) {
      return;
    }
    // When other holds the same case, the contents merge; when it holds a different one, the
    // getter here reads null, so a new message replaces the old case; for example, merging a Call
    // into an envelope holding a Resp drops the Resp.
    switch (other.MsgCase) {
      case MsgOneofCase.Call:
        if (Call == null) {
          Call = new global::teltaria.api.Call();
        }
        Call.MergeFrom(other.Call);
        break;
      case MsgOneofCase.Resp:
        if (Resp == null) {
          Resp = new global::teltaria.api.Resp();
        }
        Resp.MergeFrom(other.Resp);
        break;
      case MsgOneofCase.Ev:
        if (Ev == null) {
          Ev = new global::teltaria.api.Ev();
        }
        Ev.MergeFrom(other.Ev);
        break;
    }

    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Tags are read until ReadTag returns 0 at the end of input.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognized tags are kept in the unknown-field set so they are written back by
          // WriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          global::teltaria.api.Call subBuilder = new global::teltaria.api.Call();
          // If the same case is already active, its contents are merged first, so repeated
          // occurrences of one field combine; a different active case is replaced.
          if (msgCase_ == MsgOneofCase.Call) {
            subBuilder.MergeFrom(Call);
          }
          input.ReadMessage(subBuilder);
          Call = subBuilder;
          break;
        }
        case 18: {
          global::teltaria.api.Resp subBuilder = new global::teltaria.api.Resp();
          if (msgCase_ == MsgOneofCase.Resp) {
            subBuilder.MergeFrom(Resp);
          }
          input.ReadMessage(subBuilder);
          Resp = subBuilder;
          break;
        }
        case 26: {
          global::teltaria.api.Ev subBuilder = new global::teltaria.api.Ev();
          if (msgCase_ == MsgOneofCase.Ev) {
            subBuilder.MergeFrom(Ev);
          }
          input.ReadMessage(subBuilder);
          Ev = subBuilder;
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
