/// <summary>
/// The rank specifiers of a type name (arrays, by-ref, pointers) that TypeHelper reads and applies, last first.
/// </summary>
internal sealed class RankList<T> : System.Collections.Generic.Stack<T>
{
}

/// <summary>
/// What one rank specifier makes of a type.
/// </summary>
internal enum ItemRef
{
	Array,
	ByRef,
	Pointer
}
