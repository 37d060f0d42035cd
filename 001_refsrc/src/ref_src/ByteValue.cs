/// <summary>
/// A byte value (the IL emulator's value system: ValueWrapperFactory makes it for byte).
/// </summary>
internal sealed class ByteValue : TypedValue
{
	private byte data;

	public new byte GetValue()
	{
		return data;
	}

	public void SetValue(byte value)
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
			data = (byte)value;
		}
	}

	public override TypedValue Assign(TypedValue other)
	{
		data = ((ByteValue)other).data;
		return this;
	}

	public override TypedValue Clone()
	{
		ByteValue clone = new ByteValue();
		clone.data = data;
		return clone;
	}

	public override ValueKind Kind()
	{
		return ValueKind.Byte;
	}
}
