using pb = global::Google.Protobuf;

namespace Il2CppToolkit.Injection.Client;

/// <summary>
/// Holds the file descriptor of il2cpp.proto, which each message's Descriptor and ToString read.
/// </summary>
public static class Il2CppReflection
{
	/// <summary>
	/// Built once from the serialized il2cpp.proto. Reserved2 and Reserved3 are mapped to null: they
	/// have no classes.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
	public static pb::Reflection.FileDescriptor Descriptor { get; } = pb::Reflection.FileDescriptor.FromGeneratedCode(global::System.Convert.FromBase64String(string.Concat(
		"CgxpbDJjcHAucHJvdG8iKgoHQ2xhc3NJZBIRCgluYW1lc3BhY2UYASABKAkS",
		"DAoEbmFtZRgCIAEoCSI+CgtJbDJDcHBGaWVsZBIMCgRuYW1lGAEgASgJEg4K",
		"Bm9mZnNldBgCIAEoBRIRCglpc19zdGF0aWMYAyABKAgiCwoJUmVzZXJ2ZWQy",
		"IgsKCVJlc2VydmVkMyJpCg5JbDJDcHBUeXBlSW5mbxIaCghrbGFzc19pZBgB",
		"IAEoCzIILkNsYXNzSWQSHQoVc3RhdGljX2ZpZWxkc19hZGRyZXNzGAIgASgE",
		"EhwKBmZpZWxkcxgDIAMoCzIMLklsMkNwcEZpZWxkIk8KEkdldFR5cGVJbmZv",
		"UmVxdWVzdBIUCgdhZGRyZXNzGAEgASgESACIAQESFwoFa2xhc3MYAiABKAsy",
		"CC5DbGFzc0lkQgoKCF9hZGRyZXNzIjkKE0dldFR5cGVJbmZvUmVzcG9uc2US",
		"IgoJdHlwZV9pbmZvGAEgASgLMg8uSWwyQ3BwVHlwZUluZm8qMwoNTnVsbGFi",
		"bGVTdGF0ZRIICgROb25lEAASDAoISGFzVmFsdWUQARIKCgZJc051bGwQAkIh",
		"qgIeSWwyQ3BwVG9vbGtpdC5JbmplY3Rpb24uQ2xpZW50YgZwcm90bzM=")),
		new pb::Reflection.FileDescriptor[0],
		new pb::Reflection.GeneratedClrTypeInfo(new[] { typeof(global::Il2CppToolkit.Injection.Client.NullableState) }, null, new pb::Reflection.GeneratedClrTypeInfo[]
		{
			new pb::Reflection.GeneratedClrTypeInfo(typeof(global::Il2CppToolkit.Injection.Client.ClassId), global::Il2CppToolkit.Injection.Client.ClassId.Parser, new[] { "Namespace", "Name" }, null, null, null, null),
			new pb::Reflection.GeneratedClrTypeInfo(typeof(global::Il2CppToolkit.Injection.Client.Il2CppField), global::Il2CppToolkit.Injection.Client.Il2CppField.Parser, new[] { "Name", "Offset", "IsStatic" }, null, null, null, null),
			null,
			null,
			new pb::Reflection.GeneratedClrTypeInfo(typeof(global::Il2CppToolkit.Injection.Client.Il2CppTypeInfo), global::Il2CppToolkit.Injection.Client.Il2CppTypeInfo.Parser, new[] { "KlassId", "StaticFieldsAddress", "Fields" }, null, null, null, null),
			new pb::Reflection.GeneratedClrTypeInfo(typeof(global::Il2CppToolkit.Injection.Client.GetTypeInfoRequest), global::Il2CppToolkit.Injection.Client.GetTypeInfoRequest.Parser, new[] { "Address", "Klass" }, new[] { "Address" }, null, null, null),
			new pb::Reflection.GeneratedClrTypeInfo(typeof(global::Il2CppToolkit.Injection.Client.GetTypeInfoResponse), global::Il2CppToolkit.Injection.Client.GetTypeInfoResponse.Parser, new[] { "TypeInfo" }, null, null, null, null)
		}));
}
