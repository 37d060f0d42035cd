/// <summary>
/// A value of reference kind: it is assigned from another value of its own kind.
/// </summary>
internal abstract class ICloneableState : TypedValue
{
	public override void Assign(object value)
	{
		Assign((TypedValue)value);
	}
}

/// <summary>
/// The kind of a TypedValue.
/// </summary>
internal enum ValueKind
{
	Null, Bool, Boolean, Char, SByte, Byte, Short, UShort, Int, UInt, Long, Float, Single, Double, Real, Decimal,
	NativeInt, IntPtr, UIntPtr, Enum, String, StringInstance, Object, Array, Struct, ValueInstance, Reference,
	Field, Method, Record, Counter, Custom, Int16, UInt16, Int32, UInt32, Int64, UInt64, Double2
}
