/*
 * Wraps an arbitrary object in a TypedValue subclass chosen by the declared type, or by the
 * value's runtime type when no type is given. An input that is already a TypedValue is returned as
 * it is, and a null value with no type gives an empty ValueHolder2. A by-ref or pointer type is
 * reduced to its element type first, and then a chain of type tests picks the wrapper. Enum and
 * other value-type branches return early with the value built in. All other branches get the value
 * through Assign at the end.
 */
using System;

internal static class ValueWrapperFactory
{
// Methods
private static bool IsTypeOrSubclass<T>(System.Type type)
{
// IsSubclassOf is false for the type itself, so the equality test is needed for exact matches such
// as typeof(int).
return ((type == typeof(T)) || type.IsSubclassOf(typeof(T)));
}

public static TypedValue CreateWrapper(object value, System.Type type)
{
TypedValue existing = value as TypedValue;
// An existing wrapper is returned without looking at the type argument.
if (existing != null)
{
return existing;
}
TypedValue result;
if (type == null)
{
if (value != null)
{
type = value.GetType();
}
else
{
return new ValueHolder2();
}
}
// Turns int& into int so it reaches the IntValue branch, while int[] stays whole and reaches the
// Array branch.
type = TypeHelper.UnwrapElementType(type);
if (type == TypeRegistry.ObjectType)
{
result = new ValueHolder2();
// Records the runtime type when an object-typed slot holds something more specific, such as a
// string.
if ((value != null) && (value.GetType() != TypeRegistry.ObjectType))
{
result.SetDeclaredType(value.GetType());
}
}
else if (IsTypeOrSubclass<Array>(type))
{
result = new ArrayValue();
}
else if (IsTypeOrSubclass<string>(type))
{
result = new StringValue();
}
else if (IsTypeOrSubclass<IntPtr>(type))
{
result = new NativeIntValue();
}
else if (IsTypeOrSubclass<UIntPtr>(type))
{
result = new NativeUIntValue();
}
else if (IsTypeOrSubclass<ulong>(type))
{
result = new DoubleValue();
}
else if (IsTypeOrSubclass<uint>(type))
{
result = new UIntValue();
}
else if (IsTypeOrSubclass<ushort>(type))
{
result = new UInt16Variant();
}
else if (IsTypeOrSubclass<long>(type))
{
result = new Int64Value();
}
else if (IsTypeOrSubclass<int>(type))
{
result = new IntValue();
}
else if (IsTypeOrSubclass<short>(type))
{
result = new ShortValue();
}
else if (IsTypeOrSubclass<byte>(type))
{
result = new ByteValue();
}
else if (IsTypeOrSubclass<sbyte>(type))
{
result = new SByteValue();
}
else if (IsTypeOrSubclass<double>(type))
{
result = new DoubleValue2();
}
else if (IsTypeOrSubclass<float>(type))
{
result = new FloatValue();
}
else if (IsTypeOrSubclass<bool>(type))
{
result = new BoolValue();
}
else if (IsTypeOrSubclass<char>(type))
{
result = new CharValue();
}
else if (TypeRegistry.IsHolderType(type))
{
result = new ValueHolder2();
result.SetDeclaredType(type);
}
else if (IsTypeOrSubclass<Enum>(type))
{
Enum enumValue;
// With no value, the enum gets its default instance, which is the zero value.
if (value == null)
{
enumValue = (Enum) Activator.CreateInstance(type);
}
else if ((type == TypeRegistry.EnumType) && (value is Enum))
{
enumValue = (Enum) value;
}
else
{
// Enum.ToObject turns an integral value such as 2 into the enum member with that underlying value,
// and it throws for non-integral input.
enumValue = (Enum) Enum.ToObject(type, value);
}
return new EnumHolder(enumValue);
}
else if (IsTypeOrSubclass<ValueType>(type))
{
if (value == null)
{
object instance;
if (type == TypeRegistry.UninitializedType)
{
instance = System.Runtime.Serialization.FormatterServices.GetSafeUninitializedObject(TypeRegistry.UninitializedType);
}
else
{
instance = Activator.CreateInstance(type);
}
result = new BoxedValue(instance);
}
else
{
if (value.GetType() != type)
{
// A failed conversion is swallowed, so the unconverted value is boxed as it came in.
try
{
value = System.Convert.ChangeType(value, type);
}
catch
{
}
}
result = new BoxedValue(value);
}
// Returns before the final Assign because BoxedValue already holds the value.
return result;
}
else
{
result = new ValueHolder2();
}
// A null value leaves the new wrapper at its default contents.
if (value != null)
{
result.Assign(value);
}
return result;
}
}
