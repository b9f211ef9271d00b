/*
 * Describes a type as a protobuf message: a nested ClassId (KlassId), a 64-bit StaticFieldsAddress
 * and a repeated list of Il2CppField entries. StaticFieldsAddress has no presence bit, so 0 means
 * absent and is neither written nor merged. One shared codec drives both writing and size
 * calculation of Fields, so the two agree, and parsing feeds each tag-26 record to the same codec.
 * Fields exposes a list that callers fill in place, and merging appends to that list rather than
 * replacing it.
 */
using pb = global::Google.Protobuf;

namespace Il2CppToolkit.Injection.Client;

public sealed class Il2CppTypeInfo : pb::IMessage<Il2CppTypeInfo>
	, pb::IBufferMessage
{
	private pb::UnknownFieldSet _unknownFields;

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pb::MessageParser<Il2CppTypeInfo> Parser { get; } = new pb::MessageParser<Il2CppTypeInfo>(() => new Il2CppTypeInfo());

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pb::Reflection.MessageDescriptor Descriptor => global::Il2CppToolkit.Injection.Client.Il2CppReflection.Descriptor.MessageTypes[4];

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	pb::Reflection.MessageDescriptor pb::IMessage.Descriptor => Descriptor;

	public const int KlassIdFieldNumber = 1;

	/// <summary>
	/// Codec for field 3 with tag 26 (3 &lt;&lt; 3 | 2, length-delimited); writing, sizing and
	/// parsing all use it, so they agree.
	/// </summary>
	private static readonly pb::FieldCodec<Il2CppField> _repeated_fields_codec = pb::FieldCodec.ForMessage(26u, global::Il2CppToolkit.Injection.Client.Il2CppField.Parser);

	/// <summary>
	/// Readonly, so the list is never swapped out; the Fields property exposes it for in-place
	/// edits.
	/// </summary>
	private readonly pb::Collections.RepeatedField<Il2CppField> fields_ = new pb::Collections.RepeatedField<Il2CppField>();

	private global::Il2CppToolkit.Injection.Client.ClassId klassId_;

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public global::Il2CppToolkit.Injection.Client.ClassId KlassId
	{
		get
		{
			return klassId_;
		}
		set
		{
			klassId_ = value;
		}
	}

	public const int StaticFieldsAddressFieldNumber = 2;

	private ulong staticFieldsAddress_;

	public const int FieldsFieldNumber = 3;

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public Il2CppTypeInfo()
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public Il2CppTypeInfo(Il2CppTypeInfo other)
		: this()
	{
		klassId_ = other.klassId_ != null ? other.klassId_.Clone() : null;
		staticFieldsAddress_ = other.staticFieldsAddress_;
		// The list is cloned so the copy's Fields can be changed without touching the original's.
		fields_ = other.fields_.Clone();
		_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public Il2CppTypeInfo Clone()
	{
		return new Il2CppTypeInfo(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public ulong StaticFieldsAddress
	{
		get
		{
			return staticFieldsAddress_;
		}
		set
		{
			staticFieldsAddress_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public pb::Collections.RepeatedField<Il2CppField> Fields => fields_;

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as Il2CppTypeInfo);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool Equals(Il2CppTypeInfo other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		if (!object.Equals(KlassId, other.KlassId))
		{
			return false;
		}
		// A plain value comparison: with no presence tracking, 0 is the only marker of absence.
		if (StaticFieldsAddress != other.StaticFieldsAddress)
		{
			return false;
		}
		// RepeatedField equality checks the count and each element in order, so the same fields in
		// a different order compare unequal.
		if (!fields_.Equals(other.fields_))
		{
			return false;
		}
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		int num = 1;
		if (klassId_ != null)
		{
			num ^= KlassId.GetHashCode();
		}
		if (StaticFieldsAddress != 0UL)
		{
			num ^= StaticFieldsAddress.GetHashCode();
		}
		num ^= fields_.GetHashCode();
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
		if (klassId_ != null)
		{
			output.WriteRawTag(10);
			output.WriteMessage(KlassId);
		}
		// A zero address is skipped, so a value of 0 does not round-trip as a present field.
		if (StaticFieldsAddress != 0UL)
		{
			// Tag 16 is field 2 with the varint wire type (2 << 3 | 0).
			output.WriteRawTag(16);
			output.WriteUInt64(StaticFieldsAddress);
		}
		// Writes one tag-26 record per element; an empty list writes nothing.
		fields_.WriteTo(ref output, _repeated_fields_codec);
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
		if (klassId_ != null)
		{
			num += 1 + pb::CodedOutputStream.ComputeMessageSize(KlassId);
		}
		if (StaticFieldsAddress != 0UL)
		{
			// For example, address 0x10000 needs 3 varint bytes, so with the tag byte this adds 4.
			num += 1 + pb::CodedOutputStream.ComputeUInt64Size(StaticFieldsAddress);
		}
		num += fields_.CalculateSize(_repeated_fields_codec);
		if (_unknownFields != null)
		{
			num += _unknownFields.CalculateSize();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(Il2CppTypeInfo other)
	{
		if (other == null)
		{
			return;
		}
		if (other.klassId_ != null)
		{
			if (klassId_ == null)
			{
				KlassId = new global::Il2CppToolkit.Injection.Client.ClassId();
			}
			KlassId.MergeFrom(other.KlassId);
		}
		// Because 0 means absent, merging can never overwrite a non-zero address with 0.
		if (other.StaticFieldsAddress != 0UL)
		{
			StaticFieldsAddress = other.StaticFieldsAddress;
		}
		// Fields are appended after the existing ones, so merging a message with 2 entries into
		// one with 3 gives 5.
		fields_.Add(other.fields_);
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
			switch (num)
			{
			default:
				_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
				break;
			case 10u:
				if (klassId_ == null)
				{
					KlassId = new global::Il2CppToolkit.Injection.Client.ClassId();
				}
				input.ReadMessage(KlassId);
				break;
			case 16u:
				StaticFieldsAddress = input.ReadUInt64();
				break;
			case 26u:
				// Each tag-26 record parses one Il2CppField and appends it, so the list keeps the
				// order the entries had on the wire.
				fields_.AddEntriesFrom(ref input, _repeated_fields_codec);
				break;
			}
		}
	}
}
