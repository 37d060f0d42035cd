/// <summary>
/// The names the files give the general settings. Each field of ValueHolder has one meaning; the general
/// settings panel (SettingsPanel), the record reader (PacketParser.ParseValuesV0-V2: Set...) and writer
/// (PacketSerializer.SerializeDeviceRecord-V3: Get..., Is...) each name it their own way. They are joined
/// by what the panel edits (its ranges) and the byte the reader and writer use.
/// </summary>
public partial class ValueHolder {

	/// <summary>
	/// The model name.
	/// </summary>
	public string ModelName {
		get { return this.GetText1(); }
		set { this.SetText1(value); }
	}

	/// <summary>
	/// The programming password: the key of the radio link and of the project file.
	/// </summary>
	public string Password {
		get { return this.GetText2(); }
		set { this.SetText2(value); }
	}

	public string Name() { return this.GetText1(); }
	public void Name(string value) { this.SetText1(value); }
	public string GetName() { return this.GetText1(); }
	public void SetDeviceName(string value) { this.SetText1(value); }

	public string LockPassword() { return this.GetText3(); }
	public void LockPassword(string value) { this.SetText3(value); }
	public string GetObjectName() { return this.GetText3(); }
	public void SetPassword(string value) { this.SetText3(value == null ? null : value.TrimEnd((char)0)); }
	public void SetObjectName(string value) { this.SetText3(value == null ? null : value.TrimEnd((char)0)); }

	public string MasterSecret() { return this.GetText4(); }
	public void MasterSecret(string value) { this.SetText4(value); }
	public string GetSlaveName() { return this.GetText4(); }
	public void SetPowerOnText(string value) { this.SetText4(value == null ? null : value.TrimEnd((char)0)); }

	public string FirstSecret() { return this.GetText5(); }
	public void FirstSecret(string value) { this.SetText5(value); }
	public string GetSecondSlaveName() { return this.GetText5(); }
	public void SetWelcomeText(string value) { this.SetText5(value == null ? null : value.TrimEnd((char)0)); }

	public string SecondSecret() { return this.GetText6(); }
	public void SecondSecret(string value) { this.SetText6(value); }
	public string GetThirdSlaveName() { return this.GetText6(); }
	public void SetGreetingText(string value) { this.SetText6(value == null ? null : value.TrimEnd((char)0)); }

	public int Id() { return this.GetNumber1(); }
	public void Id(int value) { this.SetNumber1(value); }
	public int GetScale() { return this.GetNumber1(); }
	public int RadioId() { return this.GetNumber1(); }
	public void RadioId(int value) { this.SetNumber1(value); }
	public void SetRadioId(int value) { this.SetNumber1(value); }

	public int SecondId() { return this.GetNumber2(); }
	public void SecondId(int value) { this.SetNumber2(value); }
	public int GetTimeout() { return this.GetNumber2(); }
	public void SetSerialNumber(int value) { this.SetNumber2(value); }

	public int LockMode() { return this.GetNumber3(); }
	public void LockMode(int value) { this.SetNumber3(value); }
	public int GetTimeoutLogId() { return this.GetNumber3(); }
	public void SetScanMode(int value) { this.SetNumber3(value); }

	public int Mode() { return this.GetNumber4(); }
	public void Mode(int value) { this.SetNumber4(value); }
	public int GetGateType() { return this.GetNumber4(); }
	public void SetChannelMode(int value) { this.SetNumber4(value); }

	public int ManualValue() { return this.GetNumber5(); }
	public void ManualValue(int value) { this.SetNumber5(value); }
	public int GetPriority() { return this.GetNumber5(); }
	public void SetSquelchLevel(int value) { this.SetNumber5(value); }

	public int SecondMode() { return this.GetNumber6(); }
	public void SecondMode(int value) { this.SetNumber6(value); }
	public int GetRedundancyMode() { return this.GetNumber6(); }
	public void SetGpsMode(int value) { this.SetNumber6(value); }

	public int ThirdMode() { return this.GetNumber7(); }
	public void ThirdMode(int value) { this.SetNumber7(value); }

	public int FirstTime() { return this.GetNumber8(); }
	public void FirstTime(int value) { this.SetNumber8(value); }
	public int GetSummaryInterval() { return this.GetNumber8(); }
	public void SetPowerSaveDelay(int value) { this.SetNumber8(value); }

