/// <summary>
/// Pairs an integer key with a fixed kind; equality, both operators, hashing and ToString use only
/// the key, so slots of different kinds with equal keys compare equal.
/// </summary>
sealed class KeyedSlot
{
	#region Fields
	private readonly KeyKind m_type;
	private int m_index;
	#endregion

	#region Constructors
	/// <summary>
	/// Creates a new instance with the given key and kind.
	/// </summary>
	/// <param name="index"></param>
	/// <param name="type"></param>
	public KeyedSlot(int index, KeyKind type)
	{
		this.m_index = index;
		this.m_type = type;
	}
	#endregion

	#region Properties

	public KeyKind GetSource()
	{
		return m_type;
	}

	public int GetKey()
	{
		return m_index;
	}

	/// <summary>
	/// Changing the key changes the hash code, so a slot should not be rekeyed while it sits in a
	/// hashed collection.
	/// </summary>
	public void SetKey(int value)
	{
		m_index = value;
	}
	#endregion

	#region Methods

	#region Override Methods
	public override bool Equals(object obj)
	{
		if (obj is KeyedSlot)
			return this.MatchesKey((KeyedSlot)obj);

		return false;
	}

	public bool MatchesKey(KeyedSlot obj)
	{
		return (this.m_index == obj.m_index);
	}

	public static bool operator ==(KeyedSlot s1, KeyedSlot s2)
	{
		// Two nulls are equal through ReferenceEquals; exactly one null gives false before
		// MatchesKey would dereference it.
		return ReferenceEquals(s1, s2) || (!ReferenceEquals(s1, null) && !ReferenceEquals(s2, null) && s1.MatchesKey(s2));
	}

	public static bool operator !=(KeyedSlot s1, KeyedSlot s2)
	{
		return !(s1 == s2);
	}

	public override int GetHashCode()
	{
		return m_index.GetHashCode();
	}

	public override string ToString()
	{
		return m_index.ToString();
	}
	#endregion

	#endregion

}
