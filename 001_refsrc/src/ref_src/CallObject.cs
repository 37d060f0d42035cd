namespace JALBETIX.DP015.BaseClass.Datas
{
	public enum CallTypes
	{
		None = 0,
		Group = 1,
		Private = 2,
		All = 3,
		Dispatch = 4,
		PC = 5,
		Repeater = 6
	}

	public enum OneTouchCallTypes
	{
		PrivateCall,
		GroupCall,
		CallIndication,
		ShortMessage
	}

	public enum SignalTypes
	{
		Digital,
		Analog,
		DigitalCompAnalog,
		AnalogCompDigital
	}
}