	public int SecondTime() { return this.GetNumber9(); }
	public void SecondTime(int value) { this.SetNumber9(value); }
	public int GetDateFormat() { return this.GetNumber9(); }
	public void SetHangTime(int value) { this.SetNumber9(value); }

	public int ThirdTime() { return this.GetNumber10(); }
	public void ThirdTime(int value) { this.SetNumber10(value); }
	public int GetWatchdogTimer() { return this.GetNumber10(); }
	public void SetCallHangTime(int value) { this.SetNumber10(value); }

	public int Selection() { return this.GetNumber11(); }
	public void Selection(int value) { this.SetNumber11(value); }
	public int GetDelta() { return this.GetNumber11(); }
	public void SetLanguage(int value) { this.SetNumber11(value); }

	public int Level() { return this.GetNumber12(); }
	public void Level(int value) { this.SetNumber12(value); }
	public int GetLogId() { return this.GetNumber12(); }
	public void SetVolume(int value) { this.SetNumber12(value); }

	public int Interval() { return this.GetNumber13(); }
	public void Interval(int value) { this.SetNumber13(value); }
	public int GetRetention() { return this.GetNumber13(); }
	public void SetBacklightTime(int value) { this.SetNumber13(value); }

	public int SectionOneMode() { return this.GetNumber14(); }
	public void SectionOneMode(int value) { this.SetNumber14(value); }
	public int GetPrimaryStation() { return this.GetNumber14(); }
	public void SetPowerLevel(int value) { this.SetNumber14(value); }

	public int SectionOneOffset() { return this.GetNumber15(); }
	public void SectionOneOffset(int value) { this.SetNumber15(value); }

	public int SectionOneLimit() { return this.GetNumber16(); }
	public void SectionOneLimit(int value) { this.SetNumber16(value); }
	public int GetDownTimeLimit() { return this.GetNumber16(); }
	public void SetTotTime(int value) { this.SetNumber16(value); }

	public int Step() { return this.GetNumber17(); }
	public void Step(int value) { this.SetNumber17(value); }
	public int GetSecondaryStation() { return this.GetNumber17(); }
	public void SetBatteryType(int value) { this.SetNumber17(value); }

	public int SectionThreeMode() { return this.GetNumber18(); }
	public void SectionThreeMode(int value) { this.SetNumber18(value); }

	public int TimeZoneHours() { return this.GetNumber19(); }
	public void TimeZoneHours(int value) { this.SetNumber19(value); }
	public int GetPrecision() { return this.GetNumber19(); }
	public void SetTimeZone(int value) { this.SetNumber19(value); }

	public int TimeZoneMinutes() { return this.GetNumber20(); }
	public void TimeZoneMinutes(int value) { this.SetNumber20(value); }

	public bool FirstSwitch() { return this.GetFlag1(); }
	public void FirstSwitch(bool value) { this.SetFlag1(value); }
	public bool IsAutomatic() { return this.GetFlag1(); }
	public void SetAlarmTone(bool value) { this.SetFlag1(value); }

	public bool Automatic() { return this.GetFlag2(); }
	public void Automatic(bool value) { this.SetFlag2(value); }
	public bool IsLocalLog() { return this.GetFlag2(); }
	public void SetIntroScreen(bool value) { this.SetFlag2(value); }

	public bool FirstOption() { return this.GetFlag3(); }
	public void FirstOption(bool value) { this.SetFlag3(value); }
	public bool IsFirstWatchdog() { return this.GetFlag3(); }
	public void SetTxInhibit(bool value) { this.SetFlag3(value); }

	public bool SecondOption() { return this.GetFlag4(); }
	public void SecondOption(bool value) { this.SetFlag4(value); }
	public bool IsSecondWatchdog() { return this.GetFlag4(); }
	public void SetRxLed(bool value) { this.SetFlag4(value); }

	public bool ThirdOption() { return this.GetFlag5(); }
	public void ThirdOption(bool value) { this.SetFlag5(value); }
	public bool IsSummaryEnabled() { return this.GetFlag5(); }
	public void SetPowerSave(bool value) { this.SetFlag5(value); }

	public bool FourthOption() { return this.GetFlag6(); }
	public void FourthOption(bool value) { this.SetFlag6(value); }
	public bool IsWatchdogEnabled() { return this.GetFlag6(); }
	public void SetBeep(bool value) { this.SetFlag6(value); }

