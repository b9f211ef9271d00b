using System;
using pb = global::Google.Protobuf;
using Il2CppToolkit.Injection.Client;

// A caller names a class by ClassId, or by its address, and sends the request as bytes.
var byName = new GetTypeInfoRequest { Klass = new ClassId { Namespace = "Game", Name = "Weapon" } };
var byAddress = new GetTypeInfoRequest { Address = 0x7ff6a0001000 };
foreach (var request in new[] { byName, byAddress })
{
	byte[] bytes = pb::MessageExtensions.ToByteArray(request);
	Console.WriteLine($"request, {bytes.Length} bytes: {GetTypeInfoRequest.Parser.ParseFrom(bytes)}");
}

// The server answers with the class's description: its static data and its fields.
var response = new GetTypeInfoResponse
{
	TypeInfo = new Il2CppTypeInfo
	{
		KlassId = byName.Klass,
		StaticFieldsAddress = 0x7ff6a0002000,
		Fields =
		{
			new Il2CppField { Name = "damage", Offset = 16 },
			new Il2CppField { Name = "count", Offset = 0, IsStatic = true },
		},
	},
};
byte[] responseBytes = pb::MessageExtensions.ToByteArray(response);
Console.WriteLine($"response, {responseBytes.Length} bytes: {GetTypeInfoResponse.Parser.ParseFrom(responseBytes)}");
