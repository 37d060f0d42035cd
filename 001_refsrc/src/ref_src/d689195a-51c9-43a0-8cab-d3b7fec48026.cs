using System.Collections.Generic;

internal sealed class NameIndexes
{
	internal static Dictionary<string, int> PrimaryIndex;

	internal static Dictionary<string, int> SecondaryIndex;
}
