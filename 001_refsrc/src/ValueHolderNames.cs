/// <summary>
/// The names the record reader (Set...) and writer (Get..., Is...) give the general settings,
/// joined by the byte each reads and writes (PacketParser.ParseValuesV0-V2, PacketSerializer.SerializeDeviceRecord-V3).
/// </summary>
public partial class ValueHolder {

	/// <summary>
	/// The model name, first of the general settings.
	/// </summary>
	public string ModelName {
		get { return this.GetText1(); }
		set { this.SetText1(value); }
	}

	/// <summary>
	/// The radio password, the key of the radio link and of the project file.
	/// </summary>
	public string Password {
		get { return this.GetText2(); }
		set { this.SetText2(value); }
	}

	public string GetName() { return this.GetText1(); }
	public void SetDeviceName(string value) { this.SetText1(value); }

	public int GetScale() { return this.GetNumber2(); }
	public void SetRadioId(int value) { this.SetNumber2(value); }

	public int GetTimeout() { return this.GetNumber1(); }
	public void SetSerialNumber(int value) { this.SetNumber1(value); }

	public int GetDelta() { return this.GetNumber11(); }
	public void SetLanguage(int value) { this.SetNumber11(value); }

	public int GetRetention() { return this.GetNumber13(); }
	public void SetBacklightTime(int value) { this.SetNumber13(value); }

	public int GetLogId() { return this.GetNumber4(); }
	public void SetVolume(int value) { this.SetNumber4(value); }

	public string GetObjectName() { return this.GetText2(); }
	public void SetPassword(string value) { this.SetText2(value == null ? null : value.TrimEnd((char)0)); }
	public void SetObjectName(string value) { this.SetText2(value == null ? null : value.TrimEnd((char)0)); }

	public int GetSummaryInterval() { return this.GetNumber3(); }
	public void SetPowerSaveDelay(int value) { this.SetNumber3(value); }

	public int GetDateFormat() { return this.GetNumber5(); }
	public void SetHangTime(int value) { this.SetNumber5(value); }

	public int GetWatchdogTimer() { return this.GetNumber6(); }
	public void SetCallHangTime(int value) { this.SetNumber6(value); }

	public int GetPriority() { return this.GetNumber7(); }
	public void SetSquelchLevel(int value) { this.SetNumber7(value); }

	public int GetGateType() { return this.GetNumber9(); }
	public void SetChannelMode(int value) { this.SetNumber9(value); }

	public bool IsAutomatic() { return this.GetFlag1(); }
	public void SetAlarmTone(bool value) { this.SetFlag1(value); }

	public bool IsLocalLog() { return this.GetFlag2(); }
	public void SetIntroScreen(bool value) { this.SetFlag2(value); }

	public bool IsFirstWatchdog() { return this.GetFlag3(); }
	public void SetTxInhibit(bool value) { this.SetFlag3(value); }

	public bool IsSecondWatchdog() { return this.GetFlag4(); }
	public void SetRxLed(bool value) { this.SetFlag4(value); }

	public bool IsSummaryEnabled() { return this.GetFlag5(); }
	public void SetPowerSave(bool value) { this.SetFlag5(value); }

	public bool IsWatchdogEnabled() { return this.GetFlag6(); }
	public void SetBeep(bool value) { this.SetFlag6(value); }

	public bool IsPriorityEnabled() { return this.GetFlag7(); }
	public void SetLedEnabled(bool value) { this.SetFlag7(value); }

	public bool IsRetentionEnabled() { return this.GetFlag8(); }
	public void SetKeyTone(bool value) { this.SetFlag8(value); }

	public bool IsDeltaEnabled() { return this.GetFlag9(); }
	public void SetKeyLock(bool value) { this.SetFlag9(value); }

	public int GetTimeoutLogId() { return this.GetNumber8(); }
	public void SetScanMode(int value) { this.SetNumber8(value); }

	public int GetDownTimeLimit() { return this.GetNumber10(); }
	public void SetTotTime(int value) { this.SetNumber10(value); }

	public string GetSlaveName() { return this.GetText3(); }
	public void SetPowerOnText(string value) { this.SetText3(value == null ? null : value.TrimEnd((char)0)); }

	public decimal GetLogFactor() { return this.GetAmount1(); }
	public void SetAltitude(decimal value) { this.SetAmount1(value); }

	public decimal GetScaleFactor() { return this.GetAmount2(); }
	public void SetLatitude(decimal value) { this.SetAmount2(value); }

	public decimal GetTimeoutFactor() { return this.GetAmount3(); }
	public void SetLongitude(decimal value) { this.SetAmount3(value); }

	public int GetPrecision() { return this.GetNumber14(); }
	public void SetTimeZone(int value) { this.SetNumber14(value); }

	public bool IsTimeoutLogged() { return this.GetFlag11(); }
	public void SetGpsEnabled(bool value) { this.SetFlag11(value); }

	public int GetRedundancyMode() { return this.GetNumber15(); }
	public void SetGpsMode(int value) { this.SetNumber15(value); }

	public int GetPrimaryStation() { return this.GetNumber16(); }
	public void SetPowerLevel(int value) { this.SetNumber16(value); }

	public int GetSecondaryStation() { return this.GetNumber17(); }
	public void SetBatteryType(int value) { this.SetNumber17(value); }

	public short GetCalibration1() { return this.GetShortValue1(); }
	public void SetCalibration1(short value) { this.SetShortValue1(value); }

	public short GetCalibration2() { return this.GetShortValue2(); }
	public void SetCalibration2(short value) { this.SetShortValue2(value); }

	public short GetCalibration3() { return this.GetShortValue3(); }
	public void SetCalibration3(short value) { this.SetShortValue3(value); }

	public short GetSlaveAddress() { return this.GetShortValue4(); }
	public void SetCalibration4(short value) { this.SetShortValue4(value); }

	public short GetSecondSlaveAddress() { return this.GetShortValue5(); }
	public void SetCalibration5(short value) { this.SetShortValue5(value); }

	public short GetThirdSlaveAddress() { return this.GetShortValue6(); }
	public void SetCalibration6(short value) { this.SetShortValue6(value); }

	public string GetSecondSlaveName() { return this.GetText4(); }
	public void SetWelcomeText(string value) { this.SetText4(value == null ? null : value.TrimEnd((char)0)); }

	public string GetThirdSlaveName() { return this.GetText5(); }
	public void SetGreetingText(string value) { this.SetText5(value == null ? null : value.TrimEnd((char)0)); }
}
