/*
 * Holds one value-type instance, or null, behind the TypedValue interface, and rejects any
 * reference-type object both when constructed and on every set. Assign(TypedValue) first copies
 * the source's member flags. It then picks a copy strategy by the source's kind: a boxed struct
 * source may be merged field by field into the existing box, while every other case replaces the
 * held object. Clone puts the same held object and flags into a new wrapper.
 */
using System;
using System.Reflection;

sealed class BoxedValue : TypedValue
{

	#region Fields
	private object value;
	#endregion

	#region Constructors
	/// <summary>
	/// Creates a new boxed value.
	/// </summary>
	/// <param name="value"></param>
	/// <exception cref="System.ArgumentException">Have to be a value type.</exception>
	public BoxedValue(object value)
	{
		// Null passes this check, so an empty box is allowed, while a string or class instance
		// throws.
		if (value != null && !value.GetType().IsValueType)
			throw new ArgumentException();

		this.value = value;
	}
	#endregion

	#region Properties
	/// <summary>
	/// Gets underlying value.
	/// </summary>
	public object GetValue()
	{
		return value;
	}

	/// <summary>
	/// Sets underlying value.
	/// </summary>
	/// <exception cref="System.ArgumentException">Have to be a value type.</exception>
	public void SetValue(object value)
	{
		if (value != null && !value.GetType().IsValueType)
			throw new ArgumentException();

		this.value = value;
	}
	#endregion

	#region TypedValue Members
	public override object ReadValue() { return GetValue(); }
	public override void Assign(object value){ SetValue(value); }
	public override ValueKind GetKind() { return ValueKind.ValueInstance; }
	public override TypedValue Assign(TypedValue v)
	{
		memberflags(v.memberflags());
		switch (v.GetKind())
		{
			case ValueKind.ValueInstance:{
				if (this.GetValue() != null)
				{
					object val = (v as BoxedValue).GetValue();
					Type type = this.GetValue().GetType();
					if (val != null)
					{
						// copy all fields of val to this.value
						if (!type.IsPrimitive && !type.IsEnum && type.IsAssignableFrom(val.GetType()))
						{
							FieldInfo[] vfields = type.GetFields(
								BindingFlags.NonPublic |
								BindingFlags.Public |
								BindingFlags.Instance |
								BindingFlags.SetField |
								BindingFlags.GetField |
								BindingFlags.FlattenHierarchy
								);

							foreach (FieldInfo field in vfields)
							{
								field.SetValue(this.GetValue(), field.GetValue(val));
							}
							return this;
						}
					}
					// Reached for primitives, enums, mismatched types or a null source value; the
					// held object is swapped rather than mutated.
					this.SetValue(val);
				}
				else
					this.SetValue((v as BoxedValue).GetValue());
				break;
			}
			case ValueKind.StringInstance:		this.SetValue((v as ValueHolder2).Value());break;
			case ValueKind.Object:
			default:
				this.SetValue(v.ReadValue());
				break;
		}
		return this;
	}

	public override TypedValue Clone()
	{
		BoxedValue cloned = new BoxedValue(value);
		cloned.memberflags(memberflags());
		return cloned;
	}
	#endregion
}
