internal sealed class FloatValue : TypedValue
{
	private float data;

	public override void Assign(object value)
	{
		if (value != null)
		{
			data = (float)value;
		}
	}

	public override TypedValue Assign(TypedValue other)
	{
		data = ((FloatValue)other).data;
		return this;
	}

	public override TypedValue Clone()
	{
		FloatValue clone = new FloatValue();
		clone.data = data;
		return clone;
	}

	public override ValueKind Kind()
	{
		return ValueKind.Float;
	}

	// the name the other values read it by
	public float GetValue()
	{
		return data;
	}
}
