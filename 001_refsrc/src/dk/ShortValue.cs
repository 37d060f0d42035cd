using System;
using System.Runtime.CompilerServices;

internal sealed class ShortValue : TypedValue
{
	private short value;
	
	/// <summary>
	/// Returns the wrapped value.
	/// </summary>
	/// <returns>A short value.</returns>
	public short Value()
	{

		return value;
	}
	
	/// <summary>
	/// Sets a wrapped value.
	/// </summary>
	public void Value(short newValue)
	{

		value = newValue;
	}

	[SpecialName]
	public override object Boxed()
	{
		return Value();
	}
	[SpecialName]
	public override void Assign(object obj)
	{
		bool flag = obj is int;
		if (flag)
		{
			// Outside a checked context these casts keep only the low 16 bits, so 70000 becomes
			// 4464. Float and double drop the fraction, so 2.9 becomes 2.
			Value((short)(int)obj);
		}
		else
		{
			bool flag2 = obj is long;
			if (flag2)
			{
				Value((short)(long)obj);
			}
			else
			{
				bool flag3 = obj is ushort;
				if (flag3)
				{
					Value((short)(ushort)obj);
				}
				else
				{
					bool flag4 = obj is uint;
					if (flag4)
					{
						Value((short)(uint)obj);
					}
					else
					{
						bool flag5 = obj is ulong;
						if (flag5)
						{
							Value((short)(ulong)obj);
						}
						else
						{
							bool flag6 = obj is float;
							if (flag6)
							{
								Value((short)(float)obj);
							}
							else
							{
								bool flag7 = obj is double;
								if (flag7)
								{
									Value((short)(double)obj);
								}
								else
								{
									// Unlike the casts above, Convert.ToInt16 throws
									// OverflowException for out-of-range input instead of
									// wrapping.
									Value(Convert.ToInt16(obj));
								}
							}
						}
					}
				}
			}
		}
	}

	public override TypedValue Clone()
	{
		ShortValue clone = new ShortValue();
		clone.Value(value);
		clone.Tag(Tag());
		return clone;
	}

	[SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.Short;
	}
	
	public override TypedValue Assign(TypedValue other)
	{
		// The tag is taken before the switch, so an unsupported kind still changes it.
		Tag(other.Tag());
		switch (other.Kind())
		{
			case ValueKind.Bool:
				// True becomes 1 and false becomes 0.
				Value((short)Convert.ToByte(((BoolValue)other).GetValue()));
				break;
			case ValueKind.Byte:
				Value((short)((ByteValue)other).GetValue());
				break;
			case ValueKind.SByte:
				Value((short)((SByteValue)other).GetValue());
				break;
			case ValueKind.Short:
				Value(((ShortValue)other).Value());
				break;
			case ValueKind.Int:
				Value((short)((IntValue)other).GetValue());
				break;
			case ValueKind.Long:
				Value((short)((Int64Value)other).GetValue());
				break;
			case ValueKind.Enum:
				// Enum and object sources go through Convert, which throws on overflow where the
				// numeric cases wrap.
				Value(Convert.ToInt16(((EnumHolder)other).GetValue()));
				break;
			case ValueKind.UShort:
				Value((short)((UInt16Variant)other).GetRawValue());
				break;
			case ValueKind.UInt:
				Value((short)((UIntValue)other).GetValue());
				break;
			case ValueKind.Double:
				Value((short)((DoubleValue)other).GetValue());
				break;
			case ValueKind.Double2:
				Value((short)((DoubleValue2)other).GetValue());
				break;
			case ValueKind.Float:
				Value((short)((FloatValue)other).GetValue());
				break;
			case ValueKind.NativeInt:
				Value((short)(int)((NativeIntValue)other).GetHandle());
				break;
			case ValueKind.Object:
				Value(Convert.ToInt16(((ValueHolder2)other).Value()));
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
