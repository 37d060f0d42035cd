/*
 * Orders DeviceIdentity objects by ProductName through the non-generic IComparer. An argument of
 * any other type throws InvalidCastException.
 */
using System;
using System.Collections;

public sealed class ProductNameComparer : IComparer
{
// Methods
public int Compare(object x, object y)
{
DeviceIdentity first = (DeviceIdentity) x;
DeviceIdentity second = (DeviceIdentity) y;
return first.ProductName.CompareTo(second.ProductName);
}
}