	public bool FifthOption() { return this.GetFlag7(); }
	public void FifthOption(bool value) { this.SetFlag7(value); }
	public bool IsPriorityEnabled() { return this.GetFlag7(); }
	public void SetLedEnabled(bool value) { this.SetFlag7(value); }

	public bool SixthOption() { return this.GetFlag8(); }
	public void SixthOption(bool value) { this.SetFlag8(value); }
	public bool IsRetentionEnabled() { return this.GetFlag8(); }
	public void SetKeyTone(bool value) { this.SetFlag8(value); }

	public bool SectionOneMaster() { return this.GetFlag9(); }
	public void SectionOneMaster(bool value) { this.SetFlag9(value); }
	public bool IsDeltaEnabled() { return this.GetFlag9(); }
	public void SetKeyLock(bool value) { this.SetFlag9(value); }

	public bool SectionOneFirst() { return this.GetFlag10(); }
	public void SectionOneFirst(bool value) { this.SetFlag10(value); }

	public bool SectionOneThird() { return this.GetFlag11(); }
	public void SectionOneThird(bool value) { this.SetFlag11(value); }

	public bool SectionOneSecond() { return this.GetFlag12(); }
	public void SectionOneSecond(bool value) { this.SetFlag12(value); }

	public bool SectionThreeEnabled() { return this.GetFlag13(); }
	public void SectionThreeEnabled(bool value) { this.SetFlag13(value); }
	public bool IsTimeoutLogged() { return this.GetFlag13(); }
	public void SetGpsEnabled(bool value) { this.SetFlag13(value); }

	public decimal StartFrequency() { return this.GetAmount1(); }
	public void StartFrequency(decimal value) { this.SetAmount1(value); }
	public decimal GetLogFactor() { return this.GetAmount1(); }
	public void SetAltitude(decimal value) { this.SetAmount1(value); }

	public decimal EndFrequency() { return this.GetAmount2(); }
	public void EndFrequency(decimal value) { this.SetAmount2(value); }
	public decimal GetScaleFactor() { return this.GetAmount2(); }
	public void SetLatitude(decimal value) { this.SetAmount2(value); }

	public decimal FrequencyOffset() { return this.GetAmount3(); }
	public void FrequencyOffset(decimal value) { this.SetAmount3(value); }
	public decimal GetTimeoutFactor() { return this.GetAmount3(); }
	public void SetLongitude(decimal value) { this.SetAmount3(value); }

	public short Year() { return this.GetShortValue1(); }
	public void Year(short value) { this.SetShortValue1(value); }
	public short GetCalibration1() { return this.GetShortValue1(); }
	public void SetCalibration1(short value) { this.SetShortValue1(value); }

	public short Month() { return this.GetShortValue2(); }
	public void Month(short value) { this.SetShortValue2(value); }
	public short GetCalibration2() { return this.GetShortValue2(); }
	public void SetCalibration2(short value) { this.SetShortValue2(value); }

	public short Day() { return this.GetShortValue3(); }
	public void Day(short value) { this.SetShortValue3(value); }
	public short GetCalibration3() { return this.GetShortValue3(); }
	public void SetCalibration3(short value) { this.SetShortValue3(value); }

	public short Hour() { return this.GetShortValue4(); }
	public void Hour(short value) { this.SetShortValue4(value); }
	public short GetSlaveAddress() { return this.GetShortValue4(); }
	public void SetCalibration4(short value) { this.SetShortValue4(value); }

	public short Minute() { return this.GetShortValue5(); }
	public void Minute(short value) { this.SetShortValue5(value); }
	public short GetSecondSlaveAddress() { return this.GetShortValue5(); }
	public void SetCalibration5(short value) { this.SetShortValue5(value); }

	public short Second() { return this.GetShortValue6(); }
	public void Second(short value) { this.SetShortValue6(value); }
	public short GetThirdSlaveAddress() { return this.GetShortValue6(); }
	public void SetCalibration6(short value) { this.SetShortValue6(value); }

