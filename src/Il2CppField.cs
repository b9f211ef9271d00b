/*
 * Carries one field's name, offset and static flag as a protobuf message, with the same read,
 * write and size paths as ClassId. InternalMergeFrom does the parsing, InternalWriteTo does the
 * writing, and CalculateSize must agree byte for byte with what is written. Default values ("", 0,
 * false) are neither written nor allowed to overwrite anything on merge. As a result, a field at
 * offset 0 and a field with no offset set cannot be told apart. Unknown tags are kept in
 * _unknownFields and are written back after the known fields.
 */
using pb = global::Google.Protobuf;

namespace Il2CppToolkit.Injection.Client;

/// <summary>
/// One field of a described class: its name and byte offset. A static field's offset counts from
/// Il2CppTypeInfo.StaticFieldsAddress, any other's from the start of an instance.
/// </summary>
public sealed class Il2CppField : pb::IMessage<Il2CppField>
	, pb::IBufferMessage
{
	/// <summary>
	/// Stays null until an unrecognised tag is read or merged in, and every use below allows for
	/// that.
	/// </summary>
	private pb::UnknownFieldSet _unknownFields;

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pb::MessageParser<Il2CppField> Parser { get; } = new pb::MessageParser<Il2CppField>(() => new Il2CppField());

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pb::Reflection.MessageDescriptor Descriptor => global::Il2CppToolkit.Injection.Client.Il2CppReflection.Descriptor.MessageTypes[1];

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	pb::Reflection.MessageDescriptor pb::IMessage.Descriptor => Descriptor;

	public const int NameFieldNumber = 1;

	private string name_ = "";

	public const int OffsetFieldNumber = 2;

	/// <summary>
	/// This is signed 32-bit, and WriteInt32 writes a negative value as a ten-byte varint.
	/// </summary>
	private int offset_;

	public const int IsStaticFieldNumber = 3;

	private bool isStatic_;

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public Il2CppField()
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public Il2CppField(Il2CppField other)
		: this()
	{
		// The copy shares the immutable name, while the unknown fields are cloned so that later
		// merges into the copy leave the original alone.
		name_ = other.name_;
		offset_ = other.offset_;
		isStatic_ = other.isStatic_;
		_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public Il2CppField Clone()
	{
		return new Il2CppField(this);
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
			// Null is refused here, so Name.Length never fails elsewhere.
			name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public int Offset
	{
		get
		{
			return offset_;
		}
		set
		{
			offset_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool IsStatic
	{
		get
		{
			return isStatic_;
		}
		set
		{
			isStatic_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as Il2CppField);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool Equals(Il2CppField other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		if (Name != other.Name)
		{
			return false;
		}
		if (Offset != other.Offset)
		{
			return false;
		}
		if (IsStatic != other.IsStatic)
		{
			return false;
		}
		// A field that carries extra unknown tags is not equal to the same field without them.
		return object.Equals(_unknownFields, other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override int GetHashCode()
	{
		// Only non-default parts are mixed in, matching what gets written. For example, damage at
		// offset 16 hashes to 1 ^ hash("damage") ^ 16, since an int hashes to itself.
		int num = 1;
		if (Name.Length != 0)
		{
			num ^= Name.GetHashCode();
		}
		if (Offset != 0)
		{
			num ^= Offset.GetHashCode();
		}
		if (IsStatic)
		{
			num ^= IsStatic.GetHashCode();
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
		// Defaults ("", 0, false) are not written.
		if (Name.Length != 0)
		{
			output.WriteRawTag(10);
			output.WriteString(Name);
		}
		if (Offset != 0)
		{
			// Here 16 is field 2 with wire type 0 (varint), that is 2 << 3 | 0. The 24 below is
			// field 3 in the same way, and the 10 above is field 1, length-delimited.
			output.WriteRawTag(16);
			output.WriteInt32(Offset);
		}
		if (IsStatic)
		{
			output.WriteRawTag(24);
			output.WriteBool(IsStatic);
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
		if (Name.Length != 0)
		{
			num += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
		}
		if (Offset != 0)
		{
			// ComputeInt32Size gives the varint length. Offset 16 takes 1 byte, so 2 with the tag,
			// while a negative offset takes 10 bytes, so 11.
			num += 1 + pb::CodedOutputStream.ComputeInt32Size(Offset);
		}
		if (IsStatic)
		{
			// The tag byte plus one byte for the bool.
			num += 2;
		}
		if (_unknownFields != null)
		{
			num += _unknownFields.CalculateSize();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(Il2CppField other)
	{
		if (other == null)
		{
			return;
		}
		if (other.Name.Length != 0)
		{
			Name = other.Name;
		}
		// An offset of 0 or a false IsStatic in other cannot reset this one. For example, merging
		// { Offset = 0 } into { Offset = 16 } leaves the offset at 16.
		if (other.Offset != 0)
		{
			Offset = other.Offset;
		}
		if (other.IsStatic)
		{
			IsStatic = other.IsStatic;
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
		// ReadTag returns 0 at the end of input. A field number that appears twice keeps its last
		// value.
		while ((num = input.ReadTag()) != 0)
		{
			switch (num)
			{
			default:
				// Unmatched tags are kept whole, including a known number with the wrong wire
				// type, and InternalWriteTo writes them back.
				_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
				break;
			case 10u:
				Name = input.ReadString();
				break;
			case 16u:
				Offset = input.ReadInt32();
				break;
			case 24u:
				// ReadBool takes any non-zero varint as true.
				IsStatic = input.ReadBool();
				break;
			}
		}
	}
}
