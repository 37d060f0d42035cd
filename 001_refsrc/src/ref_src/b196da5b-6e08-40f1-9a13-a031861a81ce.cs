internal abstract class TypedValue
{
	private System.Type valueType;

	public abstract void Assign(object value);

	public abstract TypedValue Assign(TypedValue other);

	public abstract TypedValue Clone();

	public abstract ValueKind Kind { get; }

	public System.Type Label()
	{
		return valueType;
	}

	public void Label(System.Type type)
	{
		valueType = type;
	}
}
