/// <summary>
/// Immutable pair of an integer key and a string value, both set once in the constructor through
/// private setters.
/// </summary>
public sealed class LookupEntry
{
  private int m_Key;
  private string m_Value;

  public LookupEntry(int key, string value)
  {
    Key = key;
    Value = value;
  }

  public int Key
  {
    get { return m_Key; }
    private set { m_Key = value; }
  }

  public string Value
  {
    get { return m_Value; }
    private set { m_Value = value; }
  }
}
