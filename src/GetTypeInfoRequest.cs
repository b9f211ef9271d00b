/*
 * Holds a protobuf message with two optional fields, a 64-bit Address and a nested ClassId called
 * Klass, and moves it to and from the wire format. Whether Address is present is kept in bit 0 of
 * _hasBits0, while Klass counts as present when its reference is non-null. InternalWriteTo and
 * CalculateSize test presence the same way, so the computed size matches the bytes written.
 * Parsing, merging and cloning keep unrecognized fields in _unknownFields, and writing emits them
 * after the known fields.
 */
using pb = global::Google.Protobuf;

namespace Il2CppToolkit.Injection.Client;

public sealed class GetTypeInfoRequest : pb::IMessage<GetTypeInfoRequest>
	, pb::IBufferMessage
{
	private pb::UnknownFieldSet _unknownFields;

	/// <summary>
	/// Presence bits for scalar fields; only bit 0, for Address, is used in this message.
	/// </summary>
	private int _hasBits0;

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pb::MessageParser<GetTypeInfoRequest> Parser { get; } = new pb::MessageParser<GetTypeInfoRequest>(() => new GetTypeInfoRequest());

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pb::Reflection.MessageDescriptor Descriptor => global::Il2CppToolkit.Injection.Client.Il2CppReflection.Descriptor.MessageTypes[5];

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	pb::Reflection.MessageDescriptor pb::IMessage.Descriptor => Descriptor;

	public const int AddressFieldNumber = 1;

	private ulong address_;

	public const int KlassFieldNumber = 2;

	private global::Il2CppToolkit.Injection.Client.ClassId klass_;

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public GetTypeInfoRequest()
	{
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public GetTypeInfoRequest(GetTypeInfoRequest other)
		: this()
	{
		// Copying the bits keeps HasAddress the same on the copy, including for an address
		// explicitly set to 0.
		_hasBits0 = other._hasBits0;
		address_ = other.address_;
		// Klass is cloned rather than shared, so later edits to the copy's nested ClassId do not
		// reach the original.
		klass_ = other.klass_ != null ? other.klass_.Clone() : null;
		_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public GetTypeInfoRequest Clone()
	{
		return new GetTypeInfoRequest(this);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public ulong Address
	{
		get
		{
			// Reads report 0 while bit 0 is clear, so an unset Address and one set to 0 read the
			// same; only HasAddress tells them apart.
			if ((_hasBits0 & 1) == 0)
			{
				return 0UL;
			}
			return address_;
		}
		set
		{
			// Setting any value, 0 included, marks the field present, so it will be written and
			// counted in CalculateSize.
			_hasBits0 |= 1;
			address_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool HasAddress => (_hasBits0 & 1) != 0;

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void ClearAddress()
	{
		// Only bit 0 is cleared. address_ keeps its value, and the getter hides it.
		_hasBits0 &= ~1;
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public global::Il2CppToolkit.Injection.Client.ClassId Klass
	{
		get
		{
			return klass_;
		}
		set
		{
			// The reference is stored as given, so a caller that keeps it shares the nested
			// message with this request.
			klass_ = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public override bool Equals(object other)
	{
		return Equals(other as GetTypeInfoRequest);
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public bool Equals(GetTypeInfoRequest other)
	{
		if (other == null)
		{
			return false;
		}
		if (other == this)
		{
			return true;
		}
		// Comparison goes through the getter, so an explicit 0 and an unset Address are equal here
		// even though HasAddress differs.
		if (Address != other.Address)
		{
			return false;
		}
		if (!object.Equals(Klass, other.Klass))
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
		if (HasAddress)
		{
			// Skipping an unset Address stays consistent with Equals, since 0UL hashes to 0 and
			// XOR with 0 leaves num unchanged.
			num ^= Address.GetHashCode();
		}
		if (klass_ != null)
		{
			num ^= Klass.GetHashCode();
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
		if (HasAddress)
		{
			// Tag 8 is field 1 with the varint wire type (1 << 3 | 0).
			output.WriteRawTag(8);
			output.WriteUInt64(Address);
		}
		if (klass_ != null)
		{
			// Tag 18 is field 2 with the length-delimited wire type (2 << 3 | 2); WriteMessage
			// adds the length prefix.
			output.WriteRawTag(18);
			output.WriteMessage(Klass);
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
		if (HasAddress)
		{
			// One byte for the tag plus the varint length; for example, Address 300 takes 2 varint
			// bytes, so this adds 3.
			num += 1 + pb::CodedOutputStream.ComputeUInt64Size(Address);
		}
		if (klass_ != null)
		{
			num += 1 + pb::CodedOutputStream.ComputeMessageSize(Klass);
		}
		if (_unknownFields != null)
		{
			num += _unknownFields.CalculateSize();
		}
		return num;
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public void MergeFrom(GetTypeInfoRequest other)
	{
		if (other == null)
		{
			return;
		}
		if (other.HasAddress)
		{
			Address = other.Address;
		}
		if (other.klass_ != null)
		{
			// An existing Klass is merged into field by field instead of being replaced, following
			// protobuf merge rules for nested messages.
			if (klass_ == null)
			{
				Klass = new global::Il2CppToolkit.Injection.Client.ClassId();
			}
			Klass.MergeFrom(other.Klass);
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
		// ReadTag returns 0 at the end of the input, which ends the loop.
		while ((num = input.ReadTag()) != 0)
		{
			switch (num)
			{
			default:
				// Unrecognized tags are kept rather than dropped, so they survive a
				// parse-and-write round trip.
				_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
				break;
			case 8u:
				Address = input.ReadUInt64();
				break;
			case 18u:
				// If field 2 appears more than once on the wire, each occurrence merges into the
				// same ClassId instead of replacing it.
				if (klass_ == null)
				{
					Klass = new global::Il2CppToolkit.Injection.Client.ClassId();
				}
				input.ReadMessage(Klass);
				break;
			}
		}
	}
}
