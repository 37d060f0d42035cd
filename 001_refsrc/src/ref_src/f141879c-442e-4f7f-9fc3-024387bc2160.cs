internal sealed class DoubleValue2 : TypedValue
{
	private double data;

	public override void Assign(object value)
	{
		if (value != null)
		{
			data = (double)value;
		}
	}

	public override TypedValue Assign(TypedValue other)
	{
		data = ((DoubleValue2)other).data;
		return this;
	}

	public override TypedValue Clone()
	{
		DoubleValue2 clone = new DoubleValue2();
		clone.data = data;
		return clone;
	}

	public override ValueKind Kind()
	{
		return ValueKind.Double;
	}

	// the name the other values read it by
	public double GetValue()
	{
		return data;
	}
}
