/*
 * Holds a class's namespace and name as a protobuf message and turns it to and from bytes. Parsing
 * goes through InternalMergeFrom and writing through InternalWriteTo, and CalculateSize must count
 * exactly the bytes InternalWriteTo emits. Tags this class does not know are kept in
 * _unknownFields, which copying, merging, equality and writing all carry along, so bytes with
 * extra fields are written back with them. Both strings start empty and the setters refuse null,
 * so every Length check below can rely on a string being there.
 */
using pb = global::Google.Protobuf;

namespace Il2CppToolkit.Injection.Client;

/// <summary>
/// Names a class by the two strings with which il2cpp finds it: its namespace and its name.
/// </summary>
public sealed class ClassId : pb::IMessage<ClassId>
	, pb::IBufferMessage
{
	/// <summary>
	/// Stays null until an unrecognised tag is read or merged in, so each member here checks for
	/// null or hands it to an UnknownFieldSet helper.
	/// </summary>
	private pb::UnknownFieldSet _unknownFields;

	/// <summary>
	/// Every parse starts from a fresh ClassId made by this factory, so parsed messages share no
	/// state.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pb::MessageParser<ClassId> Parser { get; } = new pb::MessageParser<ClassId>(() => new ClassId());

	/// <summary>
	/// Index 0 ties this class to the first message type in the file descriptor, so it must follow
	/// the order of the types there.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pb::Reflection.MessageDescriptor Descriptor => global::Il2CppToolkit.Injection.Client.Il2CppReflection.Descriptor.MessageTypes[0];

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	pb::Reflection.MessageDescriptor pb::IMessage.Descriptor => Descriptor;

	public const int NamespaceFieldNumber = 1;

	private string namespace_ = "";

	public const int NameFieldNumber = 2;

	private string name_ = "";

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public ClassId()
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public ClassId(ClassId other)
		: this()
	{
		// Strings are immutable, so sharing them is enough. The unknown fields are cloned so that
		// a later merge into the copy leaves the original's set unchanged.
		namespace_ = other.namespace_;
		name_ = other.name_;
		_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public ClassId Clone()
	{
		return new ClassId(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public string Namespace
	{
		get
		{
			return namespace_;
		}
		set
		{
			// CheckNotNull throws on null, which keeps the Length calls elsewhere from failing.
			namespace_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public string Name
	{
		get
		{
			return name_;
		}
		set
		{
			name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as ClassId);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool Equals(ClassId other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		if (Namespace != other.Namespace)
		{
			return false;
		}
		if (Name != other.Name)
		{
			return false;
		}
		// Two messages that differ only in unknown fields are not equal.
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		// Empty strings add nothing, so a default message hashes to 1. Each part mixed in is also
		// compared by Equals, so equal messages get equal hashes.
		int num = 1;
		if (Namespace.Length != 0)
		{
			num ^= Namespace.GetHashCode();
		}
		if (Name.Length != 0)
		{
			num ^= Name.GetHashCode();
		}
		if (_unknownFields != null)
		{
			num ^= _unknownFields.GetHashCode();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override string ToString()
	{
		return pb::JsonFormatter.ToDiagnosticString(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void WriteTo(pb::CodedOutputStream output)
	{
		output.WriteRawMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
	{
		// An empty string is the default and is not written.
		if (Namespace.Length != 0)
		{
			// A tag is (field number << 3) | wire type. Here 10 is field 1 with wire type 2
			// (length-delimited), and 18 below is field 2 in the same way.
			output.WriteRawTag(10);
			output.WriteString(Namespace);
		}
		if (Name.Length != 0)
		{
			output.WriteRawTag(18);
			output.WriteString(Name);
		}
		// Unknown fields are always written after the known ones, whatever order they were read
		// in.
		if (_unknownFields != null)
		{
			_unknownFields.WriteTo(ref output);
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public int CalculateSize()
	{
		int num = 0;
		if (Namespace.Length != 0)
		{
			// ComputeStringSize counts the length prefix and the UTF-8 bytes, and the 1 is the tag
			// byte. For "Game" that gives 1 + (1 + 4) = 6 bytes.
			num += 1 + pb::CodedOutputStream.ComputeStringSize(Namespace);
		}
		if (Name.Length != 0)
		{
			num += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
		}
		if (_unknownFields != null)
		{
			num += _unknownFields.CalculateSize();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(ClassId other)
	{
		if (other == null)
		{
			return;
		}
		// Only a non-empty string overwrites, so parts left unset in other keep their current values.
		if (other.Namespace.Length != 0)
		{
			Namespace = other.Namespace;
		}
		if (other.Name.Length != 0)
		{
			Name = other.Name;
		}
		// The unknown fields of other are combined into this message's set rather than replacing
		// it.
		_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(pb::CodedInputStream input)
	{
		input.ReadRawMessage(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
	{
		uint num;
		// ReadTag returns 0 at the end of the message, which ends the loop. If a tag appears
		// twice, the later value wins.
		while ((num = input.ReadTag()) != 0)
		{
			switch (num)
			{
			default:
				// Any other tag is kept whole rather than dropped. This includes a known field
				// number with an unexpected wire type, such as 8.
				_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
				break;
			case 10u:
				Namespace = input.ReadString();
				break;
			case 18u:
				Name = input.ReadString();
				break;
			}
		}
	}
}
