/*
 * Holds mutable display and locale settings as plain getter and setter pairs with no validation.
 * The constructor fills in the starting values. Depth is never set there, so it starts at 0.
 */
using System;

public sealed class LocaleSettings
{
// Fields
private TimeZoneInfo localZone;
private int mode;
private int width;
private int height;
private int scale;
private string title;
private int depth;
private TimeZoneInfo zone;

// Methods
public LocaleSettings()
{
// Starts at mode 0, width 8, height 10, scale 1, empty title, and the system local time zone as it
// is at construction.
this.SetMode(0);
this.SetWidth(8);
this.SetHeight(10);
this.SetScale(1);
this.SetTitle(string.Empty);
this.SetZone(TimeZoneInfo.Local);
}

public int GetMode()
{
return this.mode;
}

public void SetMode(int newMode)
{
this.mode = newMode;
}

public int GetWidth()
{
return this.width;
}

public void SetWidth(int newWidth)
{
this.width = newWidth;
}

public int GetHeight()
{
return this.height;
}

public void SetHeight(int newHeight)
{
this.height = newHeight;
}

public int GetScale()
{
return this.scale;
}

public void SetScale(int newScale)
{
this.scale = newScale;
}

public string GetTitle()
{
return this.title;
}

public void SetTitle(string newTitle)
{
this.title = newTitle;
}

public int GetDepth()
{
return this.depth;
}

public void SetDepth(int newDepth)
{
this.depth = newDepth;
}

public TimeZoneInfo GetZone()
{
return this.zone;
}

public void SetZone(TimeZoneInfo newZone)
{
this.zone = newZone;
}
}