	// the names the XML import and export give the same fields, joined to the panel's by the switch that shows each
	// (FlagSet); the frequencies are whole hertz there, and the master secret the panel clears to none is empty
	public bool ScalingEnabled {
		get { return this.Automatic(); }
		set { this.Automatic(value); }
	}
	public int MappingValue {
		get { return this.Selection(); }
		set { this.Selection(value); }
	}
	public string FoldingText {
		get { return this.FirstSecret(); }
		set { this.FirstSecret(value); }
	}
	public int PagingValue {
		get { return this.Id(); }
		set { this.Id(value); }
	}
	public string SortingText {
		get { return this.Name(); }
		set { this.Name(value); }
	}
	public bool StreamingEnabled {
		get { return this.FourthOption(); }
		set { this.FourthOption(value); }
	}
	public bool HashingEnabled {
		get { return this.FirstOption(); }
		set { this.FirstOption(value); }
	}
	public bool DefaultEnabled {
		get { return this.SixthOption(); }
		set { this.SixthOption(value); }
	}
	public bool SizingEnabled {
		get { return this.SecondOption(); }
		set { this.SecondOption(value); }
	}
	public bool BlendingEnabled {
		get { return this.FirstSwitch(); }
		set { this.FirstSwitch(value); }
	}
	public int LockingValue {
		get { return this.SecondTime(); }
		set { this.SecondTime(value); }
	}
	public int MaskingValue {
		get { return this.SecondMode(); }
		set { this.SecondMode(value); }
	}
	public bool TracingEnabled {
		get { return this.FifthOption(); }
		set { this.FifthOption(value); }
	}
	public int TilingValue {
		get { return this.ManualValue(); }
		set { this.ManualValue(value); }
	}
	public int RoutingValue {
		get { return this.ThirdMode(); }
		set { this.ThirdMode(value); }
	}
	public string SerialNumber {
		get { return this.Password; }
		set { this.Password = value; }
	}
	public string PaddingText {
		get { return this.MasterSecret() ?? string.Empty; }
		set { this.MasterSecret(value); }
	}
	public int QueuingValue {
		get { return this.ThirdTime(); }
		set { this.ThirdTime(value); }
	}
	public bool TimingEnabled {
		get { return this.ThirdOption(); }
		set { this.ThirdOption(value); }
	}
	public int CachingValue {
		get { return this.SecondId(); }
		set { this.SecondId(value); }
	}
	public int PoolingValue {
		get { return this.FirstTime(); }
		set { this.FirstTime(value); }
	}
	public string TaggingText {
		get { return this.SecondSecret(); }
		set { this.SecondSecret(value); }
	}
	public string WrappingText {
		get { return this.LockPassword(); }
		set { this.LockPassword(value); }
	}
	public int MergingValue {
		get { return this.LockMode(); }
		set { this.LockMode(value); }
	}
	public int PruningValue {
		get { return this.Interval(); }
		set { this.Interval(value); }
	}
	public int LoggingValue {
		get { return this.Level(); }
		set { this.Level(value); }
	}
	public int FlagLevel {
		get { return (int)(this.FrequencyOffset() * 1000000m); }
		set { this.FrequencyOffset(value / 1000000m); }
	}
	public int BindingFourLevel {
		get { return (int)(this.StartFrequency() * 1000000m); }
		set { this.StartFrequency(value / 1000000m); }
	}
	public int BindingTwoLevel {
		get { return (int)(this.EndFrequency() * 1000000m); }
		set { this.EndFrequency(value / 1000000m); }
	}
	public int BindingThreeValue {
		get { return this.Step(); }
		set { this.Step(value); }
	}
	public int IndexingTwoValue {
		get { return this.SectionThreeMode(); }
		set { this.SectionThreeMode(value); }
	}
	public bool IndexingOneEnabled {
		get { return this.SectionThreeEnabled(); }
		set { this.SectionThreeEnabled(value); }
	}
	public bool FilterThreeEnabled {
		get { return this.SectionOneThird(); }
		set { this.SectionOneThird(value); }
	}
	public bool FilterOneEnabled {
		get { return this.SectionOneMaster(); }
		set { this.SectionOneMaster(value); }
	}
	public bool FilterTwoEnabled {
		get { return this.SectionOneFirst(); }
		set { this.SectionOneFirst(value); }
	}
	public int FilterSixValue {
		get { return this.SectionOneLimit(); }
		set { this.SectionOneLimit(value); }
	}
	public int FilterFourValue {
		get { return this.SectionOneMode(); }
		set { this.SectionOneMode(value); }
	}
	public bool FallbackEnabled {
		get { return this.SectionOneSecond(); }
		set { this.SectionOneSecond(value); }
	}
	public int FilterFiveValue {
		get { return this.SectionOneOffset(); }
		set { this.SectionOneOffset(value); }
	}

	public void SetFraming(int value) { this.Mode(value); }
}
