/*
 * Holds an unsigned 32-bit value with a tag. Boxed numbers or other TypedValue instances are
 * converted into it, the latter chosen by their Kind. Clone and Assign(TypedValue) both carry the
 * tag along with the value.
 */
using System;

/// <summary>
/// 符号なし 32 ビット整数の値。
/// </summary>
internal sealed class UIntValue : TypedValue {

	/// <summary>
	/// 値。
	/// </summary>
	private uint value;

	/// <undocumented />
	public uint GetValue ()
	{
		uint result;
		result = this.value;
		return result;
	}

	/// <undocumented />
	public void SetValue (uint value)
	{
		this.value = value;
	}

	/// <undocumented />
	public override object GetBoxedValue ()
	{
		return (object)this.GetValue ();
	}

	/// <undocumented />
	public override void Assign (object value)
	{
		// Explicit casts run in the default unchecked context, so a negative whole number wraps
		// around: (int)-1 becomes 4294967295. In-range float and double values are truncated
		// toward zero, so 3.9 gives 3.
		if (value is short) {
			this.SetValue ((uint)(short)value);
		} else if (value is int) {
			this.SetValue ((uint)(int)value);
		} else if (value is long) {
			this.SetValue ((uint)(long)value);
		} else if (value is ulong) {
			this.SetValue ((uint)(ulong)value);
		} else if (value is float) {
			this.SetValue ((uint)(float)value);
		} else if (value is double) {
			this.SetValue ((uint)(double)value);
		} else {
			// Any other type, such as string or decimal, goes through Convert.ToUInt32. It rounds,
			// throws OverflowException when the value does not fit, and gives 0 for null.
			this.SetValue (Convert.ToUInt32 (value));
		}
	}

	/// <undocumented />
	public override TypedValue Clone ()
	{
		// The copy gets only the value and the tag; nothing else from the base type is set here.
		UIntValue copy = new UIntValue ();
		copy.SetValue (this.value);
		copy.Tag (this.Tag ());
		return copy;
	}

	/// <undocumented />
	public override ValueKind Kind ()
	{
		return ValueKind.UInt32;
	}

	/// <undocumented />
	public override TypedValue Assign (TypedValue source)
	{
		// The tag is taken from the source before the kind is checked. An unsupported kind
		// therefore still leaves the tag changed when the exception below is thrown.
		this.Tag (source.Tag ());
		switch (source.Kind ()) {
		case ValueKind.Boolean:
			// Goes through Convert.ToByte so true becomes 1 and false becomes 0.
			this.SetValue ((uint)Convert.ToByte (((BoolValue)source).GetValue ()));
			break;
		case ValueKind.Byte:
			this.SetValue ((uint)((ByteValue)source).GetValue ());
			break;
		case ValueKind.Int16:
			this.SetValue ((uint)((ShortValue)source).Value ());
			break;
		case ValueKind.Int32:
			this.SetValue ((uint)((IntValue)source).GetValue ());
			break;
		case ValueKind.SByte:
			this.SetValue ((uint)((SByteValue)source).GetValue ());
			break;
		case ValueKind.UInt16:
			this.SetValue ((uint)((UInt16Variant)source).GetRawValue ());
			break;
		case ValueKind.UInt32:
			this.SetValue (((UIntValue)source).GetValue ());
			break;
		case ValueKind.Int64:
			this.SetValue ((uint)((Int64Value)source).GetValue ());
			break;
		case ValueKind.Double:
			this.SetValue ((uint)((DoubleValue)source).GetValue ());
			break;
		case ValueKind.Enum:
			this.SetValue (Convert.ToUInt32 ((object)((EnumHolder)source).GetValue ()));
			break;
		case ValueKind.Object:
			this.SetValue (Convert.ToUInt32 (((ValueHolder2)source).Value ()));
			break;
		case ValueKind.IntPtr:
			this.SetValue ((uint)(int)((NativeIntValue)source).GetHandle ());
			break;
		case ValueKind.UIntPtr:
			this.SetValue ((uint)((NativeUIntValue)source).GetValue ());
			break;
		case ValueKind.Single:
			this.SetValue ((uint)((FloatValue)source).GetValue ());
			break;
		case ValueKind.Decimal:
			this.SetValue ((uint)((DoubleValue2)source).GetValue ());
			break;
		default:
			throw new ArgumentOutOfRangeException ();
		}
		// Returns this same instance, so calls can be chained.
		return this;
	}
}
