/*
 * Pairs a stored value with the FieldInfo it belongs to. AssignFrom accepts only another
 * Field-kind value and copies both parts from it. Duplicate makes a new instance that refers to
 * the same value object and the same FieldInfo.
 */
using System;
using System.Reflection;

internal sealed class FieldValue : ICloneableState
{
// Field
private object value;
private FieldInfo fieldInfo;

// Method
public object GetValue()
{
return this.value;
}

public void SetValue(object newValue)
{
this.value = newValue;
}

public FieldInfo GetFieldInfo()
{
return this.fieldInfo;
}

public void SetFieldInfo(FieldInfo newFieldInfo)
{
this.fieldInfo = newFieldInfo;
}

[System.Runtime.CompilerServices.SpecialName]
public override ValueKind Kind()
{
return ValueKind.Field;
}

public override TypedValue AssignFrom(TypedValue source)
{
// The declared type is set before the kind check, so it is already overwritten when the check
// throws.
this.SetDeclaredType(source.GetDeclaredType());
if (source.Kind() != ValueKind.Field)
{
throw new ArgumentOutOfRangeException();
}
this.SetValue(((FieldValue) source).GetValue());
this.SetFieldInfo(((FieldValue) source).GetFieldInfo());
return this;
}

public override TypedValue Duplicate()
{
FieldValue copy = new FieldValue();
copy.SetValue(this.value);
copy.SetFieldInfo(this.fieldInfo);
copy.SetDeclaredType(this.GetDeclaredType());
return copy;
}
}
