using System;

/// <summary>
/// The types ValueWrapperFactory tells apart before it picks a value class.
/// </summary>
internal static class TypeRegistry
{
	public static readonly Type ObjectType = typeof(object);

	public static readonly Type EnumType = typeof(Enum);

	// a value type made without running a constructor
	public static readonly Type UninitializedType = typeof(decimal);

	// a reference type the factory holds as it is, with its declared type
	public static bool IsHolderType(Type type)
	{
		return !type.IsValueType;
	}
}
