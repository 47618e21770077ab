/*
 * Defines a protocol buffers message with no declared fields, which Call carries as one of its
 * payload cases. Its only state is the set of unknown fields picked up while parsing, so copying,
 * equality, hashing, sizing and writing all come down to handling that set.
 */
namespace teltaria.api {
  public sealed class KeepAlive : Google.Protobuf.IMessage<KeepAlive>, Google.Protobuf.IMessage, System.IEquatable<KeepAlive>, Google.Protobuf.IDeepCloneable<KeepAlive> {
    /// <summary>
    /// Everything read from the wire lands here, since this class recognises no tag.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static Google.Protobuf.MessageParser<KeepAlive> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Position 2 in the file descriptor's message list, after Call at 0 and Open at 1.
      get { return global::teltaria.api.TeltariaApiReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public KeepAlive() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public KeepAlive(KeepAlive other) : this() {
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public KeepAlive Clone() {
      return new KeepAlive(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as KeepAlive);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(KeepAlive other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(KeepAlive other) {
      if (other == null) {
        return;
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
        }
      }
    }

    /// <summary>
    /// Its factory gives every parse a fresh, empty KeepAlive.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<KeepAlive> _parser = new Google.Protobuf.MessageParser<KeepAlive>(() => new KeepAlive());
  }

}
