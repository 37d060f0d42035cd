/// <summary>
/// A string value (the IL emulator's value system: ValueWrapperFactory makes it for string).
/// </summary>
internal sealed class StringValue : TypedValue
{
	private string data;

	public new string GetValue()
	{
		return data;
	}

	public void SetValue(string value)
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
			data = (string)value;
		}
	}

	public override TypedValue Assign(TypedValue other)
	{
		data = ((StringValue)other).data;
		return this;
	}

	public override TypedValue Clone()
	{
		StringValue clone = new StringValue();
		clone.data = data;
		return clone;
	}

	public override ValueKind Kind()
	{
		return ValueKind.String;
	}
}
