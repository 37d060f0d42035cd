/*
 * Holds one native-sized unsigned integer as a TypedValue variant and fills it from other values.
 * Assign(object) only unboxes. Assign(TypedValue) first copies the source's tag, then converts the
 * source's value according to its Kind. Clone copies both value and tag into a new instance.
 */
using System;
using JALBETIX.DP015.BaseClass;
using JALBETIX.DP015.BaseClass.Datas;

internal sealed class NativeUIntValue : TypedValue {

    private nuint _value;

    public nuint GetValue() {

        return _value;
    }

    public void SetValue( nuint lngValue ) {

        _value = lngValue;
    }
    public override TypedValue Clone() {

        NativeUIntValue UIntPtrValue = new NativeUIntValue();
        UIntPtrValue.SetValue(_value);
        UIntPtrValue.Tag(Tag());

        return UIntPtrValue;
    }

    public override object GetBoxedValue() {

        return GetValue( );
    }

    public override void Assign(object value) {

        // The boxed object must itself be a nuint. Any other boxed type throws
        // InvalidCastException, and null throws NullReferenceException.
        SetValue( (nuint)value );
    }

    public override ValueKind Kind() {

        return ValueKind.UIntPtr;
    }

    public override TypedValue Assign(TypedValue dataElementX) {

        // The tag is replaced before the switch, so it has already changed if the kind is rejected
        // below.
        Tag(dataElementX.Tag( ));

        switch( dataElementX.Kind() ) {
            case ValueKind.UIntPtr:
                SetValue(((NativeUIntValue)dataElementX).GetValue());
                break;
            case ValueKind.Byte:
                SetValue((UIntPtr)(uint)((ByteValue)dataElementX).GetValue());
                break;
            case ValueKind.Int32:
                // The int is sign-extended to ulong first, so -1 becomes a value with all 64 bits
                // set.
                SetValue((UIntPtr)(ulong)((IntValue)dataElementX).GetValue());
                break;
            case ValueKind.UInt16:
                SetValue((UIntPtr)(uint)((UInt16Variant)dataElementX).GetRawValue());
                break;
            case ValueKind.UInt32:
                SetValue((UIntPtr)((UIntValue)dataElementX).GetValue());
                break;
            case ValueKind.Int64:
                SetValue((UIntPtr)(ulong)((Int64Value)dataElementX).GetValue());
                break;
            case ValueKind.UInt64:
                SetValue((UIntPtr)((DoubleValue)dataElementX).GetValue());
                break;
            case ValueKind.Object:
                SetValue((nuint)((ValueHolder2)dataElementX).Value());
                break;
            case ValueKind.Single:
                // Single and Double pass through ulong, so the fraction is dropped: 7.8 gives 7.
                SetValue((UIntPtr)(ulong)((FloatValue)dataElementX).GetValue());
                break;
            case ValueKind.Double:
                SetValue((UIntPtr)(ulong)((DoubleValue2)dataElementX).GetValue());
                break;
            case ValueKind.Enum:
                SetValue(new System.UIntPtr(Convert.ToUInt64((object)((EnumHolder)dataElementX).GetValue())));
                break;
            // Boolean, Int16, SByte and IntPtr have no case here and throw.
            default:
                throw new ArgumentOutOfRangeException();
        }

        return this;
    }
}
