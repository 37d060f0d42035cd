internal sealed class CharValue : TypedValue
{
	private char data;

	public override void Assign(object value)
	{
		if (value != null)
		{
			data = (char)value;
		}
	}

	public override TypedValue Assign(TypedValue other)
	{
		data = ((CharValue)other).data;
		return this;
	}

	public override TypedValue Clone()
	{
		CharValue clone = new CharValue();
		clone.data = data;
		return clone;
	}

	public override ValueKind Kind()
	{
		return ValueKind.Char;
	}
}
