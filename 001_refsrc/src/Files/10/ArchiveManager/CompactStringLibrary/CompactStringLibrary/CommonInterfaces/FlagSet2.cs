/// <summary>
/// Holds one integer level and forty independent boolean flags. Each is read and written through a
/// pair of overloaded methods that share a name: the parameterless one returns the field and the
/// one taking a value overwrites it. The constructor sets the starting values by calling those
/// setters, so a fresh instance has level 10 and a fixed mix of true and false flags. No accessor
/// checks or transforms its input, and each touches only its own field, so calls can happen in any
/// order without affecting one another.
/// </summary>
public sealed class FlagSet2
{
	/// <summary>
	/// Any int is stored exactly as given, including zero and negatives; the only value this class
	/// itself chooses is the constructor's 10.
	/// </summary>
	private int level;

	/// <summary>
	/// Each flag field has exactly one getter and one setter; a flag the constructor never assigns
	/// starts false, the bool default.
	/// </summary>
	private bool flag01;

	private bool flag02;

	private bool flag03;

	private bool flag04;

	private bool flag05;

	private bool flag06;

	private bool flag07;

	private bool flag08;

	private bool flag09;

	private bool flag10;

	private bool flag11;

	private bool flag12;

	private bool flag13;

	private bool flag14;

	private bool flag15;

	private bool flag16;

	private bool flag17;

	private bool flag18;

	private bool flag19;

	private bool flag20;

	private bool flag21;

	private bool flag22;

	private bool flag23;

	private bool flag24;

	private bool flag25;

	private bool flag26;

	private bool flag27;

	private bool flag28;

	private bool flag29;

	private bool flag30;

	private bool flag31;

	private bool flag32;

	private bool flag33;

	private bool flag34;

	private bool flag35;

	private bool flag36;

	private bool flag37;

	private bool flag38;

	private bool flag39;

	private bool flag40;

	/// <summary>
	/// Defaults come only from the setter calls below. Each call writes a distinct field, so their
	/// order has no effect; only the values passed matter.
	/// </summary>
	public FlagSet2()
	{
		Level2(10);
		Flag012(true);
		Flag022(true);
		Flag032(true);
		Flag042(true);
		// Flags 05 through 08 start false, while 01 through 04 start true.
		Flag052(false);
		Flag062(false);
		Flag072(false);
		Flag08(false);
		Flag092(true);
		Flag102(true);
		Flag112(true);
		Flag122(true);
		Flag132(true);
		Flag142(true);
		Flag15(true);
		Flag162(true);
		Flag172(true);
		Flag182(true);
		Flag192(true);
		// Flag20 starts false; 21 and 22 start true, and calling 22 before 21 changes nothing
		// because the fields are independent.
		Flag202(false);
		Flag222(true);
		Flag212(true);
		Flag232(true);
		// Flags 24 and 25 are set false, and 26 to 28 get no call at all, so they keep the bool
		// default of false.
		Flag242(false);
		Flag252(false);
		// Flags 29 through 40 all end up true after the remaining calls.
		Flag292(true);
		Flag302(true);
		Flag312(true);
		Flag322(true);
		Flag332(true);
		Flag382(true);
		Flag342(true);
		Flag352(true);
		Flag362(true);
		Flag372(true);
		Flag382(true);
		Flag392(true);
		Flag402(true);
	}

	/// <summary>
	/// A call with no argument reads the level and a call with an int writes it; overload
	/// resolution by argument count picks which.
	/// </summary>
	public int Level2()
	{
		return level;
	}

	public void Level2(int value)
	{
		level = value;
	}

	/// <summary>
	/// The getter returns the current field value with no side effect, so it can be called any
	/// number of times.
	/// </summary>
	public bool Flag012()
	{
		return flag01;
	}

	public void Flag012(bool value)
	{
		flag01 = value;
	}

	public bool Flag022()
	{
		return flag02;
	}

	public void Flag022(bool value)
	{
		flag02 = value;
	}

	public bool Flag032()
	{
		return flag03;
	}

	public void Flag032(bool value)
	{
		flag03 = value;
	}

	public bool Flag042()
	{
		return flag04;
	}

	public void Flag042(bool value)
	{
		flag04 = value;
	}

	public bool Flag052()
	{
		return flag05;
	}

	public void Flag052(bool value)
	{
		flag05 = value;
	}

	public bool Flag062()
	{
		return flag06;
	}

	public void Flag062(bool value)
	{
		flag06 = value;
	}

	public bool Flag072()
	{
		return flag07;
	}

	public void Flag072(bool value)
	{
		flag07 = value;
	}

