public partial class ValueHolder {

	/// <summary>
	/// Every field starts at its type's default until its setter runs: strings are null, ints and
	/// shorts 0, bools false and decimals 0m. Nothing in this class assigns them otherwise, so a
	/// getter called before its setter returns that default.
	/// </summary>
	private string text1;
	private int number1;
	private int number2;
	private string text2;
	private int number3;
	private string text3;
	private bool flag1;
	private string text4;
	private string text5;
	private string text6;
	private int number4;
	private bool flag2;
	private bool flag3;
	/// <summary>
	/// Int fields hold any value from int.MinValue to int.MaxValue. No pair of them is kept
	/// consistent with another, so setting one never changes a second.
	/// </summary>
	private int number5;
	private int number6;
	private int number7;
	private int number8;
	private int number9;
	private int number10;
	private int number11;
	private bool flag4;
	private bool flag5;
	private int number12;
	private bool flag6;
	private bool flag7;
	private bool flag8;
	private int number13;
	private int number14;
	/// <summary>
	/// Each flag is an independent bool. Setting one leaves every other flag as it was, so any
	/// combination of true and false values can be stored.
	/// </summary>
	private bool flag9;
	private bool flag10;
	private bool flag11;
	private bool flag12;
	private bool flag13;
	private int number15;
	private int number16;
	private int number17;
	private bool flag14;
	/// <summary>
	/// Decimal fields keep exact base-10 values together with their scale. For example, 1.50m goes
	/// in and comes back out as 1.50m, not 1.5, and nothing is rounded on the way in or out.
	/// </summary>
	private decimal amount1;
	private decimal amount2;
	private int number18;
	private decimal amount3;
	private bool flag15;
	private int number19;
	private int number20;
	private int number21;
	/// <summary>
	/// Short fields span -32768 to 32767. An int from a caller has to be cast to short before it
	/// can be passed to a setter, and an unchecked cast wraps: 40000 becomes -25536.
	/// </summary>
	private short shortValue1;
	private short shortValue2;
	private short shortValue3;
	private short shortValue4;
	private short shortValue5;
	private short shortValue6;

	/// <summary>
	/// Each accessor pair reads or writes exactly one field directly. There is no validation,
	/// locking or change notification. Because the methods are virtual, a subclass may override
	/// either the get or the set, so a call made through a ValueHolder reference can run different
	/// code.
	/// </summary>
	public virtual string GetText1() {
		return this.text1;
	}

	/// <summary>
	/// Null and empty strings are stored exactly as given. The getter hands back the same string
	/// reference, and this cannot expose mutation because .NET strings are immutable.
	/// </summary>
	public virtual void SetText1(string value) {
		this.text1 = value;
	}

	public virtual int GetNumber1() {
		return this.number1;
	}

	/// <summary>
	/// Any int is accepted, including zero and negatives. No range is checked here, so bounds must
	/// be enforced by callers if they matter.
	/// </summary>
	public virtual void SetNumber1(int value) {
		this.number1 = value;
	}

	public virtual int GetNumber2() {
		return this.number2;
	}

	public virtual void SetNumber2(int value) {
		this.number2 = value;
	}

	public virtual string GetText2() {
		return this.text2;
	}

	public virtual void SetText2(string value) {
		this.text2 = value;
	}

	public virtual int GetNumber3() {
		return this.number3;
	}

	public virtual void SetNumber3(int value) {
		this.number3 = value;
	}

	public virtual string GetText3() {
		return this.text3;
	}

	public virtual void SetText3(string value) {
		this.text3 = value;
	}

	public virtual bool GetFlag1() {
		return this.flag1;
	}

	public virtual void SetFlag1(bool value) {
		this.flag1 = value;
	}

	public virtual string GetText4() {
		return this.text4;
	}

	public virtual void SetText4(string value) {
		this.text4 = value;
	}

	public virtual string GetText5() {
		return this.text5;
	}

	public virtual void SetText5(string value) {
		this.text5 = value;
	}

	public virtual string GetText6() {
		return this.text6;
	}

	public virtual void SetText6(string value) {
		this.text6 = value;
	}

	/// <summary>
	/// Unlike the other accessors, this pair is not virtual. A subclass cannot override it, so
	/// calls through a ValueHolder reference always reach the number4 field itself.
	/// </summary>
	public int GetNumber4() {
		return this.number4;
	}

	public void SetNumber4(int value) {
		this.number4 = value;
	}

	public virtual bool GetFlag2() {
		return this.flag2;
	}

	public virtual void SetFlag2(bool value) {
		this.flag2 = value;
	}

	public virtual bool GetFlag3() {
		return this.flag3;
	}

	public virtual void SetFlag3(bool value) {
		this.flag3 = value;
	}

	/// <summary>
	/// The same plain pattern repeats from here on. The getter returns the field as stored, and the
	/// setter overwrites it with no comparison to the old value, so setting an equal value is a
	/// harmless repeat.
	/// </summary>
	public virtual int GetNumber5() {
		return this.number5;
	}

	public virtual void SetNumber5(int value) {
		this.number5 = value;
	}

	public virtual int GetNumber6() {
		return this.number6;
	}

	public virtual void SetNumber6(int value) {
		this.number6 = value;
	}

	public virtual int GetNumber7() {
		return this.number7;
	}

	public virtual void SetNumber7(int value) {
		this.number7 = value;
	}

	public virtual int GetNumber8() {
		return this.number8;
	}

	public virtual void SetNumber8(int value) {
		this.number8 = value;
	}

	public virtual int GetNumber9() {
		return this.number9;
	}

	public virtual void SetNumber9(int value) {
		this.number9 = value;
	}

	public virtual int GetNumber10() {
		return this.number10;
	}

