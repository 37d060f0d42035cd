/*
 * Holds one signed 64-bit integer as a TypedValue variant and fills it from other values.
 * Assign(object) converts boxed primitives. Assign(TypedValue) first copies the source's tag, then
 * reads the source's concrete value according to its Kind. Clone and GetBoxedValue hand the stored
 * long back to callers.
 */
using System;
using JALBETIX.DP015.BaseClass;
using JALBETIX.DP015.BaseClass.Datas;


internal sealed class Int64Value : TypedValue {

    private long _value;

    public long GetValue() {

        return _value;
    }

    public void SetValue( long lngValue ) {

        _value = lngValue;
    }

    public override object GetBoxedValue() {

        return GetValue( );
    }

    /// <summary>
    /// A ulong is reinterpreted bit for bit in an unchecked context, so ulong.MaxValue becomes -1.
    /// Float and double are cast, which truncates toward zero: 3.9 gives 3 and -3.9 gives -3. Any
    /// other value goes through Convert.ToInt64, which throws for values outside the long range or
    /// for types it cannot convert.
    /// </summary>
    public override void Assign(object value) {

        if(value is ulong) {
            SetValue((long)((ulong)value));
        } else if(value is float) {
            SetValue((long)((float)value));
        } else if(value is double) {
            SetValue((long)((double)value));
        } else {
            SetValue(System.Convert.ToInt64(value));
        }
    }

    /// <summary>
    /// The copy takes both the value and the tag of this instance.
    /// </summary>
    public override TypedValue Clone() {

        Int64Value clone = new Int64Value();
        clone.SetValue(_value);
        clone.Tag(Tag());

        return clone;
    }

    public override ValueKind Kind() {

        return ValueKind.Int64;
    }

    public override TypedValue Assign(TypedValue dataElementX) {

        // The tag is replaced before the switch, so it has already changed when an unlisted kind
        // throws below.
        Tag(dataElementX.Tag( ));

        switch( dataElementX.Kind() ) {
            case ValueKind.Boolean:
                // A Boolean becomes 1 for true and 0 for false.
                SetValue( (long)System.Convert.ToByte(((BoolValue)dataElementX).GetValue()) );
                break;
            case ValueKind.Byte:
                SetValue((long)((ByteValue)dataElementX).GetValue());
                break;
            case ValueKind.Int16:
                SetValue((long)((ShortValue)dataElementX).Value());
                break;
            case ValueKind.Int32:
                SetValue((long)((IntValue)dataElementX).GetValue());
                break;
            case ValueKind.SByte:
                SetValue((long)((SByteValue)dataElementX).GetValue());
                break;
            case ValueKind.UInt16:
                SetValue((long)((UInt16Variant)dataElementX).GetRawValue());
                break;
            case ValueKind.UInt32:
                SetValue((long)((UIntValue)dataElementX).GetValue());
                break;
            case ValueKind.Int64:
                SetValue(((Int64Value)dataElementX).GetValue());
                break;
            case ValueKind.UInt64:
                SetValue((long)((DoubleValue)dataElementX).GetValue());
                break;
            case ValueKind.Enum:
                SetValue(System.Convert.ToInt64((object)((EnumHolder)dataElementX).GetValue()));
                break;
            case ValueKind.Object:
                SetValue(System.Convert.ToInt64(((ValueHolder2)dataElementX).Value()));
                break;
            case ValueKind.IntPtr:
                SetValue((long)((NativeIntValue)dataElementX).GetHandle());
                break;
            case ValueKind.UIntPtr:
                SetValue((long)(ulong)((NativeUIntValue)dataElementX).GetValue());
                break;
            case ValueKind.Single:
                SetValue((long)((FloatValue)dataElementX).GetValue());
                break;
            case ValueKind.Double:
                SetValue((long)((DoubleValue2)dataElementX).GetValue());
                break;
            // Any kind without a case above ends here and throws.
            default:
                throw new ArgumentOutOfRangeException();
        }

        // Returning this lets a caller chain the assignment.
        return this;
    }
}
