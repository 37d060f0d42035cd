internal sealed class ArrayValue : TypedValue
{
	private System.Array items;

	public override void Assign(object value)
	{
		if (value != null)
		{
			items = (System.Array)value;
		}
	}

	public override TypedValue Assign(TypedValue other)
	{
		items = ((ArrayValue)other).items;
		return this;
	}

	public override TypedValue Clone()
	{
		ArrayValue clone = new ArrayValue();
		clone.items = items;
		return clone;
	}

	public override ValueKind Kind()
	{
		return ValueKind.Array;
	}
}
