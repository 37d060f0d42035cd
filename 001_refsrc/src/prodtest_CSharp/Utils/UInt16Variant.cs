/*
 * Holds a ushort within the TypedValue family and converts other values into it. Assign(object)
 * narrows the common numeric types with casts and sends anything else to Convert.ToUInt16.
 * Assign(TypedValue) copies the source tag and dispatches on Kind, and Clone copies both value and
 * tag.
 */
using System;

internal sealed class UInt16Variant : TypedValue
{
  private ushort m_Value;

  public ushort GetRawValue()
  {
    return m_Value;
  }

  public void SetRawValue(ushort value)
  {
    m_Value = value;
  }

  public override object GetBoxedValue()
  {
    return GetRawValue();
  }

  /// <summary>
  /// In the default unchecked context, integer casts keep the low 16 bits, so int 70000 becomes
  /// 4464 and short -1 becomes 65535. In-range float and double values are truncated toward zero.
  /// </summary>
  public override void Assign(object value)
  {
    if (value is short)
    {
      SetRawValue((ushort)(short)value);
      return;
    }
    if (value is int)
    {
      SetRawValue((ushort)(int)value);
      return;
    }
    if (value is long)
    {
      SetRawValue((ushort)(long)value);
      return;
    }
    if (value is uint)
    {
      SetRawValue((ushort)(uint)value);
      return;
    }
    if (value is ulong)
    {
      SetRawValue((ushort)(ulong)value);
      return;
    }
    if (value is float)
    {
      SetRawValue((ushort)(float)value);
      return;
    }
    if (value is double)
    {
      SetRawValue((ushort)(double)value);
      return;
    }
    // Other types, such as byte, decimal, bool or string, go through Convert.ToUInt16. It rounds
    // decimals and throws OverflowException when a value is out of range.
    SetRawValue(Convert.ToUInt16(value));
  }

  public override TypedValue Clone()
  {
    UInt16Variant copy = new UInt16Variant();
    copy.SetRawValue(m_Value);
    copy.SetTag(GetTag());
    return copy;
  }

  public override ValueKind Kind()
  {
    return ValueKind.UShort;
  }

  public override TypedValue Assign(TypedValue source)
  {
    // The tag is copied before the switch, so an unsupported kind throws
    // ArgumentOutOfRangeException after the tag has already changed.
    SetTag(source.GetTag());
    switch (source.Kind())
    {
      case ValueKind.Bool:
        // True becomes 1 and false becomes 0.
        SetRawValue((ushort)Convert.ToByte(((BoolValue)source).GetValue()));
        break;
      case ValueKind.Byte:
        SetRawValue((ushort)((ByteValue)source).GetValue());
        break;
      case ValueKind.Short:
        SetRawValue((ushort)((ShortValue)source).Value());
        break;
      case ValueKind.Int:
        SetRawValue((ushort)((IntValue)source).GetValue());
        break;
      case ValueKind.SByte:
        SetRawValue((ushort)((SByteValue)source).GetValue());
        break;
      case ValueKind.UShort:
        SetRawValue(((UInt16Variant)source).GetRawValue());
        break;
      case ValueKind.UInt:
        SetRawValue((ushort)((UIntValue)source).GetValue());
        break;
      case ValueKind.Long:
        SetRawValue((ushort)((Int64Value)source).GetValue());
        break;
      case ValueKind.Double:
        SetRawValue((ushort)((DoubleValue)source).GetValue());
        break;
      case ValueKind.Enum:
        SetRawValue(Convert.ToUInt16((object)((EnumHolder)source).GetValue()));
        break;
      case ValueKind.Object:
        SetRawValue(Convert.ToUInt16(((ValueHolder2)source).Value()));
        break;
      case ValueKind.IntPtr:
        SetRawValue((ushort)(int)((NativeIntValue)source).GetHandle());
        break;
      case ValueKind.UIntPtr:
        SetRawValue((ushort)(uint)((NativeUIntValue)source).GetValue());
        break;
      case ValueKind.Float:
        SetRawValue((ushort)((FloatValue)source).GetValue());
        break;
      case ValueKind.Real:
        SetRawValue((ushort)((DoubleValue2)source).GetValue());
        break;
      default:
        throw new ArgumentOutOfRangeException();
    }
    // Returns this so the call can be chained.
    return this;
  }
}
