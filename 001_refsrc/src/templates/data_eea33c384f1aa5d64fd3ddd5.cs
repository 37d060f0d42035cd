/*
 * Parses text of the form colon, hex number, comma, label. For example, ":1A2B,xy" gives number
 * 0x1A2B (6699) and label "xy". The result is valid only when the text starts with a colon, is at
 * least 7 characters long, has hex digits before the first comma and has a non-empty label after
 * it. Instances sort by number.
 */
using System;
using System.Globalization;

internal sealed class ParsedAddress : IComparable<ParsedAddress>
{
// Fields
private bool isValid;
private int number;
private string label;

// Constructors
public ParsedAddress(string text)
{
if (string.IsNullOrEmpty(text) || ((text[0] != ':') || (text.Length < 7)))
{
this.SetValid(false);
}
else
{
// The result starts invalid and becomes valid only after every check below has passed.
this.SetValid(false);
int commaIndex = text.IndexOf(',');
if (commaIndex > 0)
{
string s = text.Substring(1, commaIndex - 1);
int parsedNumber;
// AllowHexSpecifier takes bare hex digits with no 0x prefix, and "FFFFFFFF" parses to -1. A comma
// at index 1 leaves an empty string, and that fails to parse.
if (int.TryParse(s, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out parsedNumber))
{
this.SetNumber(parsedNumber);
this.SetLabel(text.Substring(commaIndex + 1));
// The number is stored even when the label is empty, but the result stays invalid.
if (!string.IsNullOrEmpty(this.GetLabel()))
{
this.SetValid(true);
}
}
}
}
}

// Methods
public bool IsValid()
{
return this.isValid;
}

private void SetValid(bool valid)
{
this.isValid = valid;
}

public int GetNumber()
{
return this.number;
}

private void SetNumber(int newNumber)
{
this.number = newNumber;
}

public string GetLabel()
{
return this.label;
}

private void SetLabel(string newLabel)
{
this.label = newLabel;
}

public int CompareTo(ParsedAddress other)
{
// The difference of the numbers orders them ascending: 3 against 5 gives -2.
return (this.GetNumber() - other.GetNumber());
}
}
