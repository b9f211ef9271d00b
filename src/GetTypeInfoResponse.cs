/*
 * Wraps one optional Il2CppTypeInfo message as field 1 and converts it to and from the protobuf
 * wire format. TypeInfo counts as present when its reference is non-null, and InternalWriteTo and
 * CalculateSize check it the same way, so the computed size matches the output. Copying
 * deep-clones the nested message, merging combines it into an existing one, and unrecognized
 * fields are carried along in _unknownFields and written after TypeInfo.
 */
using pb = global::Google.Protobuf;

namespace Il2CppToolkit.Injection.Client;

public sealed class GetTypeInfoResponse : pb::IMessage<GetTypeInfoResponse>
	, pb::IBufferMessage
{
	private pb::UnknownFieldSet _unknownFields;

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pb::MessageParser<GetTypeInfoResponse> Parser { get; } = new pb::MessageParser<GetTypeInfoResponse>(() => new GetTypeInfoResponse());

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pb::Reflection.MessageDescriptor Descriptor => global::Il2CppToolkit.Injection.Client.Il2CppReflection.Descriptor.MessageTypes[6];

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	pb::Reflection.MessageDescriptor pb::IMessage.Descriptor => Descriptor;

	public const int TypeInfoFieldNumber = 1;

	private global::Il2CppToolkit.Injection.Client.Il2CppTypeInfo typeInfo_;

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public GetTypeInfoResponse()
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public GetTypeInfoResponse(GetTypeInfoResponse other)
		: this()
	{
		// Deep clone, so the copy and the original do not share the nested Il2CppTypeInfo.
		typeInfo_ = other.typeInfo_ != null ? other.typeInfo_.Clone() : null;
		_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public GetTypeInfoResponse Clone()
	{
		return new GetTypeInfoResponse(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public global::Il2CppToolkit.Injection.Client.Il2CppTypeInfo TypeInfo
	{
		get
		{
			return typeInfo_;
		}
		set
		{
			// Stored by reference; setting null makes the field absent for writing, sizing,
			// hashing and merging.
			typeInfo_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as GetTypeInfoResponse);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool Equals(GetTypeInfoResponse other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		// object.Equals handles nulls on either side and otherwise defers to
		// Il2CppTypeInfo.Equals, so the comparison is by content.
		if (!object.Equals(TypeInfo, other.TypeInfo))
		{
			return false;
		}
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		// Starting at 1 and XOR-ing in each present part gives a message with no fields a hash of
		// 1.
		int num = 1;
		if (typeInfo_ != null)
		{
			num ^= TypeInfo.GetHashCode();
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
		if (typeInfo_ != null)
		{
			// Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2).
			output.WriteRawTag(10);
			output.WriteMessage(TypeInfo);
		}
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
		if (typeInfo_ != null)
		{
			// The 1 covers the single tag byte; ComputeMessageSize adds the nested message's size
			// together with its length prefix.
			num += 1 + pb::CodedOutputStream.ComputeMessageSize(TypeInfo);
		}
		if (_unknownFields != null)
		{
			num += _unknownFields.CalculateSize();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(GetTypeInfoResponse other)
	{
		if (other == null)
		{
			return;
		}
		if (other.typeInfo_ != null)
		{
			// Merging into an existing TypeInfo combines the two, so its Fields list grows by the
			// other message's entries.
			if (typeInfo_ == null)
			{
				TypeInfo = new global::Il2CppToolkit.Injection.Client.Il2CppTypeInfo();
			}
			TypeInfo.MergeFrom(other.TypeInfo);
		}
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
		while ((num = input.ReadTag()) != 0)
		{
			// Any tag other than 10, including field 1 sent with a different wire type, goes to
			// _unknownFields.
			if (num != 10)
			{
				_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
				continue;
			}
			// If field 1 appears more than once on the wire, each occurrence merges into one
			// TypeInfo rather than replacing it.
			if (typeInfo_ == null)
			{
				TypeInfo = new global::Il2CppToolkit.Injection.Client.Il2CppTypeInfo();
			}
			input.ReadMessage(TypeInfo);
		}
	}
}