	/// <summary>
	/// Flag08 and Flag15 lack the trailing 2 the other accessor names carry, but they follow the
	/// same read and write pattern.
	/// </summary>
	public bool Flag08()
	{
		return flag08;
	}

	public void Flag08(bool value)
	{
		flag08 = value;
	}

	public bool Flag092()
	{
		return flag09;
	}

	public void Flag092(bool value)
	{
		flag09 = value;
	}

	public bool Flag102()
	{
		return flag10;
	}

	public void Flag102(bool value)
	{
		flag10 = value;
	}

	public bool Flag112()
	{
		return flag11;
	}

	public void Flag112(bool value)
	{
		flag11 = value;
	}

	public bool Flag122()
	{
		return flag12;
	}

	public void Flag122(bool value)
	{
		flag12 = value;
	}

	public bool Flag132()
	{
		return flag13;
	}

	public void Flag132(bool value)
	{
		flag13 = value;
	}

	public bool Flag142()
	{
		return flag14;
	}

	public void Flag142(bool value)
	{
		flag14 = value;
	}

	public bool Flag15()
	{
		return flag15;
	}

	public void Flag15(bool value)
	{
		flag15 = value;
	}

	public bool Flag162()
	{
		return flag16;
	}

	public void Flag162(bool value)
	{
		flag16 = value;
	}

	public bool Flag172()
	{
		return flag17;
	}

	public void Flag172(bool value)
	{
		flag17 = value;
	}

	public bool Flag182()
	{
		return flag18;
	}

	public void Flag182(bool value)
	{
		flag18 = value;
	}

	public bool Flag192()
	{
		return flag19;
	}

	public void Flag192(bool value)
	{
		flag19 = value;
	}

	public bool Flag202()
	{
		return flag20;
	}

	public void Flag202(bool value)
	{
		flag20 = value;
	}

	public bool Flag212()
	{
		return flag21;
	}

	public void Flag212(bool value)
	{
		flag21 = value;
	}

	public bool Flag222()
	{
		return flag22;
	}

	public void Flag222(bool value)
	{
		flag22 = value;
	}

	public bool Flag232()
	{
		return flag23;
	}

	public void Flag232(bool value)
	{
		flag23 = value;
	}

	public bool Flag242()
	{
		return flag24;
	}

	public void Flag242(bool value)
	{
		flag24 = value;
	}

	public bool Flag252()
	{
		return flag25;
	}

	public void Flag252(bool value)
	{
		flag25 = value;
	}

	/// <summary>
	/// These setters are the only way flags 26, 27 and 28 become true, since the constructor leaves
	/// them false.
	/// </summary>
	public bool Flag262()
	{
		return flag26;
	}

	public void Flag262(bool value)
	{
		flag26 = value;
	}

	public bool Flag272()
	{
		return flag27;
	}

	public void Flag272(bool value)
	{
		flag27 = value;
	}

	public bool Flag282()
	{
		return flag28;
	}

	public void Flag282(bool value)
	{
		flag28 = value;
	}

	public bool Flag292()
	{
		return flag29;
	}

	public void Flag292(bool value)
	{
		flag29 = value;
	}

	public bool Flag302()
	{
		return flag30;
	}

	public void Flag302(bool value)
	{
		flag30 = value;
	}

	public bool Flag312()
	{
		return flag31;
	}

	public void Flag312(bool value)
	{
		flag31 = value;
	}

	public bool Flag322()
	{
		return flag32;
	}

	public void Flag322(bool value)
	{
		flag32 = value;
	}

	public bool Flag332()
	{
		return flag33;
	}

	public void Flag332(bool value)
	{
		flag33 = value;
	}

	public bool Flag342()
	{
		return flag34;
	}

	public void Flag342(bool value)
	{
		flag34 = value;
	}

	public bool Flag352()
	{
		return flag35;
	}

	public void Flag352(bool value)
	{
		flag35 = value;
	}

	public bool Flag362()
	{
		return flag36;
	}

	public void Flag362(bool value)
	{
		flag36 = value;
	}

	public bool Flag372()
	{
		return flag37;
	}

	public void Flag372(bool value)
	{
		flag37 = value;
	}

	public bool Flag382()
	{
		return flag38;
	}

	public void Flag382(bool value)
	{
		flag38 = value;
	}

	public bool Flag392()
	{
		return flag39;
	}

	public void Flag392(bool value)
	{
		flag39 = value;
	}

	public bool Flag402()
	{
		return flag40;
	}

	/// <summary>
	/// As with every setter, repeating a call with the same value leaves the state unchanged, and
	/// the last call wins.
	/// </summary>
	public void Flag402(bool value)
	{
		flag40 = value;
	}
}