	public virtual void SetNumber10(int value) {
		this.number10 = value;
	}

	public virtual int GetNumber11() {
		return this.number11;
	}

	public virtual void SetNumber11(int value) {
		this.number11 = value;
	}

	public virtual bool GetFlag4() {
		return this.flag4;
	}

	public virtual void SetFlag4(bool value) {
		this.flag4 = value;
	}

	public virtual bool GetFlag5() {
		return this.flag5;
	}

	public virtual void SetFlag5(bool value) {
		this.flag5 = value;
	}

	public virtual int GetNumber12() {
		return this.number12;
	}

	public virtual void SetNumber12(int value) {
		this.number12 = value;
	}

	public virtual bool GetFlag6() {
		return this.flag6;
	}

	public virtual void SetFlag6(bool value) {
		this.flag6 = value;
	}

	public virtual bool GetFlag7() {
		return this.flag7;
	}

	public virtual void SetFlag7(bool value) {
		this.flag7 = value;
	}

	public virtual bool GetFlag8() {
		return this.flag8;
	}

	public virtual void SetFlag8(bool value) {
		this.flag8 = value;
	}

	public virtual int GetNumber13() {
		return this.number13;
	}

	public virtual void SetNumber13(int value) {
		this.number13 = value;
	}

	public virtual int GetNumber14() {
		return this.number14;
	}

	public virtual void SetNumber14(int value) {
		this.number14 = value;
	}

	public virtual bool GetFlag9() {
		return this.flag9;
	}

	public virtual void SetFlag9(bool value) {
		this.flag9 = value;
	}

	public virtual bool GetFlag10() {
		return this.flag10;
	}

	public virtual void SetFlag10(bool value) {
		this.flag10 = value;
	}

	public virtual bool GetFlag11() {
		return this.flag11;
	}

	public virtual void SetFlag11(bool value) {
		this.flag11 = value;
	}

	public virtual bool GetFlag12() {
		return this.flag12;
	}

	public virtual void SetFlag12(bool value) {
		this.flag12 = value;
	}

	public virtual bool GetFlag13() {
		return this.flag13;
	}

	public virtual void SetFlag13(bool value) {
		this.flag13 = value;
	}

	public virtual int GetNumber15() {
		return this.number15;
	}

	public virtual void SetNumber15(int value) {
		this.number15 = value;
	}

	public virtual int GetNumber16() {
		return this.number16;
	}

	public virtual void SetNumber16(int value) {
		this.number16 = value;
	}

	public virtual int GetNumber17() {
		return this.number17;
	}

	public virtual void SetNumber17(int value) {
		this.number17 = value;
	}

	public virtual bool GetFlag14() {
		return this.flag14;
	}

	public virtual void SetFlag14(bool value) {
		this.flag14 = value;
	}

	public virtual decimal GetAmount1() {
		return this.amount1;
	}

	/// <summary>
	/// Negative values and zero are stored as given. Arithmetic a caller does before passing the
	/// value in follows decimal rules and throws OverflowException past about 7.9e28, rather than
	/// wrapping.
	/// </summary>
	public virtual void SetAmount1(decimal value) {
		this.amount1 = value;
	}

	public virtual decimal GetAmount2() {
		return this.amount2;
	}

	public virtual void SetAmount2(decimal value) {
		this.amount2 = value;
	}

	public virtual int GetNumber18() {
		return this.number18;
	}

	public virtual void SetNumber18(int value) {
		this.number18 = value;
	}

	public virtual decimal GetAmount3() {
		return this.amount3;
	}

	public virtual void SetAmount3(decimal value) {
		this.amount3 = value;
	}

	public virtual bool GetFlag15() {
		return this.flag15;
	}

	public virtual void SetFlag15(bool value) {
		this.flag15 = value;
	}

	/// <summary>
	/// A value read here reflects the last write on this instance only. Separate ValueHolder
	/// objects share no state, because all fields are instance fields.
	/// </summary>
	public virtual int GetNumber19() {
		return this.number19;
	}

	public virtual void SetNumber19(int value) {
		this.number19 = value;
	}

	public virtual int GetNumber20() {
		return this.number20;
	}

	public virtual void SetNumber20(int value) {
		this.number20 = value;
	}

	public virtual int GetNumber21() {
		return this.number21;
	}

	public virtual void SetNumber21(int value) {
		this.number21 = value;
	}

	/// <summary>
	/// The short is returned as stored. Widening it to int loses nothing, but int arithmetic on the
	/// result, such as GetShortValue1() + 1, must be cast back to short before it can be passed to
	/// SetShortValue1.
	/// </summary>
	public virtual short GetShortValue1() {
		return this.shortValue1;
	}

	public virtual void SetShortValue1(short value) {
		this.shortValue1 = value;
	}

	public virtual short GetShortValue2() {
		return this.shortValue2;
	}

	public virtual void SetShortValue2(short value) {
		this.shortValue2 = value;
	}

	public virtual short GetShortValue3() {
		return this.shortValue3;
	}

	public virtual void SetShortValue3(short value) {
		this.shortValue3 = value;
	}

	public virtual short GetShortValue4() {
		return this.shortValue4;
	}

	public virtual void SetShortValue4(short value) {
		this.shortValue4 = value;
	}

	public virtual short GetShortValue5() {
		return this.shortValue5;
	}

	public virtual void SetShortValue5(short value) {
		this.shortValue5 = value;
	}

	public virtual short GetShortValue6() {
		return this.shortValue6;
	}

	/// <summary>
	/// The value is stored as given, with no range check beyond what the short type itself imposes.
	/// The last write wins if several setters run in sequence, since nothing here records earlier
	/// values.
	/// </summary>
	public virtual void SetShortValue6(short value) {
		this.shortValue6 = value;
	}
}
