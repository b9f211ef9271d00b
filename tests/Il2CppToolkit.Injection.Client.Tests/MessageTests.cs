/*
 * Checks the generated messages against the protobuf rules they rely on. These are byte round
 * trips, merges, unknown tags surviving, cut-short input being refused, JSON output and parsing,
 * and the descriptor's mapping to CLR types. Weapon builds the response that most tests start
 * from. Each call returns a new object, so a test that changes it affects no other test.
 */
using System.Linq;
using pb = global::Google.Protobuf;
using Xunit;

namespace Il2CppToolkit.Injection.Client.Tests;

/// <summary>
/// Round trips of the messages through their bytes and their JSON, and the proto3 rules they rest on.
/// </summary>
public class MessageTests
{
	/// <summary>
	/// The fields are listed out of offset order (16, 8, 24), so the order check shows that parsing
	/// keeps list order. Only count is static.
	/// </summary>
	private static GetTypeInfoResponse Weapon()
	{
		return new GetTypeInfoResponse
		{
			TypeInfo = new Il2CppTypeInfo
			{
				KlassId = new ClassId { Namespace = "Game", Name = "Weapon" },
				StaticFieldsAddress = 0x7ff6a0002000,
				Fields =
				{
					new Il2CppField { Name = "damage", Offset = 16 },
					new Il2CppField { Name = "count", Offset = 8, IsStatic = true },
					new Il2CppField { Name = "owner", Offset = 24 },
				},
			},
		};
	}

	[Fact]
	public void RequestByClassIdRoundTripsAndClassIdMergeKeepsBothParts()
	{
		var request = new GetTypeInfoRequest { Klass = new ClassId { Namespace = "Game", Name = "Weapon" } };
		Assert.Equal(request, GetTypeInfoRequest.Parser.ParseFrom(pb::MessageExtensions.ToByteArray(request)));

		// Each half sets one part, and the merge joins them into the same ClassId that the request
		// holds.
		var klass = new ClassId { Namespace = "Game" };
		klass.MergeFrom(new ClassId { Name = "Weapon" });
		Assert.Equal(request.Klass, klass);
	}

	[Fact]
	public void ResponseRoundTripsWithItsFieldsInOrder()
	{
		var response = Weapon();
		var parsed = GetTypeInfoResponse.Parser.ParseFrom(pb::MessageExtensions.ToByteArray(response));
		Assert.Equal(response, parsed);
		Assert.Equal(0x7ff6a0002000UL, parsed.TypeInfo.StaticFieldsAddress);
		Assert.Equal(new[] { ("damage", 16, false), ("count", 8, true), ("owner", 24, false) },
			parsed.TypeInfo.Fields.Select(field => (field.Name, field.Offset, field.IsStatic)));
	}

	[Fact]
	public void UnknownTagsSurviveAndTruncatedBytesAreRefused()
	{
		// Field 9 as a varint (tag 72) is known to neither Il2CppField nor Il2CppTypeInfo.
		byte[] field = [.. pb::MessageExtensions.ToByteArray(new Il2CppField { Name = "hp" }), 72, 5];
		// Here 26 is field 3, length-delimited, carrying the nested message of length 6: four
		// bytes for the name "hp", then 72 and 5. At both levels the unknown bytes sit after the
		// known ones, which is the order used when writing, so only this layout can come back byte
		// for byte.
		byte[] bytes = [26, (byte)field.Length, .. field, 72, 7];
		Assert.Equal(bytes, pb::MessageExtensions.ToByteArray(Il2CppTypeInfo.Parser.ParseFrom(bytes)));

		byte[] response = pb::MessageExtensions.ToByteArray(Weapon());
		// Dropping the last byte leaves a length prefix that claims more bytes than remain, so
		// parsing throws instead of returning a partial message.
		Assert.Throws<pb::InvalidProtocolBufferException>(() => GetTypeInfoResponse.Parser.ParseFrom(response[..^1]));
	}

