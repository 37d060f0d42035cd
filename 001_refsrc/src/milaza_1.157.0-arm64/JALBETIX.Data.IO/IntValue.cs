/*
 * Holds a 32-bit integer behind the TypedValue interface, filled either from a boxed object or
 * from another TypedValue. The TypedValue path copies the source's tag and then converts according
 * to the source's Kind. Most numeric kinds go through explicit casts, which drop fractions and, in
 * an unchecked context, wrap values out of range. Int64, Enum and Object sources go through
 * Convert.ToInt32 instead, which throws OverflowException when the value is out of range. Clone
 * copies both the number and the tag.
 */
using System;

internal sealed class IntValue : TypedValue
{
    private int value;

    public int GetValue()
    {
        return value;
    }

    public void SetValue(int newValue)
    {
        value = newValue;
    }

    public override object GetBoxedValue()
    {
        return GetValue();
    }

    /// <summary>
    /// Long, ushort, uint, ulong, float and double are cast directly, so a double 3.9 becomes 3
    /// and, unchecked, uint 4294967295 becomes -1. Any other object, such as int, short or string,
    /// goes to Convert.ToInt32, which returns 0 for null.
    /// </summary>
    public override void Assign(object newValue)
    {
        if (newValue is long)
        {
            SetValue((int)(long)newValue);
            return;
        }
        if (newValue is ushort)
        {
            SetValue((ushort)newValue);
            return;
        }
        if (newValue is uint)
        {
            SetValue((int)(uint)newValue);
            return;
        }
        if (newValue is ulong)
        {
            SetValue((int)(ulong)newValue);
            return;
        }
        if (newValue is float)
        {
            SetValue((int)(float)newValue);
            return;
        }
        if (newValue is double)
        {
            SetValue((int)(double)newValue);
            return;
        }
        SetValue(Convert.ToInt32(newValue));
    }

    public override TypedValue Clone()
    {
        IntValue intValue = new IntValue();
        intValue.SetValue(value);
        intValue.Tag(Tag());
        return intValue;
    }

    public override ValueKind Kind()
    {
        return ValueKind.Int32;
    }

    /// <summary>
    /// The tag is copied before the switch, so even when a conversion throws, this instance already
    /// carries the source's tag.
    /// </summary>
    public override TypedValue Assign(TypedValue source)
    {
        Tag(source.Tag());
        switch (source.Kind())
        {
            case ValueKind.Bool:
                // Convert.ToByte turns true into 1 and false into 0.
                SetValue((int)Convert.ToByte(((BoolValue)source).GetValue()));
                break;
            case ValueKind.Byte:
                SetValue((int)((ByteValue)source).GetValue());
                break;
            case ValueKind.Int16:
                SetValue((int)((ShortValue)source).Value());
                break;
            case ValueKind.Int32:
                SetValue(((IntValue)source).GetValue());
                break;
            case ValueKind.SByte:
                SetValue((int)((SByteValue)source).GetValue());
                break;
            case ValueKind.UInt16:
                SetValue((int)((UInt16Variant)source).GetRawValue());
                break;
            case ValueKind.Int64:
                // Unlike the long cast in Assign(object), this throws on overflow: 3000000000
                // throws here, while the object path wraps it to -1294967296 when unchecked.
                SetValue(Convert.ToInt32(((Int64Value)source).GetValue()));
                break;
            case ValueKind.Enum:
                SetValue(Convert.ToInt32((object)((EnumHolder)source).GetValue()));
                break;
            case ValueKind.Object:
                SetValue(Convert.ToInt32(((ValueHolder2)source).Value()));
                break;
            case ValueKind.IntPtr:
                SetValue((int)((NativeIntValue)source).GetHandle());
                break;
            case ValueKind.UIntPtr:
                // Casting through uint keeps only the low 32 bits before they are reinterpreted as
                // a signed int.
                SetValue((int)(uint)((NativeUIntValue)source).GetValue());
                break;
            case ValueKind.Float:
                SetValue((int)((FloatValue)source).GetValue());
                break;
            case ValueKind.Double2:
                SetValue((int)((DoubleValue2)source).GetValue());
                break;
            case ValueKind.Double:
                SetValue((int)((DoubleValue)source).GetValue());
                break;
            case ValueKind.UInt32:
                SetValue((int)((UIntValue)source).GetValue());
                break;
            // Any kind missing from the list above, such as Method, is rejected.
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
