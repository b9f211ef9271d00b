/*
 * Three states for a nullable value, each tagged with its Protobuf enum name.
 */
namespace Il2CppToolkit.Injection.Client;

public enum NullableState
{
    /// <summary>
    /// Zero is the Protobuf default, so an unset field reads as None.
    /// </summary>
    [global::Google.Protobuf.Reflection.OriginalName("None")] None = 0,
    [global::Google.Protobuf.Reflection.OriginalName("HasValue")] HasValue = 1,
    [global::Google.Protobuf.Reflection.OriginalName("IsNull")] IsNull = 2,
}