	[Fact]
	public void DescriptorGivesJsonAndClrTypes()
	{
		// A 64-bit address is rendered as a JSON string, and the unset namespace is left out.
		Assert.Equal("{ \"address\": \"16\", \"klass\": { \"name\": \"Weapon\" } }",
			new GetTypeInfoRequest { Address = 16, Klass = new ClassId { Name = "Weapon" } }.ToString());
		var response = Weapon();
		// 140697223045120 is 0x7ff6a0002000 written in decimal. The false isStatic values are
		// omitted.
		Assert.Equal("{ \"klassId\": { \"namespace\": \"Game\", \"name\": \"Weapon\" }, \"staticFieldsAddress\": \"140697223045120\", "
			+ "\"fields\": [ { \"name\": \"damage\", \"offset\": 16 }, { \"name\": \"count\", \"offset\": 8, \"isStatic\": true }, "
			+ "{ \"name\": \"owner\", \"offset\": 24 } ] }", response.TypeInfo.ToString());
		// Parsing the JSON back gives a message equal to the original, fields in the same order.
		Assert.Equal(response, pb::JsonParser.Default.Parse<GetTypeInfoResponse>(response.ToString()));

		Assert.Equal(typeof(ClassId), ClassId.Descriptor.ClrType);
		Assert.Equal(typeof(Il2CppField), Il2CppField.Descriptor.ClrType);
		Assert.Equal(typeof(Il2CppTypeInfo), Il2CppTypeInfo.Descriptor.ClrType);
		Assert.Equal(typeof(GetTypeInfoRequest), GetTypeInfoRequest.Descriptor.ClrType);
		Assert.Equal(typeof(GetTypeInfoResponse), GetTypeInfoResponse.Descriptor.ClrType);

		// Single also asserts that the file declares exactly one enum.
		var nullableState = Il2CppReflection.Descriptor.EnumTypes.Single();
		Assert.Equal(typeof(NullableState), nullableState.ClrType);
		Assert.Equal(new[] { ("None", 0), ("HasValue", 1), ("IsNull", 2) }, nullableState.Values.Select(value => (value.Name, value.Number)));
	}

	[Fact]
	public void DefaultsAreNotWrittenButAnAssignedAddressIs()
	{
		Assert.Empty(pb::MessageExtensions.ToByteArray(new ClassId { Namespace = "", Name = "" }));
		Assert.Empty(pb::MessageExtensions.ToByteArray(new Il2CppField { Name = "", Offset = 0, IsStatic = false }));

		// Address has presence, so assigning 0 still writes tag 8 (field 1, varint) and the value
		// 0. Parsing those bytes sets HasAddress, and ClearAddress removes it.
		var request = new GetTypeInfoRequest { Address = 0 };
		Assert.Equal(new byte[] { 8, 0 }, pb::MessageExtensions.ToByteArray(request));
		Assert.True(GetTypeInfoRequest.Parser.ParseFrom(new byte[] { 8, 0 }).HasAddress);
		request.ClearAddress();
		Assert.Empty(pb::MessageExtensions.ToByteArray(request));
	}

	[Fact]
	public void TypeInfoMergeKeepsSetPartsAndAppendsFields()
	{
		// The merge recurses into KlassId, so Namespace "Game" stays and Name becomes "Sword". The
		// unset address of 0 leaves the old one in place, and Fields gets "edge" appended.
		var merged = Weapon().TypeInfo;
		merged.MergeFrom(new Il2CppTypeInfo { KlassId = new ClassId { Name = "Sword" }, Fields = { new Il2CppField { Name = "edge" } } });
		Assert.Equal(new ClassId { Namespace = "Game", Name = "Sword" }, merged.KlassId);
		Assert.Equal(0x7ff6a0002000UL, merged.StaticFieldsAddress);
		Assert.Equal(new[] { "damage", "count", "owner", "edge" }, merged.Fields.Select(field => field.Name));
	}
}
