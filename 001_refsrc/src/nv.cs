/*
 * Holds any object as a TypedValue of kind Object, together with the key kept by the base class.
 * Assigning from another TypedValue copies both its key and its value.
 */
using System;
using JALBETIX.IO;

internal sealed class ValueHolder2 : TypedValue
{
	private object value;

	public object Value()
	{
		return value;
	}

	public void SetValue(object value)
	{
		this.value = value;
	}

	public override object GetValue()
	{
		return Value();
	}

	public override void Assign(object value)
	{
		SetValue(value);
	}

	public override ValueKind Kind()
	{
		return ValueKind.Object;
	}

	public override TypedValue Assign(TypedValue other)
	{
		// The key is copied before the value. The method returns this so calls can be chained.
		Key(other.Key());
		SetValue(other.GetValue());
		return this;
	}

	public override TypedValue Clone()
	{
		ValueHolder2 copy = new ValueHolder2();
		// Clone copies the object reference, so the copy and the original share the same held
		// object.
		copy.SetValue(value);
		copy.Key(Key());
		return copy;
	}
}
