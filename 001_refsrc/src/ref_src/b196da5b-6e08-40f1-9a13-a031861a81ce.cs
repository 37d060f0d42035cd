internal abstract class TypedValue
{
	private System.Type valueType;

	public virtual void Assign(object value)
	{
		throw new System.NotSupportedException();
	}

	public virtual TypedValue Assign(TypedValue other)
	{
		return AssignFrom(other);
	}

	public virtual TypedValue Clone()
	{
		return Duplicate();
	}

	public virtual ValueKind Kind()
	{
		return GetKind();
	}

	// the names the subclasses give the same members: the value, its kind, assignment and copy (each subclass
	// overrides one name of each; the others lead to it)
	public virtual object GetBoxedValue()
	{
		return null;
	}

	public virtual object Boxed()
	{
		return GetBoxedValue();
	}

	public virtual object GetValue()
	{
		return GetBoxedValue();
	}

	public virtual object ReadValue()
	{
		return GetBoxedValue();
	}

	public virtual ValueKind GetKind()
	{
		throw new System.NotSupportedException();
	}

	public virtual TypedValue CopyFrom(TypedValue source)
	{
		throw new System.NotSupportedException();
	}

	public virtual TypedValue AssignFrom(TypedValue source)
	{
		return CopyFrom(source);
	}

	public virtual TypedValue Duplicate()
	{
		throw new System.NotSupportedException();
	}

	public System.Type Label()
	{
		return valueType;
	}

	public void Label(System.Type type)
	{
		valueType = type;
	}

	// the names the subclasses give the declared type
	public System.Type Version
	{
		get { return valueType; }
		set { valueType = value; }
	}

	public System.Type Tag() { return valueType; }

	public void Tag(System.Type type) { valueType = type; }

	public System.Type Key() { return valueType; }

	public void Key(System.Type type) { valueType = type; }

	public System.Type memberflags() { return valueType; }

	public void memberflags(System.Type type) { valueType = type; }

	public System.Type GetTag() { return valueType; }

	public void SetTag(System.Type type) { valueType = type; }

	public System.Type GetDeclaredType() { return valueType; }

	public void SetDeclaredType(System.Type type) { valueType = type; }
}
