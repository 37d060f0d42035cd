/*
 * Pairs an integer id with a name. Instances sort by id first and then by name, and they are equal
 * only when both parts match. Three shared instances are built once in the static constructor from
 * ChannelSettings values and localized text, and internal getters return them. ContainsId does a
 * linear search by id alone.
 */
using System;
using System.Collections.Generic;

public sealed class Identifier : IComparable<Identifier>, IEquatable<Identifier>
{
// Fields
private int id;
private string name;
private static Identifier primary;
private static Identifier secondary;
private static Identifier tertiary;

// Methods
static Identifier()
{
// The static constructor runs once, before the type is first used, so all three getters return the
// same objects every time.
Identifier.primary = new Identifier(ChannelSettings.MaxValue(), LanguageManager.GetTextById(0xe59));
Identifier.secondary = new Identifier(ChannelSettings.NearMaxValue(), LanguageManager.GetTextById(0xe2e));
Identifier.tertiary = new Identifier(ChannelSettings.SecondNearMaxValue(), LanguageManager.GetTextById(0xe2f));
}

public Identifier(int id, string name)
{
this.id = id;
this.name = name;
}

// Properties
public int ID
{
get
{
return this.id;
}
}

public string Name
{
get
{
return this.name;
}
}

// Methods
internal static Identifier GetPrimary()
{
return Identifier.primary;
}

internal static Identifier GetSecondary()
{
return Identifier.secondary;
}

internal static Identifier GetTertiary()
{
return Identifier.tertiary;
}

public static bool ContainsId(List<Identifier> list, int id)
{
// A null or empty list returns false without scanning.
if ((list != null) && (list.Count > 0))
{
for (int index = 0; index < list.Count; index++)
{
if (id == list[index].ID)
{
return true;
}
}
}
return false;
}

public int CompareTo(Identifier other)
{
// Equal ids fall back to string.CompareTo on the names, so (5,"b") sorts after (5,"a"), while
// (3,"z") sorts before (5,"a").
if (this.id == other.ID)
{
return this.name.CompareTo(other.Name);
}
return this.id.CompareTo(other.ID);
}

public bool Equals(Identifier other)
{
// The names are compared with string.Equals, which is case-sensitive and ordinal.
if ((this.id == other.id) && this.name.Equals(other.Name))
{
return true;
}
return false;
}
}
