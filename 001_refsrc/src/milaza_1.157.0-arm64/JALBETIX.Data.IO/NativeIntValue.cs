/*
 * Holds a native-sized IntPtr behind the TypedValue interface. Assign(object) accepts only a boxed
 * IntPtr. Assign(TypedValue) copies the source's tag and converts by the source's Kind, including
 * the Method kind, whose function pointer is taken as the handle. Clone copies both the handle and
 * the tag.
 */
using System;

internal sealed class NativeIntValue : TypedValue
{
    private IntPtr handle;

    public IntPtr GetHandle()
    {
        return handle;
    }

    public void SetHandle(IntPtr value)
    {
        handle = value;
    }

    public override TypedValue Clone()
    {
        NativeIntValue nativeIntValue = new NativeIntValue();
        nativeIntValue.SetHandle(handle);
        nativeIntValue.Tag(Tag());
        return nativeIntValue;
    }

    public override object GetBoxedValue()
    {
        return GetHandle();
    }

    /// <summary>
    /// This is an unbox, so a boxed int or long throws InvalidCastException instead of being
    /// converted.
    /// </summary>
    public override void Assign(object value)
    {
        SetHandle((IntPtr)value);
    }

    public override ValueKind Kind()
    {
        return ValueKind.IntPtr;
    }

    public override TypedValue Assign(TypedValue source)
    {
        // The tag is copied first, so it changes even when the kind is rejected below.
        Tag(source.Tag());
        var kind = source.Kind();
        switch (kind)
        {
            case ValueKind.IntPtr:
                SetHandle(((NativeIntValue)source).GetHandle());
                break;
            case ValueKind.Byte:
                SetHandle((IntPtr)(int)((ByteValue)source).GetValue());
                break;
            case ValueKind.Int16:
                SetHandle((IntPtr)(int)((ShortValue)source).Value());
                break;
            case ValueKind.Int32:
                SetHandle((IntPtr)((IntValue)source).GetValue());
                break;
            case ValueKind.SByte:
                SetHandle((IntPtr)(int)((SByteValue)source).GetValue());
                break;
            case ValueKind.UInt16:
                SetHandle((IntPtr)(int)((UInt16Variant)source).GetRawValue());
                break;
            case ValueKind.UInt32:
                // Widening through long keeps values above int.MaxValue positive, though in a
                // 32-bit process the IntPtr conversion from long throws OverflowException for
                // them.
                SetHandle((IntPtr)(long)((UIntValue)source).GetValue());
                break;
            case ValueKind.Int64:
                SetHandle((IntPtr)((Int64Value)source).GetValue());
                break;
            case ValueKind.Double:
                // Floating-point sources are truncated toward zero through long, so 7.8 becomes 7.
                SetHandle((IntPtr)(long)((DoubleValue)source).GetValue());
                break;
            case ValueKind.Object:
                SetHandle((IntPtr)((ValueHolder2)source).Value());
                break;
            case ValueKind.Float:
                SetHandle((IntPtr)(long)((FloatValue)source).GetValue());
                break;
            case ValueKind.Enum:
                SetHandle(new IntPtr(Convert.ToInt64((object)((EnumHolder)source).GetValue())));
                break;
            case ValueKind.Double2:
                SetHandle((IntPtr)(long)((DoubleValue2)source).GetValue());
                break;
            // IntValue does not accept this kind; here the method's function pointer becomes the
            // stored handle.
            case ValueKind.Method:
                MethodHolder methodHolder = (MethodHolder)source;
                SetHandle(methodHolder.FunctionPointer());
                break;
            // Kinds not listed, such as Bool and UIntPtr, throw.
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
