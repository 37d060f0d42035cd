/// <summary>
/// Base flag queries that all return false; a subclass has to override one to report true.
/// </summary>
public class ValueFlags
{
// Methods
[System.Runtime.CompilerServices.SpecialName]
public virtual bool IsEmpty()
{
return false;
}

[System.Runtime.CompilerServices.SpecialName]
public virtual bool IsReadOnly()
{
return false;
}

[System.Runtime.CompilerServices.SpecialName]
public virtual bool IsDefault()
{
return false;
}
}
