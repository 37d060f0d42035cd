using System;
using System.Reflection;
using System.Runtime.CompilerServices;

internal sealed class MethodHolder : TypedValue
{
	private MethodBase method;
	
	/// <summary>
	/// Returns the wrapped value.
	/// </summary>
	/// <returns>The wrapped <see cref="T:System.Reflection.MethodBase" />.</returns>
	public MethodBase Method()
	{

		return method;
	}

	/// <summary>
	/// Sets a wrapped value.
	/// </summary>
	/// <param name="newMethod">The new value to set.</param>
	public void Method(MethodBase newMethod)
	{

		method = newMethod;
	}
	
	public IntPtr FunctionPointer()
	{
		// This throws if no method has been set.
		return Method().MethodHandle.GetFunctionPointer();
	}

	[SpecialName]
	public override object Boxed()
	{
		return Method();
	}
	[SpecialName]
	public override void Assign(object obj)
	{
		Method((MethodBase)obj);
	}

	[SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.Method;
	}

	public override TypedValue Assign(TypedValue other)
	{
		// The tag is copied before the kind check, so a rejected source still overwrites this
		// holder's tag.
		Tag(other.Tag());
		ValueKind kind = other.Kind();
		if (kind == ValueKind.Method)
		{
			Method(((MethodHolder)other).Method());
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	public override TypedValue Clone()
	{
		MethodHolder clone = new MethodHolder();
		// The clone shares the same MethodBase reference rather than a copy of it.
		clone.Method(method);
		clone.Tag(Tag());
		return clone;
	}
}
