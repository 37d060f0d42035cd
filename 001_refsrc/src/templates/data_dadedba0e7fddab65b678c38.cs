/// <summary>
/// Returns fixed byte codes. Each method name spells out the decimal value it returns: for example,
/// GetCodeEightyTwo returns 0x52, which is 82, and GetCodeTwentyOne returns 0x15, which is 21.
/// </summary>
public static class CommandCodes
{
// Methods
public static byte GetCodeTwo()
{
return 2;
}

public static byte GetCodeThree()
{
return 3;
}

public static byte GetCodeSix()
{
return 6;
}

public static byte GetCodeTwentyOne()
{
return 0x15;
}

public static byte GetCodeFour()
{
return 4;
}

public static byte GetCodeEightyTwo()
{
return 0x52;
}

public static byte GetCodeEightySeven()
{
return 0x57;
}

public static byte GetCodeSixtySeven()
{
return 0x43;
}

public static byte GetCodeSixtyEight()
{
return 0x44;
}

public static byte GetCodeTwentyFour()
{
return 0x18;
}

public static byte GetCodeSeventyEight()
{
return 0x4e;
}
}
