internal static class LookupTables
{
	internal static readonly byte[] PrimaryTable;

	internal static readonly byte[] SecondaryTable;
}
