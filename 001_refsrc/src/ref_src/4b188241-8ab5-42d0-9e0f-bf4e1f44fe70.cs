internal sealed class BoolValue : TypedValue
{
	private bool data;

	public override void Assign(object value)
	{
		if (value != null)
		{
			data = (bool)value;
		}
	}

	public override TypedValue Assign(TypedValue other)
	{
		data = ((BoolValue)other).data;
		return this;
	}

	public override TypedValue Clone()
	{
		BoolValue clone = new BoolValue();
		clone.data = data;
		return clone;
	}

	public override ValueKind Kind()
	{
		return ValueKind.Bool;
	}

	// the name the other values read it by
	public bool GetValue()
	{
		return data;
	}
}
