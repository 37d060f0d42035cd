/*
 * Holds an sbyte and fills it either from a boxed object or from another TypedValue. The object
 * overload tests the boxed numeric type, and the TypedValue overload switches on Kind() and casts
 * the source to its matching wrapper class. Clone copies both the value and the declared type.
 * Kinds this class cannot read make the TypedValue overload throw.
 */
using System;

internal sealed class SByteValue : TypedValue
{
// Field
private sbyte value;

// Method
public sbyte GetValue()
{
return this.value;
}

public void SetValue(sbyte newValue)
{
this.value = newValue;
}

[System.Runtime.CompilerServices.SpecialName]
public override object GetBoxedValue()
{
return this.GetValue();
}

[System.Runtime.CompilerServices.SpecialName]
public override void Assign(object source)
{
// Explicit casts wrap out-of-range integers in an unchecked context, so 200 as an int becomes -56.
// Floating values truncate toward zero, so 3.9 becomes 3.
if (source is System.Byte)
{
this.SetValue((sbyte) ((byte) source));
}
else if (source is System.Int16)
{
this.SetValue((sbyte) ((short) source));
}
else if (source is System.Int32)
{
this.SetValue((sbyte) ((int) source));
}
else if (source is System.Int64)
{
this.SetValue((sbyte) ((long) source));
}
else if (source is System.UInt16)
{
this.SetValue((sbyte) ((ushort) source));
}
else if (source is System.UInt32)
{
this.SetValue((sbyte) ((uint) source));
}
else if (source is System.UInt64)
{
this.SetValue((sbyte) ((ulong) source));
}
else if (source is System.Single)
{
this.SetValue((sbyte) ((float) source));
}
else if (source is System.Double)
{
this.SetValue((sbyte) ((double) source));
}
else
{
// Covers the remaining inputs such as bool, string, decimal and char. Convert.ToSByte returns 0
// for null and throws OverflowException when out of range, so "200" throws where the casts above
// wrap.
this.SetValue(System.Convert.ToSByte(source));
}
}

public override TypedValue Clone()
{
SByteValue copy = new SByteValue();
copy.SetValue(this.value);
copy.SetDeclaredType(this.GetDeclaredType());
return copy;
}

[System.Runtime.CompilerServices.SpecialName]
public override ValueKind Kind()
{
return ValueKind.SByte;
}

public override TypedValue Assign(TypedValue source)
{
// The declared type is copied before the switch, so it has already changed when an unsupported
// kind throws below.
this.SetDeclaredType(source.GetDeclaredType());
switch (source.Kind())
{
case ValueKind.Boolean:
{
// true becomes 1 and false becomes 0.
this.SetValue(System.Convert.ToSByte(((BoolValue) source).GetValue()));
break;
}
case ValueKind.SByte:
{
this.SetValue(((SByteValue) source).GetValue());
break;
}
case ValueKind.Enum:
{
this.SetValue(System.Convert.ToSByte(((EnumHolder) source).GetValue()));
break;
}
case ValueKind.Byte:
{
this.SetValue((sbyte) ((ByteValue) source).GetValue());
break;
}
case ValueKind.Int16:
{
this.SetValue((sbyte) ((ShortValue) source).Value());
break;
}
case ValueKind.Int32:
{
this.SetValue((sbyte) ((IntValue) source).GetValue());
break;
}
case ValueKind.UInt16:
{
this.SetValue((sbyte) ((UInt16Variant) source).GetRawValue());
break;
}
case ValueKind.UInt32:
{
this.SetValue((sbyte) ((UIntValue) source).GetValue());
break;
}
case ValueKind.Int64:
{
this.SetValue((sbyte) ((Int64Value) source).GetValue());
break;
}
case ValueKind.UInt64:
{
// UInt64 is read through DoubleValue, the wrapper the factory builds for ulong.
this.SetValue((sbyte) ((DoubleValue) source).GetValue());
break;
}
case ValueKind.Object:
{
this.SetValue(System.Convert.ToSByte(((ValueHolder2) source).Value()));
break;
}
case ValueKind.IntPtr:
{
// The handle is narrowed to int first and then to sbyte.
this.SetValue((sbyte) (int) ((NativeIntValue) source).GetHandle());
break;
}
case ValueKind.Single:
{
this.SetValue((sbyte) ((FloatValue) source).GetValue());
break;
}
case ValueKind.Double:
{
this.SetValue((sbyte) ((DoubleValue2) source).GetValue());
break;
}
// These kinds leave the value unchanged and throw ArgumentOutOfRangeException.
case ValueKind.UIntPtr:
case ValueKind.Char:
case ValueKind.String:
case ValueKind.Array:
case ValueKind.Struct:
case ValueKind.Null:
case ValueKind.Field:
case ValueKind.Reference:
case ValueKind.Custom:
default:
{
throw new ArgumentOutOfRangeException();
}
}
// Returns itself so calls can be chained.
return this;
}
}
