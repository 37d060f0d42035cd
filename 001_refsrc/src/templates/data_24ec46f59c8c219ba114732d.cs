/*
 * Holds one signal's settings: id, name, category, call type, signal type, call id, sort order and
 * level. A shared default instance is built once when the type is first used. The call id is
 * pinned whenever the call type is All, both when it is set and when it is read. Address,
 * SetNumber, SetRange and GetSignalCode all route through that call id. Clone copies every field,
 * and CompareTo orders signals by type and then by name.
 */
using System;
using JALBETIX.DP015.BaseClass.Datas;

public sealed class SignalInfo : ICloneable, IComparable
{
// Fields
private int callId;
/// <summary>
/// Single shared instance; GetDefault hands out this object itself, so a caller that changes it
/// changes it for every later caller.
/// </summary>
private static SignalInfo defaultSignal;
private SignalBank category;
private CallTypes callType;
private SignalTypes signalType;
private int id;
private string name;
private int sortOrder;
private int level;

// Methods
static SignalInfo()
{
SignalInfo.defaultSignal = new SignalInfo();
SignalInfo.defaultSignal.SetSignalType(SignalTypes.Digital);
SignalInfo.defaultSignal.SetCallType(CallTypes.None);
SignalInfo.defaultSignal.Name = LanguageManager.GetTextById(0xe59);
// The default's ID is the 0xffff (65535) ceiling from GetMaxId.
SignalInfo.defaultSignal.ID = SignalInfo.GetMaxId();
}

internal static int GetMaxId()
{
return 0xffff;
}

internal static int GetByteMax()
{
return 0xff;
}

internal static SignalInfo GetDefault()
{
return SignalInfo.defaultSignal;
}

internal SignalBank GetCategory()
{
return this.category;
}

internal void SetCategory(SignalBank newCategory)
{
this.category = newCategory;
}

internal CallTypes GetCallType()
{
return this.callType;
}

internal void SetCallType(CallTypes newCallType)
{
this.callType = newCallType;
}

internal SignalTypes GetSignalType()
{
return this.signalType;
}

internal void SetSignalType(SignalTypes newSignalType)
{
this.signalType = newSignalType;
}

// Properties
public int ID
{
get
{
return this.id;
}
set
{
this.id = value;
}
}

public string Name
{
get
{
return this.name;
}
set
{
this.name = value;
}
}

// Methods
internal int GetCallId()
{
// With call type All the stored call id is ignored, so an analog signal reads 65535 and any other
// signal type reads 16777215.
if (this.GetCallType() != CallTypes.All)
{
return this.callId;
}
if (this.GetSignalType() == SignalTypes.Analog)
{
return 0xffff;
}
return 0xffffff;
}

internal SignalTypes SignalType
{
get { return this.GetSignalType(); }
}

internal int Address
{
get { return this.GetCallId(); }
set { this.SetCallId(value); }
}

internal void SetNumber(int value)
{
this.SetCallId(value);
}

// the names the XML export and import give the call id
internal int GetSignalCode()
{
return this.GetCallId();
}

internal void SetRange(int value)
{
this.SetCallId(value);
}

internal void SetCallId(int newCallId)
{
// With call type All, newCallId is discarded and the pinned value is stored instead.
if (this.GetCallType() == CallTypes.All)
{
if (this.GetSignalType() == SignalTypes.Analog)
{
this.callId = 0xffff;
}
else
{
this.callId = 0xffffff;
}
}
else
{
this.callId = newCallId;
}
}

internal int GetSortOrder()
{
return this.sortOrder;
}

internal void SetSortOrder(int newSortOrder)
{
this.sortOrder = newSortOrder;
}

internal int GetLevel()
{
return this.level;
}

internal void SetLevel(int newLevel)
{
this.level = newLevel;
}

public object Clone()
{
SignalInfo copy = new SignalInfo();
copy.SetCallType(this.GetCallType());
copy.SetSignalType(this.GetSignalType());
copy.Name = this.Name;
copy.id = this.id;
// Assigned straight to the field, so the copy keeps the stored value without going through the
// pinning in SetCallId.
copy.callId = this.callId;
copy.category = this.category;
copy.sortOrder = this.sortOrder;
copy.level = this.level;
return copy;
}

public int CompareTo(object obj)
{
SignalInfo other = obj as SignalInfo;
if (other != null)
{
if (other.GetSignalType() == this.GetSignalType())
{
// Within one signal type, order is by name. This instance's Name must not be null, while a null
// other.Name sorts before it.
return this.Name.CompareTo(other.Name);
}
return this.GetSignalType().CompareTo(other.GetSignalType());
}
// Null or non-SignalInfo objects sort before this instance.
return 1;
}
}
