/*
 * Defines a protocol buffers message with one string field, ClientId (field number 1), which Call
 * carries as its Open payload. The string defaults to empty, and empty counts as unset throughout:
 * WriteTo and CalculateSize skip it, MergeFrom does not copy it, and GetHashCode ignores it.
 * Unknown fields read from the wire are kept and written back.
 */
namespace teltaria.api {
  public sealed class Open : Google.Protobuf.IMessage<Open>, Google.Protobuf.IMessage, System.IEquatable<Open>, Google.Protobuf.IDeepCloneable<Open> {
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    public const int ClientIdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.MessageParser<Open> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Position 1 in the file descriptor's message list.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Open() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Open(Open other) : this() {
      clientId_ = other.clientId_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Open Clone() {
      return new Open(this);
    }

    /// <summary>
    /// Starts empty, not null, so the length checks below never see null.
    /// </summary>
    private string clientId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ClientId {
      get { return clientId_; }
      set {
        // Null is refused with an exception; to clear the field, assign an empty string.
        clientId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Open);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Open other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The == operator on strings compares ordinally, character by character.
      if (ClientId != other.ClientId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (ClientId.Length != 0) hash ^= ClientId.GetHashCode();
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
      if (ClientId.Length != 0) {
        // Tag 10 is field 1 with wire type 2; WriteString writes the UTF-8 byte count and then the
        // bytes.
        output.WriteRawTag(10);
        output.WriteString(ClientId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ClientId.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix, so "abc" adds 1 + 1 +
        // 3 = 5 bytes with the tag.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ClientId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Open other) {
      if (other == null) {
        return;
      }
      // An empty ClientId in other leaves the current value, so a merge cannot clear it.
      if (other.ClientId.Length != 0) {
        ClientId = other.ClientId;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 10 carries the string; a later occurrence overwrites an earlier one.
          case 10: {
            ClientId = input.ReadString();
            break;
          }
        }
      }
    }

    private static readonly Google.Protobuf.MessageParser<Open> _parser = new Google.Protobuf.MessageParser<Open>(() => new Open());
  }

}
