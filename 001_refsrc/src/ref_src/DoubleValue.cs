/// <summary>
/// A 64-bit unsigned value (the IL emulator's value system: ValueWrapperFactory makes it for ulong).
/// </summary>
internal sealed class DoubleValue : TypedValue
{
	private ulong data;

	public new ulong GetValue()
	{
		return data;
	}

	public void SetValue(ulong value)
	{
		data = value;
	}

	public override object GetBoxedValue()
	{
		return data;
	}

	public override void Assign(object value)
	{
		if (value != null)
		{
			data = (ulong)value;
		}
	}

	public override TypedValue Assign(TypedValue other)
	{
		data = ((DoubleValue)other).data;
		return this;
	}

	public override TypedValue Clone()
	{
		DoubleValue clone = new DoubleValue();
		clone.data = data;
		return clone;
	}

	public override ValueKind Kind()
	{
		return ValueKind.UInt64;
	}
}
